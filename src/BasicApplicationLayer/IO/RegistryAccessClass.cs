/*
 * Reads, writes and deletes application settings in the Windows registry, in the current-user or
 * local-machine hive chosen per call by RegistryKeyBase. The first construction builds three key
 * paths in static fields shared by all instances: the standard path under the company key, a fixed
 * older-product path, and the coded path used by the ISec methods. Getters check the key with
 * SubKeyExist, open it read-only and return Constants.i32Error or Constants.strError when the key
 * is missing or a read throws. Setters with Create false first call a getter and write only if it
 * returns no error value.
 */
using System;
using Microsoft.Win32;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;


namespace VALLAREX.BasicApplicationLayer.IO
{
    /// <summary>
    /// Instances carry no fields of their own; every instance reads and writes through the same
    /// static paths, so whichever constructor runs first decides them for the whole process.
    /// </summary>
    public class RegistryAccessClass : IRegistryAccess
    {
        /// <summary>
        /// Relative prefix shared by all three paths; the hive root is picked later from
        /// Registry.CurrentUser or Registry.LocalMachine.
        /// </summary>
        static string BasePath = @"Software\";

        /// <summary>
        /// Company key plus application name, e.g. company C and application A give Software\C\A;
        /// target of the int and string getters and setters and of every delete method.
        /// </summary>
        static string ApplicationStandardKeyPath;

        /// <summary>
        /// Company key plus a fixed older-product folder; only GetOldALADINRegistrySValue reads it,
        /// and nothing in this class writes it.
        /// </summary>
        static string OldApplicationStandardKeyPath;

        /// <summary>
        /// Holds a relative path until the first constructor prefixes it with BasePath; the ISec
        /// getters and setters use it instead of the standard path.
        /// </summary>
        static string ApplicationCodedKeyPath = @"Microsoft\TimingClient";
        /// <summary>
        /// Checked first by every getter and setter, which return their error value when it is
        /// false; the delete methods do not consult it.
        /// </summary>
        static bool ApplicationInfoIsAvailable = true;
        /// <summary>
        /// Null until the first constructor runs, so it doubles as the flag that the static paths
        /// are still unbuilt; DeleteAllEntries reads the company name from it again.
        /// </summary>
        static VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation AppInfo = null;
        /// <summary>
        /// Builds the static paths from AppInfo's company and application names. The null check
        /// makes this happen once per process: later instances, from either constructor, leave the
        /// paths as the first one set them.
        /// </summary>
        public RegistryAccessClass()
        {
            if (AppInfo == null)
            {
                AppInfo = new VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation();

                ApplicationStandardKeyPath = BasePath + AppInfo.ApplicationCompanyName + @"\" + AppInfo.ApplicationName;
                OldApplicationStandardKeyPath = BasePath + AppInfo.ApplicationCompanyName + @"\ALADIN";
                // Prefixing only inside the guard matters, because a second run would turn the
                // coded path into Software\Software\... .
                ApplicationCodedKeyPath = BasePath + ApplicationCodedKeyPath;      
            }
        }
        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="ApplicationName">A string that contains the name of the application</param>
        public RegistryAccessClass(string ApplicationName)
        {
            // When an instance already exists, ApplicationName is ignored and the paths built by
            // the first instance stay in force.
            if (AppInfo == null)
            {
                AppInfo = new VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation();

                // The caller's name replaces AppInfo.ApplicationName in the standard path, and so
                // in the key DeleteAllEntries removes.
                ApplicationStandardKeyPath = BasePath + AppInfo.ApplicationCompanyName + @"\" + ApplicationName;
                OldApplicationStandardKeyPath = BasePath + AppInfo.ApplicationCompanyName + @"\ALADIN";
                ApplicationCodedKeyPath = BasePath + ApplicationCodedKeyPath;
            }

        }

        #region IRegistryAccess Members

        /// <summary>
        /// Reads an integer from the standard key. The unboxing cast accepts only a value stored as
        /// a DWORD; a missing name returns null and the cast throws, so the catch turns it into
        /// Constants.i32Error. A stored value that equals Constants.i32Error cannot be told apart
        /// from a failure.
        /// </summary>
        public int GetRegistryIValue(string ValueName, RegistryKeyBase Base)
        {
                try
                {
                    if (!ApplicationInfoIsAvailable) return Constants.i32Error;
                    // SubKeyExist probes the hive given by Base, so a key present only in the
                    // other hive counts as missing.
                    if (this.SubKeyExist(ApplicationStandardKeyPath, Base))
                    {
                        if (Base == RegistryKeyBase.User)
                        {
                            // OpenSubKey without a writable flag gives a read-only handle, which
                            // is all a read needs.
                            RegistryKey Rk = Registry.CurrentUser.OpenSubKey(ApplicationStandardKeyPath);
                            if (Rk != null)
                            {
                                int Value = (int)Rk.GetValue(ValueName);
                                Rk.Close();
                                return Value;
                            }
                            else
                            {
                                return Constants.i32Error;
                            }
                        }
                        else
                        {
                            RegistryKey Rk = Registry.LocalMachine.OpenSubKey(ApplicationStandardKeyPath);
                            int Value = (int)Rk.GetValue(ValueName);
                            Rk.Close();
                            return Value;
                        }
                    }
                    else
                    {
                        return Constants.i32Error;
                    }
                }
                catch (Exception E)
                {
                    // Each catch in this class creates its own Logger, logs the exception and
                    // returns the method's error value instead of rethrowing, so callers only ever
                    // see the error constant or false.
                    Logger logger = new Logger();
                    logger.Log(E);
                    return Constants.i32Error;
                }
        }
        /// <summary>
        /// Reads a 64-bit value from the coded key path rather than the standard one. On failure it
        /// returns the int constant Constants.i32Error widened to long, so callers compare against
        /// that constant as with the int getters.
        /// </summary>
        public long GetRegistryISecValue(string ValueName, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return Constants.i32Error;
                if (this.SubKeyExist(ApplicationCodedKeyPath, Base))
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.OpenSubKey(ApplicationCodedKeyPath);
                        // Convert.ToInt64 maps a missing value (null) to 0 rather than throwing,
                        // so in this branch an absent name reads as 0; a numeric or numeric-string
                        // value is converted.
                        if (Rk != null)
                        {
                            // SetRegistryISecValue writes a QWORD, so the value is read as Int64.
                            long Value = Convert.ToInt64(Rk.GetValue(ValueName));
                            Rk.Close();
                            return Value;
                        }
                        else
                        {
                            return Constants.i32Error;
                        }
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.OpenSubKey(ApplicationCodedKeyPath);
                        // The unboxing cast here accepts only a value boxed as long; a missing
                        // name or any other stored type throws and ends in Constants.i32Error.
                        long Value = (long)Rk.GetValue(ValueName);
                        Rk.Close();
                        return Value;
                    }                   
                }
                else
                {
                    return Constants.i32Error;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return Constants.i32Error;
            }
        }
        /// <summary>
        /// Same as the two-argument overload, but in SubKey below the standard path, joined with a
        /// backslash: SubKey Net gives Software\C\A\Net. SubKey may hold backslashes itself to
        /// reach deeper levels.
        /// </summary>
        public int GetRegistryIValue(string ValueName, string SubKey, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return Constants.i32Error;
                // The check and the open below rebuild the same string; if any level of it is
                // absent, SubKeyExist returns false and the result is Constants.i32Error.
                if (this.SubKeyExist(ApplicationStandardKeyPath + "\\" + SubKey, Base))
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.OpenSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        if (Rk != null)
                        {
                            int Value = (int)Rk.GetValue(ValueName);
                            Rk.Close();
                            return Value;
                        }
                        else
                        {
                            return Constants.i32Error;
                        }
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.OpenSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        int Value = (int)Rk.GetValue(ValueName);
                        Rk.Close();
                        return Value;
                    }
                }
                else
                {
                    return Constants.i32Error;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return Constants.i32Error;
            }
        }
        /// <summary>
        /// Coded-path form of the subkey getter; reads and converts exactly as the two-argument
        /// ISec overload, including 0 for an absent name in the current-user hive.
        /// </summary>
        public long GetRegistryISecValue(string ValueName, string SubKey, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return Constants.i32Error;
                if (this.SubKeyExist(ApplicationCodedKeyPath + "\\" + SubKey, Base))
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.OpenSubKey(ApplicationCodedKeyPath + "\\" + SubKey);
                        if (Rk != null)
                        {
                            long Value = Convert.ToInt64(Rk.GetValue(ValueName));
                            Rk.Close();
                            return Value;
                        }
                        else
                        {
                            return Constants.i32Error;
                        }
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.OpenSubKey(ApplicationCodedKeyPath + "\\" + SubKey);
                        long Value = (long)Rk.GetValue(ValueName);
                        Rk.Close();
                        return Value;
                    }
                }
                else
                {
                    return Constants.i32Error;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return Constants.i32Error;
            }
        }

        /// <summary>
        /// Writes Value under the coded key path, creating the key and any missing parents. With
        /// Create true it always writes; with Create false the check below must return something
        /// other than Constants.i32Error first.
        /// </summary>
        public bool SetRegistryISecValue(Int64 Value, string ValueName, bool Create, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return false;
                // The || short-circuits, so with Create true the read is skipped and the write
                // goes ahead unconditionally.
                if (Create || this.GetRegistryIValue(ValueName, Base) != Constants.i32Error)
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        // CreateSubKey opens the key writable and creates missing path segments;
                        // an OpenSubKey handle here would be read-only and SetValue would throw.
                        RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationCodedKeyPath);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationCodedKeyPath);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Writes an int to the standard key; SetValue stores an Int32 as a DWORD, which the int
        /// getters can unbox again. Example: with Create false and no value yet, GetRegistryIValue
        /// returns Constants.i32Error, so nothing is written and false comes back; first writes
        /// need Create true.
        /// </summary>
        public bool SetRegistryIValue(int Value, string ValueName, bool Create, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return false;
                // The check also fails when the stored value itself equals Constants.i32Error, so
                // such a value can only be overwritten with Create true.
                if (Create || this.GetRegistryIValue(ValueName, Base) != Constants.i32Error)
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }
                    else
                    {
                        // Local-machine writes use the same path under the local-machine root; if
                        // write access there is denied, CreateSubKey throws and the catch returns
                        // false.
                        RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Subkey form of the int setter: the check reads SubKey under the standard path, and
        /// Create true builds Software\C\A\SubKey as needed.
        /// </summary>
        public bool SetRegistryIValue(int Value, string ValueName, string SubKey, bool Create, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return false;
                if (Create || this.GetRegistryIValue(ValueName, SubKey, Base) != Constants.i32Error)
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Writes to SubKey below the coded path, under the same Create rule as the other setters.
        /// </summary>
        public bool SetRegistryISecValue(Int64 Value, string ValueName, string SubKey, bool Create, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return false;
                if (Create || this.GetRegistryIValue(ValueName, SubKey, Base) != Constants.i32Error)
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        // The subkey is created under the coded path, so these values land apart
                        // from the standard settings.
                        RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationCodedKeyPath + "\\" + SubKey);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationCodedKeyPath + "\\" + SubKey);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Returns the stored string trimmed of surrounding white space: '  abc ' gives 'abc'. A
        /// missing key or name, an empty or blank value, and a non-string value (the cast throws)
        /// all give Constants.strError.
        /// </summary>
        public string GetRegistrySValue(string ValueName, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return Constants.strError;
                if (this.SubKeyExist(ApplicationStandardKeyPath, Base))
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.OpenSubKey(ApplicationStandardKeyPath);
                        if (Rk != null)
                        {
                            // The cast succeeds only when GetValue hands back a string; any other
                            // value type throws into the catch.
                            String str = (string)Rk.GetValue(ValueName);
                            // The key is closed before the checks, so none of the early returns
                            // below leaves it open.
                            Rk.Close();
                            if (str != null)
                            {
                                str = str.Trim();
                                // Empty after trimming counts as absent, so a blank value is
                                // reported exactly like a missing one.
                                if (str != "") return str;
                                else return Constants.strError;
                            }
                            else return Constants.strError;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.OpenSubKey(ApplicationStandardKeyPath);
                        if (Rk != null)
                        {
                            String str = (string)Rk.GetValue(ValueName);
                            Rk.Close();
                            if (str != null)
                            {
                                str = str.Trim();
                                if (str != "") return str;
                                else return Constants.strError;
                            }
                            else return Constants.strError;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                }
                else
                {
                    return Constants.strError;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return Constants.strError;
            }
        }
        /// <summary>
        /// Subkey form of the string getter, with the same trimming and error rules; SubKey is
        /// joined to the standard path with a backslash.
        /// </summary>
        public string GetRegistrySValue(string ValueName, string SubKey, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return Constants.strError;
                if (this.SubKeyExist(ApplicationStandardKeyPath + "\\" + SubKey, Base))
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.OpenSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        if (Rk != null)
                        {
                            String str = (string)Rk.GetValue(ValueName);
                            Rk.Close();
                            if (str != null)
                            {
                                str = str.Trim();
                                if (str != "") return str;
                                else return Constants.strError;
                            }
                            else return Constants.strError;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.OpenSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        if (Rk != null)
                        {
                            String str = (string)Rk.GetValue(ValueName);
                            Rk.Close();
                            if (str != null)
                            {
                                str = str.Trim();
                                if (str != "") return str;
                                else return Constants.strError;
                            }
                            else return Constants.strError;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                }
                else
                {
                    return Constants.strError;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return Constants.strError;
            }
        }

        /// <summary>
        /// Reads a string from SubKey under the older-product folder, trimming and failing like
        /// GetRegistrySValue; this class has no setter for that path.
        /// </summary>
        public string GetOldALADINRegistrySValue(string ValueName, string SubKey, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return Constants.strError;
                if (this.SubKeyExist(OldApplicationStandardKeyPath + "\\" + SubKey, Base))
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.OpenSubKey(OldApplicationStandardKeyPath + "\\" + SubKey);
                        if (Rk != null)
                        {
                            String str = (string)Rk.GetValue(ValueName);
                            Rk.Close();
                            if (str != null)
                            {
                                str = str.Trim();
                                if (str != "") return str;
                                else return Constants.strError;
                            }
                            else return Constants.strError;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.OpenSubKey(OldApplicationStandardKeyPath + "\\" + SubKey);
                        if (Rk != null)
                        {
                            String str = (string)Rk.GetValue(ValueName);
                            Rk.Close();
                            if (str != null)
                            {
                                str = str.Trim();
                                if (str != "") return str;
                                else return Constants.strError;
                            }
                            else return Constants.strError;
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                }
                else
                {
                    return Constants.strError;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return Constants.strError;
            }
        }

        /// <summary>
        /// Stores Value as given, untrimmed, so a later read may return a shorter string. With
        /// Create false an existing but blank value reads as Constants.strError, so the write is
        /// refused as if the value were missing.
        /// </summary>
        public bool SetRegistrySValue(string Value, string ValueName, bool Create, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return false;
                if (Create || (this.GetRegistrySValue(ValueName, Base)) != Constants.strError)
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }
                    else
                    {
                        RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Subkey form of the string setter; the Create check reads the same SubKey under the
        /// standard path.
        /// </summary>
        public bool SetRegistrySValue(string Value, string ValueName, string SubKey, bool Create, RegistryKeyBase Base)
        {
            try
            {
                if (!ApplicationInfoIsAvailable) return false;
                if (Create || (this.GetRegistrySValue(ValueName, SubKey, Base)) != Constants.strError)
                {
                    if (Base == RegistryKeyBase.User)
                    {
                        RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }
                    else
                    {
                        // Passing ReadWriteSubTree makes subkeys opened through this handle use
                        // read-write access checks; the current-user branch uses the plain
                        // overload.
                        RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath + "\\" + SubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                        Rk.SetValue(ValueName, Value);
                        Rk.Close();
                        return true;
                    }                   
                }
                else
                {
                    return false;
                }
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Removes one value from the standard key. CreateSubKey opens the key writable and creates
        /// it if missing; RegistryKey.DeleteValue then throws for an absent name, so deleting a
        /// value that isn't there logs and returns false.
        /// </summary>
        public bool DeleteValue(string ValueName, RegistryKeyBase Base)
        {
            try
            {
                if (Base == RegistryKeyBase.User)
                {
                    // If the process may not open the key for writing, CreateSubKey throws and the
                    // method returns false through the catch.
                    RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath);
                    Rk.DeleteValue(ValueName);
                    Rk.Close();
                    return true;
                }
                else
                {
                    RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath);
                    Rk.DeleteValue(ValueName);
                    Rk.Close();
                    return true;
                }                
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Same as above within SubKey under the standard path; SubKey is created if missing before
        /// the delete is tried.
        /// </summary>
        public bool DeleteValue(string ValueName, string SubKey, RegistryKeyBase Base)
        {
            try
            {               
                if (Base == RegistryKeyBase.User)
                {
                    RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                    Rk.DeleteValue(ValueName);
                    Rk.Close();
                    return true;
                }
                else
                {
                    RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath + "\\" + SubKey);
                    Rk.DeleteValue(ValueName);
                    Rk.Close();
                    return true;
                }               
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Deletes SubKey and everything below it, relative to the standard key.
        /// RegistryKey.DeleteSubKeyTree throws when SubKey does not exist, so that case logs and
        /// returns false.
        /// </summary>
        public bool DeleteSubKeyTree(string SubKey, RegistryKeyBase Base)
        {
            try
            {
                if (Base == RegistryKeyBase.User)
                {
                    RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath);
                    Rk.DeleteSubKeyTree(SubKey);
                    Rk.Close();
                    return true;
                }
                else
                {
                    RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath);
                    Rk.DeleteSubKeyTree(SubKey);
                    Rk.Close();
                    return true;
                }
                
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Same, with SubKey taken relative to InSubKey below the standard key: SubKey X with
        /// InSubKey Y deletes Software\C\A\Y\X.
        /// </summary>
        public bool DeleteSubKeyTree(string SubKey, string InSubKey, RegistryKeyBase Base)
        {
            try
            {
                if (Base == RegistryKeyBase.User)
                {
                    // InSubKey is created if absent before the delete, so the call can leave an
                    // empty key behind even when it returns false.
                    RegistryKey Rk = Registry.CurrentUser.CreateSubKey(ApplicationStandardKeyPath + "\\" + InSubKey);
                    Rk.DeleteSubKeyTree(SubKey);
                    Rk.Close();
                    return true;
                }
                else
                {
                    RegistryKey Rk = Registry.LocalMachine.CreateSubKey(ApplicationStandardKeyPath + "\\" + InSubKey);
                    Rk.DeleteSubKeyTree(SubKey);
                    Rk.Close();
                    return true;
                }
                
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }
        /// <summary>
        /// Removes the whole standard application key under the company key, including all its
        /// subkeys. Values from the older product and the coded key path are not
        /// touched.
        /// </summary>
        public bool DeleteAllEntries(RegistryKeyBase Base)
        {
            try
            {
                if (Base == RegistryKeyBase.User)
                {
                    // Deleting a key needs a writable handle on its parent, so the company key is
                    // opened rather than the standard key itself.
                    RegistryKey Rk = Registry.CurrentUser.CreateSubKey(BasePath + AppInfo.ApplicationCompanyName);
                    // Substring drops the company prefix and leaves the last segment: for
                    // Software\C\A the prefix Software\C\ has 11 characters, so A is deleted with
                    // all its subkeys.
                    Rk.DeleteSubKeyTree(ApplicationStandardKeyPath.Substring((BasePath + AppInfo.ApplicationCompanyName + @"\").Length));
                    Rk.Close();
                    return true;
                }
                else
                {
                    // The same substring step applies in the local-machine hive.
                    RegistryKey Rk = Registry.LocalMachine.CreateSubKey(BasePath + AppInfo.ApplicationCompanyName);
                    Rk.DeleteSubKeyTree(ApplicationStandardKeyPath.Substring((BasePath + AppInfo.ApplicationCompanyName + @"\").Length));
                    Rk.Close();
                    return true;
                }
                
            }
            catch (Exception E)
            {
                Logger logger = new Logger();
                logger.Log(E);
                return false;
            }
        }

        #endregion
        /// <summary>
        /// Opens Subkey read-only in the hive chosen by Base and reports whether that worked.
        /// Exceptions from OpenSubKey, such as denied access, are not caught here and reach the
        /// calling getter's catch.
        /// </summary>
        private bool SubKeyExist(string Subkey,RegistryKeyBase Base)
        {
            if (Base == RegistryKeyBase.User)
            {
                RegistryKey Rk = Registry.CurrentUser.OpenSubKey(Subkey);
                if (Rk == null) return false;
                else return true;
            }
            else
            {
                // A null handle means the path or one of its parent keys is absent in that hive.
                RegistryKey Rk = Registry.LocalMachine.OpenSubKey(Subkey);
                if (Rk == null) return false;
                else return true;
            }           
        }
    }
}

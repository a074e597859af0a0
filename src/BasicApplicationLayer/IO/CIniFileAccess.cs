/*
 * Keeps INI data in memory, read either from a file or from a text string, and lets callers read,
 * set and delete values by section and key, then writes everything back with an optional comment
 * header. CIniFileAccess is the public face: it holds the settings, forwards each call to one
 * nested SubC_IniFileData object, and raises IniDataChanged with the items that a set or delete
 * changed. SubC_IniFileData is a dictionary of sections, each a dictionary of keys to values. In
 * case-insensitive mode the names are stored lowercased, and two side maps keep the spellings to
 * write back. Changing the file name or the case setting builds a new data object and copies the
 * settings into it. With auto-save on, every edit and most setting changes rewrite the whole file,
 * and each successful write raises IniFileSaved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.IO;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.ApplicationInformation;

namespace VALLAREX.BasicApplicationLayer.IO 
{
    /// <summary>
    /// Public wrapper around a single SubC_IniFileData object. Its own fields hold the settings
    /// that must survive when that object is rebuilt, and the setting getters answer from these
    /// fields rather than from the data object.
    /// </summary>
    public class CIniFileAccess : BaseClass, IiniFileAccess
    {
        #region Member

        /// <summary>
        /// Passed into each new data object when it is built. The data object applies it while
        /// parsing and on every lookup, so changing it means parsing the data again (see
        /// SetCaseSensitivity).
        /// </summary>
        private Boolean bIsCaseSensitive = true;
        /// <summary>
        /// Copied into the data object by ApplySettings and by the setters. While it is true, each
        /// set and delete and most setting changes rewrite the whole file.
        /// </summary>
        private Boolean bAutoSave = true;
        /// <summary>
        /// When false, entries whose key text or value is an empty string are left out of saved
        /// files and of GetContent. They stay in memory, so turning the option back on writes them
        /// again.
        /// </summary>
        private Boolean bAcceptEmptyKeys = true;
        /// <summary>
        /// When false, a section is written only if it has something to write under the current
        /// empty-key rule. The section itself stays in memory.
        /// </summary>
        private Boolean bAcceptEmptySections = true;
        /// <summary>
        /// Decides whether Save puts the comment header from GetFileHeader in front of the first
        /// section.
        /// </summary>
        private Boolean bUseHeader = true;
        /// <summary>
        /// Used only when writing. Encoding.Unicode writes UTF-16 with a byte order mark, which the
        /// reader recognizes when the file is loaded again.
        /// </summary>
        private Encoding mCoding = Encoding.Unicode;
        /// <summary>
        /// Path of the file being read and saved. The text constructor puts a fixed label here, and
        /// that label is never given to the data object.
        /// </summary>
        private String strFilename;
        /// <summary>
        /// The live data. InitClass and ReloadContent replace this object rather than update it, so
        /// any reference to the old instance is out of date after those calls.
        /// </summary>
        private SubC_IniFileData objTheIniData;

        /// <summary>
        /// Holds the items of the most recent IniDataChanged event. A fresh list is made for each
        /// event, so a handler that keeps its list does not see later changes in it.
        /// </summary>
        List<IniItem> oaChangeList = null;

        #endregion

        #region specific Initizialize

        /// <summary>
        /// True when the data came from a file. When it is false, Save returns false, and a case
        /// change parses the current text again instead of reloading from disk.
        /// </summary>
        private bool bIsFile = true;

        /// <summary>
        /// Reads the file at once. A missing file gives empty data, and the first save then creates
        /// the file.
        /// </summary>
        public CIniFileAccess(string Filename)
        {
            InitClass(Filename);
        }

        /// <summary>
        /// Parses INI text instead of a file. The second parameter is never read; it only selects
        /// this overload. Auto-save is off and Save returns false, so the text can only be written
        /// out through SaveCopy.
        /// </summary>
        public CIniFileAccess(string Content, bool dummy)
        {
            strFilename = "Is not set";
            bIsFile = false;
            bAutoSave = false;
            // Here the data object keeps its own default settings. They match this class's
            // defaults except for auto-save, which is on in the data object, but its saves go to
            // an empty file name and return false without writing.
            objTheIniData = new SubC_IniFileData(bIsCaseSensitive, mCoding, Content);
            objTheIniData.sub_IniFileSaved += new OnIniFileSaved(TheIniData_sub_IniFileSaved);
        }

        #endregion

        #region Events

        #region IniDataChanged

        /// <summary>
        /// Raised after SetValue, DeleteValue or DeleteSection has changed the data. It carries the
        /// changed items, each with an IniItemState of New, Modified or Deleted.
        /// </summary>
        public event OnIniDataChanged IniDataChanged;

        /// <summary>
        /// Exceptions thrown by handlers are logged and not passed back, so the edit that raised
        /// the event still reports success. A handler that throws does stop the handlers after it
        /// in the invocation list from being called.
        /// </summary>
        protected virtual void SendIniDataChangedEvent(CIniDataChangedEventArgs e)
        {
            try
            {
                if (IniDataChanged != null)
                {
                    IniDataChanged(this, e);
                }
            }
            catch (Exception exp)
            {
                Logger objLogEx = new Logger();
                objLogEx.Log(exp);
            }
        }

        #endregion IniDataChanged

        #region IniFileSaved

        /// <summary>
        /// Raised each time the data object finishes writing a file, including copies made by
        /// SaveCopy. The event arguments carry the directory and name of the file that was written.
        /// </summary>
        public event OnIniFileSaved IniFileSaved;

        protected virtual void SendIniFileSavedEvent(System.IO.FileSystemEventArgs e)
        {
            try
            {
                if (IniFileSaved != null)
                {
                    IniFileSaved(this, e);
                }
            }
            catch (Exception exp)
            {
                Logger objLogEx = new Logger();
                objLogEx.Log(exp);
            }
        }

        /// <summary>
        /// Relays the data object's saved event, so callers subscribe only once here even though
        /// the data object behind it is replaced on every reload.
        /// </summary>
        private void TheIniData_sub_IniFileSaved(object sender, FileSystemEventArgs e)
        {
            SendIniFileSavedEvent(e);
        }

        #endregion IniFileSaved

        #endregion

        #region Methods
        #region Function

        /// <summary>
        /// Builds a new data object and reloads from disk, so unsaved in-memory edits are lost. The
        /// new object takes over the auto-save, empty key, empty section and header values held in
        /// this class. The encoding is passed along.
        /// </summary>
        private void InitClass(String Filename)
        {
            this.strFilename = Filename;
            this.bIsFile = true;
            // Building the data object loads the file right away, using the current case setting
            // and encoding.
            this.objTheIniData = new SubC_IniFileData(strFilename, this.bIsCaseSensitive, mCoding);
            // Each new data object has to be subscribed again, or IniFileSaved would stop firing
            // after a reload.
            objTheIniData.sub_IniFileSaved += new OnIniFileSaved(TheIniData_sub_IniFileSaved);
            this.ApplySettings();
        }

        /// <summary>
        /// Turns the data object's auto-save off while the other settings are copied in, because
        /// each of those setters saves when auto-save is on. Without this, one reload could write
        /// the file three times before the final auto-save value is set. Setting AutoSave itself
        /// does not save.
        /// </summary>
        private void ApplySettings()
        {
            this.objTheIniData.AutoSave = false;
            this.objTheIniData.AcceptEmptyKeys = this.bAcceptEmptyKeys;
            this.objTheIniData.AcceptEmptySections = this.bAcceptEmptySections;
            this.objTheIniData.SetUseHeader(this.bUseHeader);
            this.objTheIniData.AutoSave = this.bAutoSave;
        }

        /// <summary>
        /// Parses the current data again under the current case setting. It is used for data that
        /// came from text, where there is no file to reload. The text comes from GetContent, which
        /// has no header, and the new object gets the settings again through ApplySettings.
        /// </summary>
        private void ReloadContent()
        {
            SubC_IniFileData objOldData = this.objTheIniData;
            // Auto-save goes off first so that the two setter calls below do not save the old
            // object.
            objOldData.AutoSave = false;
            // Both filters are opened so that GetContent writes every entry and every section.
            // Otherwise filtered entries would be left out of the new object and lost for good.
            objOldData.AcceptEmptyKeys = true;
            objOldData.AcceptEmptySections = true;
            String strContent = objOldData.GetContent();
            // Keyless values come back through their ':' lines, and section and key names are
            // normalized again under the new rule. For example, switching to case-insensitive
            // stores section [Main] under main, while it is still written back as [Main].
            this.objTheIniData = new SubC_IniFileData(this.bIsCaseSensitive, mCoding, strContent);
            objTheIniData.sub_IniFileSaved += new OnIniFileSaved(TheIniData_sub_IniFileSaved);
            this.ApplySettings();
        }

        public string GetFilename()
        {
            return this.strFilename;
        }

        /// <summary>
        /// Loads the new file and drops the current in-memory data without saving it. Setting the
        /// Filename property does the same.
        /// </summary>
        public void SetFilename(String Filename)
        {
            this.strFilename = Filename;
            this.InitClass(this.strFilename);
        }

        public Encoding GetEncoding()
        {
            return this.mCoding;
        }

        /// <summary>
        /// Takes effect on the next write. With auto-save on, the data object's setter saves right
        /// away in the new encoding. The file that was already read is not read again.
        /// </summary>
        public void SetEncoding(Encoding Encoder)
        {
            this.mCoding = Encoder;
            this.objTheIniData.Encoding = this.mCoding;
        }

        public Boolean GetCaseSensitivity()
        {
            return this.bIsCaseSensitive;
        }

        /// <summary>
        /// Case handling is fixed when the data is parsed, so the data is reloaded from file with
        /// the new setting and then saved if auto-save is on. Data loaded from text is parsed
        /// again from its current content.
        /// </summary>
        public void SetCaseSensitivity(Boolean IsCaseSensitive)
        {
            // Setting the same value as before still reloads.
            this.bIsCaseSensitive = IsCaseSensitive;
            if (this.bIsFile == false)
            {
                this.ReloadContent();
                return;
            }
            this.InitClass(this.strFilename);
            // InitClass has just read the file from disk, so this save writes what was on disk
            // under the new case rule. Edits that were only in memory before the call are not part
            // of it.
            if (this.bAutoSave == true) this.objTheIniData.Save();
        }

        /// <summary>
        /// Set the Auto Save Function
        /// </summary>
        public void SetAutoSave(Boolean value)
        {
            // The value is taken only when it differs from the current one, so auto-save can be
            // turned off and on again, as with the AutoSave property.
            if (this.bAutoSave != value)
            {
                this.bAutoSave = value;
                // The data object's AutoSave setter only stores the flag, so turning auto-save on
                // does not save by itself; the next edit or setting change does.
                this.objTheIniData.AutoSave = this.bAutoSave;
            }
        }

        /// <summary>
        /// Get the Auto Save Function
        /// </summary>
        public Boolean GetAutoSave()
        {
            return this.bAutoSave;
        }

        /// <summary>
        /// With auto-save on, the data object's setter saves at once, so the file is rewritten with
        /// the new filter immediately. Turning the filter off and on again brings skipped entries
        /// back on the next write, because they were never removed from memory.
        /// </summary>
        public void SetWriteEmptyKeys(Boolean value)
        {
            this.bAcceptEmptyKeys = value;
            this.objTheIniData.AcceptEmptyKeys = value;
        }

        public Boolean GetWriteEmptyKeys()
        {
            return this.bAcceptEmptyKeys;
        }

        /// <summary>
        /// Saves at once with auto-save on, just as SetWriteEmptyKeys does. The sections themselves
        /// stay in memory either way.
        /// </summary>
        public void SetWriteEmptySections(Boolean value)
        {
            this.bAcceptEmptySections = value;
            this.objTheIniData.AcceptEmptySections = value;
        }

        public Boolean GetWriteEmptySections()
        {
            return this.bAcceptEmptySections;
        }

        /// <summary>
        /// With auto-save on, the file is rewritten at once, with or without the header.
        /// </summary>
        public void SetUseFileHeader(bool value)
        {
            this.bUseHeader = value;
            this.objTheIniData.SetUseHeader(this.bUseHeader);
        }

        public bool GetUseFileHeader()
        {
            return this.bUseHeader;
        }

        /// <summary>
        /// Replaces the header lines, each of which is written after a '// ' prefix. Any reload
        /// through InitClass or ReloadContent builds the standard header again, so a custom header
        /// is lost then.
        /// </summary>
        public void SetNewFileHeader(String[] header)
        {
            this.objTheIniData.SetNewHeader(header);
        }

        /// <summary>
        /// Returns the header lines joined together, each with a '// ' prefix and a line break.
        /// This happens even when the header is switched off for saving.
        /// </summary>
        public String GetFileHeader()
        {
            return this.objTheIniData.GetFileHeader();
        }

        /// <summary>
        /// Save the changes to disk (only File!!)
        /// </summary>
        /// <returns>True - file is saved</returns>
        public Boolean Save()
        {
            // Returns false both in text mode and when the write fails. The data object only logs
            // the failure itself.
            if (this.bIsFile == true)
                return this.objTheIniData.Save();
            else
                return false;
        }

        /// <summary>
        /// Save a IniFile Copy to a new location
        /// </summary>
        /// <param name="Filename">Location of the copy</param>
        /// <returns>True - Copy is saved</returns>
        public Boolean SaveCopy(String Filename)
        {
            // Writes to the given path without changing the file this object normally saves to,
            // and it works in text mode too. The header's Filename line still names the original
            // file, while IniFileSaved reports the path of the copy.
            return this.objTheIniData.Save(Filename);
        }

        /// <summary>
        /// Delete a Value from the IniData
        /// </summary>
        /// <param name="Section">The desires section</param>
        /// <param name="Key">The desires Key</param>
        /// <returns>True - deleted, False - not deleted</returns>
        public Boolean DeleteValue(String Section, String Key)
        {
            // The old value is read first because the delete removes it. For a key that was not
            // there, this value is Constants.strError.
            String strOldValue = this.GetValue(Section, Key);

            // The data object returns true even when the section exists but the key does not,
            // because Dictionary.Remove does not throw for a missing key; in that case the event
            // below still fires. A missing section gives false and no event.
            Boolean bRetVal = this.objTheIniData.DeleteValue(Section, Key);
            if (bRetVal == true)
            {
                this.oaChangeList = new List<IniItem>();
                IniItem objIniItem = new IniItem();
                objIniItem.Value = strOldValue;
                objIniItem.Key = Key;
                objIniItem.Section = Section;
                objIniItem.State = IniItemState.Deleted;
                this.oaChangeList.Add(objIniItem);
                this.SendIniDataChangedEvent(new CIniDataChangedEventArgs(this.oaChangeList));
            }
            return bRetVal;
        }

        /// <summary>
        /// Delete a Section from the IniData
        /// </summary>
        /// <param name="Section">The desires Section</param>
        /// <returns>True - deleted, False - not deleted</returns>
        public Boolean DeleteSection(String Section)
        {
            try
            {
                // The items are collected before the section is removed, since they cannot be read
                // afterwards. Each one becomes one Deleted entry in the event.
                List<IniItem> aoList = this.GetAllValues(Section);

                // The data object returns true even for a section that does not exist, because
                // Dictionary.Remove does not throw for a missing key. Only a null name makes it
                // return false.
                Boolean bRetVal = this.objTheIniData.DeleteSection(Section);
                if (bRetVal == true)
                {
                    this.oaChangeList = new List<IniItem>();
                    for (int i = 0; i < aoList.Count; ++i)
                    {
                        IniItem objIniItem = new IniItem();
                        objIniItem.State = IniItemState.Deleted;
                        // The section name here is the one the caller passed, not the stored
                        // spelling that GetItems returns.
                        objIniItem.Section = Section;
                        objIniItem.Key = aoList[i].Key;
                        objIniItem.Value = aoList[i].Value;
                        this.oaChangeList.Add(objIniItem);
                    }

                    this.SendIniDataChangedEvent(new CIniDataChangedEventArgs(this.oaChangeList));
                }
                return bRetVal;
            }

            catch (Exception e)
            {
                this.objLogger.Log(e);
                return false;
            }
        }

        /// <summary>
        /// Get the Value of a specific Key and Section
        /// </summary>
        /// <param name="Section">the Section name</param>
        /// <param name="Key">The Key Name</param>
        /// <returns>String-Value</returns>
        public string GetValue(string Section, string Key)
        {
            // Returns the trimmed value, or Constants.strError when the section or key is missing
            // or either name is null. An empty value comes back as an empty string, so callers
            // have to check for both cases.
            return this.objTheIniData.GetValue(Section, Key);
        }

        /// <summary>
        /// Get the Value of a specific Key and Section
        /// </summary>
        /// <param name="Section">the Section name</param>
        /// <param name="Key">The Key Name</param>
        /// <returns>String-Value</returns>
        public string GetValue(string Section, string Key, string EmptyMarker)
        {
            // A missing key, a null name and a blank value all give EmptyMarker, because the data
            // object has already trimmed the value. For example, 'Port=   ' reads as EmptyMarker.
            string strValue = this.objTheIniData.GetValue(Section, Key);

            if (strValue == Constants.strError)
                return EmptyMarker;
            else
            {
                if (strValue == "")
                    return EmptyMarker;
                else
                    return strValue;                
            }
        }

        /// <summary>
        /// Works like the overload above, but each string in Replace is turned into a single space,
        /// and the result is trimmed again. For example, 'a_b_' with Replace ['_'] becomes 'a b '
        /// and then 'a b'. EmptyMarker is returned as given, without any replacement.
        /// </summary>
        public string GetValue(string Section, string Key, string EmptyMarker, List<string> Replace)
        {
            string strValue = this.objTheIniData.GetValue(Section, Key);

            if (strValue == Constants.strError)
                return EmptyMarker;
            else
            {
                if (strValue == "")
                    return EmptyMarker;
                else
                {
                    // A null list just skips the replacement step.
                    if (Replace != null)
                    {
                        foreach (string strSubstitude in Replace)
                        {
                            strValue = strValue.Replace(strSubstitude, " ");
                        }
                    }
                    strValue = strValue.Trim();
                    return strValue;       
                }         
            }
        }

        /// <summary>
        /// Each key in Replace is swapped for its mapped text, in the order the dictionary
        /// enumerates its keys. A later pair therefore also acts on text that an earlier pair
        /// produced, and the result is then trimmed. EmptyMarker is returned unchanged.
        /// </summary>
        public string GetValue(string Section, string Key, string EmptyMarker, Dictionary<string, string> Replace)
        {
            string strValue = this.objTheIniData.GetValue(Section, Key);

            if (strValue == Constants.strError)
                return EmptyMarker;
            else
            {
                if (strValue == "")
                    return EmptyMarker;
                else
                {
                    if (Replace != null)
                    {
                        foreach (string strSubstitude in Replace.Keys)
                        {
                            strValue = strValue.Replace(strSubstitude, Replace[strSubstitude]);
                        }
                    }
                    strValue = strValue.Trim();
                    return strValue;
                }
            }

        }

        /// <summary>
        /// Set a Value of a specific Key and Section
        /// </summary>
        /// <param name="Section">the Section name</param>
        /// <param name="Key">The Key Name</param>
        /// <param name="Value">The Value</param>
        /// <returns>True - seted, False - not seted</returns>
        public bool SetValue(string Section, string Key, string Value)
        {
            try
            {
                // The old value decides which event is sent: Constants.strError means the key is
                // new, and anything else means it was modified. The old value is trimmed, so
                // setting ' 1' over a stored '1' counts as a change.
                String strOldValue = this.GetValue(Section, Key);
                Boolean bRetVal = this.objTheIniData.SetValue(Section, Key, Value);
                if (bRetVal == true)
                {
                    // Setting the value a key already has raises no event. The data object still
                    // stores it, though, and with auto-save on it still writes the file.
                    if (strOldValue != Value)
                    {
                        this.oaChangeList = new List<IniItem>();
                        IniItem objIniItem = new IniItem();
                        objIniItem.Key = Key;
                        objIniItem.Value = Value;
                        objIniItem.Section = Section;
                        if (strOldValue == Constants.strError)
                            objIniItem.State = IniItemState.New;
                        else
                            objIniItem.State = IniItemState.Modified;

                        this.oaChangeList.Add(objIniItem);
                        this.SendIniDataChangedEvent(new CIniDataChangedEventArgs(this.oaChangeList));
                    }
                }
                return bRetVal;
            }

            catch (Exception exp)
            {
                this.objLogger.Log(exp);
                return false;
            }

        }

        /// <summary>
        /// Check the existence of a Section
        /// </summary>
        /// <param name="Section">Is the Section exiting</param>
        /// <returns>True - exits, False - exits not</returns>
        public Boolean CheckSection(String Section)
        {
            // The name is normalized the same way as for lookups, so in case-insensitive mode
            // 'Main' and 'MAIN' both match.
            return this.objTheIniData.HasSection(Section);
        }

        /// <summary>
        /// Return all Sections of the IniFile
        /// </summary>
        public List<String> GetAllSections()
        {
            // Names come back in their stored form, which is lowercased in case-insensitive mode.
            // Keys and items, by contrast, carry the original spelling.
            return this.objTheIniData.GetAllSections();
        }

        /// <summary>
        /// Return all Keys of the IniFile
        /// </summary>
        public List<String> GetAllKeys()
        {
            // Returns the keys of all sections in one list, in their original spelling. A key used
            // in two sections appears twice, and keyless values appear under their generated
            // KeyLess_ names.
            return this.objTheIniData.GetAllKeys();
        }

        /// <summary>
        /// Returns all Key from a specific section
        /// </summary>
        /// <param name="Section">Section</param>
        /// <returns>List of all Keys in this Section</returns>
        public List<String> GetAllKeys(String Section)
        {
            return this.objTheIniData.GetAllKeys(Section);
        }

        /// <summary>
        /// Return all Items from a specific Section
        /// </summary>
        public List<IniItem> GetAllValues(string Section)
        {
            // The items carry the written spelling of section and key and the state Idle. A
            // missing section gives Constants.CollectionError instead of an empty list.
            return this.objTheIniData.GetItems(Section);
        }

        public List<IniItem> GetAllValues()
        {
            return this.objTheIniData.GetAllItems();
        }

        /// <summary>
        /// Values are trimmed, blank ones become EmptyMarker, and each Replace string then becomes
        /// a space.
        /// </summary>
        public List<IniItem> GetAllValues(String EmptyMarker, List<string> Replace)
        {
            return this.objTheIniData.GetAllItems(EmptyMarker, Replace);
        }

        /// <summary>
        /// Get the Content of the actual IniFile - Memorys
        /// </summary>
        public String GetContent()
        {
            // No header is included; the same empty-key and empty-section filters as in Save
            // apply.
            return this.objTheIniData.GetContent();
        }
        #endregion Function

        #endregion Methods

        #region Properties

        /// <summary>
        /// Set and Get the Filename
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Set and Get the Filename")]
        public String Filename
        {
            get { return this.strFilename; }
            set { this.strFilename = value; this.InitClass(this.strFilename); }
        }

        /// <summary>
        /// Set and Get the Encoding
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Set and Get the Encoding")]
        public System.Text.Encoding Encoder
        {
            get { return this.mCoding; }
            set { this.mCoding = value; this.objTheIniData.Encoding = this.mCoding; }
        }

        /// <summary>
        /// Set and Get the Case Sensitivity
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Set and Get the Case Sensitiviy")]
        public Boolean IsCaseSensetive
        {
            get { return this.bIsCaseSensitive; }
            // Same as SetCaseSensitivity. The data is reloaded, and unsaved edits to a file are
            // lost.
            set { this.SetCaseSensitivity(value); }
        }

        /// <summary>
        /// Set and Get the Auto Save Option
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Set and Get the Auto Save Option")]
        public Boolean AutoSave
        {
            get { return this.bAutoSave; }
            // Unlike SetAutoSave, this assigns even an unchanged value. The effect is the same,
            // since the data object's setter does not save.
            set { this.bAutoSave = value; this.objTheIniData.AutoSave = this.bAutoSave; }
        }

        /// <summary>
        /// Write emtpy Keys to INI-File
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Write empty Keys to INI-File")]
        public Boolean WriteEmptyKeys
        {
            get { return this.bAcceptEmptyKeys; }
            // Saves at once with auto-save on, just as SetWriteEmptyKeys does.
            set { this.bAcceptEmptyKeys = value; this.objTheIniData.AcceptEmptyKeys = this.bAcceptEmptyKeys; }
        }

        /// <summary>
        /// Write empty Sections to INI-File
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Write empty Sections to INI-File")]
        public Boolean WriteEmptySections
        {
            get { return this.bAcceptEmptySections; }
            set { this.bAcceptEmptySections = value; this.objTheIniData.AcceptEmptySections = this.bAcceptEmptySections; }
        }

        /// <summary>
        /// Use File Header
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Use File Header")]
        public Boolean UseFileHeader
        {
            get { return this.bUseHeader; }
            set
            {
                this.bUseHeader = value;
                this.objTheIniData.SetUseHeader(this.bUseHeader);
            }
        }

        #endregion Properties

        #region private Subklass

        /// <summary>
        /// A plain string dictionary used in two roles: as a section's map from keys to values in
        /// the data object, and as a section's map from normalized keys to original key text in
        /// diKeyNameMemory.
        /// </summary>
        internal class SubC_IniSectionData : Dictionary<string, string>
        {
            public SubC_IniSectionData()
            {
            }
        }

        /// <summary>
        /// The data itself, mapping each normalized section name to that section's values. The
        /// three maps have to stay in step: every section key here is also in diKeyNameMemory and
        /// diSectionNameMemory, and every value key also has its original text in diKeyNameMemory.
        /// Save and the item getters index the side maps with the same keys and fail on a gap.
        /// </summary>
        internal class SubC_IniFileData : Dictionary<String, SubC_IniSectionData>
        {
            /// <summary>
            /// Maps each normalized section name to the spelling to write back. That spelling is
            /// taken from the header line, or from the SetValue call that created the section.
            /// </summary>
            private Dictionary<String, String> diSectionNameMemory;
            /// <summary>
            /// Maps each normalized section name to a map from normalized key to original key text.
            /// The text is taken as it stood before the '=', so 'Name =1' is written back as 'Name
            /// =1'.
            /// </summary>
            private Dictionary<String, SubC_IniSectionData> diKeyNameMemory;
            /// <summary>
            /// Path given at construction. It is empty for data parsed from text, and both the
            /// header's Filename line and Save() use it.
            /// </summary>
            private String strFileName;
            private Boolean bIsCaseSensitive = false;
            private Encoding mCoder;

            private Boolean bWriteHeader = true;
            private Boolean bAcceptEmptyKeys = true;
            private Boolean bAcceptEmptySections = true;
            private Boolean bAutoSave = true;
            /// <summary>
            /// Lines of the comment header, stored without the '// ' prefix that GetFileHeader
            /// adds. The standard lines are built again on every load.
            /// </summary>
            private string[] straFileHeader;

            #region Event
            /// <summary>
            /// Exceptions thrown by handlers are logged and not passed back, so Save still returns
            /// true.
            /// </summary>
            protected void sub_SendIniFileSavedEvent(System.IO.FileSystemEventArgs e)
            {
                try
                {
                    if (sub_IniFileSaved != null)
                    {
                        sub_IniFileSaved(this, e);
                    }
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                }
            }
            internal event OnIniFileSaved sub_IniFileSaved;
            #endregion Event

            #region Constructor

            /// <summary>
            /// Loads at once, but the result of Load is not kept. A missing file leaves the data
            /// empty, and a failure part way through leaves what was read up to that point.
            /// </summary>
            public SubC_IniFileData(String file, Boolean IsCaseSensitive, Encoding Coder)
            {
                this.strFileName = file;
                this.bIsCaseSensitive = IsCaseSensitive;
                this.mCoder = Coder;
                this.Load();
            }

            /// <summary>
            /// Takes INI text instead of a path; Load(String) explains how '|' is handled.
            /// </summary>
            public SubC_IniFileData(Boolean IsCaseSensitive, Encoding Coder, String content)
            {
                this.strFileName = "";
                this.bIsCaseSensitive = IsCaseSensitive;
                this.mCoder = Coder;
                this.Load(content);
            }
            #endregion Constructor

            #region Methods

            /// <summary>
            /// Load Inifile
            /// </summary>
            /// <returns>True -> IniFile is loaded</returns>
            public Boolean Load()
            {
                // The side maps are replaced, but the section dictionary itself is not cleared.
                // The constructors call this while it is still empty.
                this.diSectionNameMemory = new Dictionary<String, String>();
                this.diKeyNameMemory = new Dictionary<String, SubC_IniSectionData>();

                // The header is built before reading, so its Filename line shows the path given at
                // construction. Its date is the load date, and it is kept until the header is
                // replaced.
                this.CreateStandardHeader();

                StreamReader objTextReader = null;
                try
                {
                    if (File.Exists(this.strFileName) == false)
                      return false;

                    // The true flag lets the reader pick the encoding from a byte order mark. A
                    // file without one is read as UTF-8, whatever mCoder holds.
                    objTextReader = new System.IO.StreamReader(strFileName, true);
                    // Stays empty until the first section header, so every line before it is
                    // skipped, including a header written by Save.
                    String strSection = "";
                    // Counter for lines that start with ':'. It runs across the whole file rather
                    // than restarting per section, so the names are KeyLess_0, KeyLess_1 and so
                    // on, in file order.
                    int iKeyLess = 0;

                    while (objTextReader.Peek() != -1)
                    {
                        String strLine = objTextReader.ReadLine();
                        strLine = strLine.Trim();
                        if (strLine == "")
                            continue;

                        // A section header is any trimmed line that starts with '[' and ends with
                        // ']'. Brackets inside it are turned into spaces, so '[My [Sec]]' becomes
                        // section 'My  Sec', with two spaces.
                        if ((strLine.StartsWith("[")) && (strLine.EndsWith("]")))
                        {
                            strLine = strLine.Substring(1, strLine.Length - 2).Replace("[", " ").Replace("]", " ").Trim();
                            // An empty header such as '[]' is ignored and strSection is left as it
                            // was. The lines after it then go to the previous section, or are
                            // skipped if there is none.
                            if (strLine != "")
                            {
                                String strNewSectionValue;
                                if (this.bIsCaseSensitive == false)
                                    strNewSectionValue = strLine.ToLower();
                                else
                                    strNewSectionValue = strLine;
                                try
                                {
                                    this.Add(strNewSectionValue, new SubC_IniSectionData());
                                    this.diKeyNameMemory.Add(strNewSectionValue, new SubC_IniSectionData());
                                }
                                catch (Exception expe)
                                {
                                    Logger objLogEx = new Logger();
                                    objLogEx.Log(expe);
                                }
                                this.diSectionNameMemory.Add(strNewSectionValue, strLine);
                                strSection = strNewSectionValue;
                            }
                            continue;
                        }

                        if (strSection.Length == 0)
                            continue;

                        if (strLine == "")
                            continue;

                        // Any line containing '=' is a key line, and this is checked before the
                        // ':' form, so ':a=b' is stored as key ':a' with value 'b'. Lines of
                        // neither form, such as '; note', are dropped and never written back.
                        if (strLine.IndexOf('=') >= 0)
                        {
                            String[] saKeyValue = new String[2];
                            // Splitting only at the first '=' keeps any later '=' signs in the
                            // value, so 'url=a=b' gives key 'url' and value 'a=b'. A line such as
                            // '=v' gives an empty key, which the empty-key filter then leaves out
                            // when saving.
                            saKeyValue = strLine.Split(new char[] { '=' }, 2);
                            String strObjKeyValue;
                            if (this.bIsCaseSensitive == false)
                            {
                                strObjKeyValue = saKeyValue[0].ToLower().Trim();
                            }
                            else
                            {
                                strObjKeyValue = saKeyValue[0].Trim();
                            }

                            try
                            {
                                // If the same key appears twice in a section, the first value is
                                // kept here, whereas Load(String) keeps the last one.
                                if (this[strSection].ContainsKey(strObjKeyValue) == false)  
                                    this[strSection].Add(strObjKeyValue, saKeyValue[1].Trim());

                                if (this.diKeyNameMemory[strSection].ContainsKey(strObjKeyValue) == false) 
                                    this.diKeyNameMemory[strSection].Add(strObjKeyValue, saKeyValue[0]);
                            }

                            catch (Exception expe)
                            {
                                Logger objLogEx = new Logger();
                                objLogEx.Log(expe);
                                try
                                {
                                    this[strSection][strObjKeyValue] = saKeyValue[1];
                                }

                                catch (Exception expel)
                                {
                                    objLogEx.Log(expel);
                                }
                            }
                        }
                        else if (strLine.IndexOf(":") == 0)
                        {
                            // A keyless value is the text after ':', trimmed. It is stored under a
                            // generated name, which Save recognizes and writes back as ':'
                            // followed by the value.
                            String strWert = strLine.Substring(1, strLine.Length - 1).Trim();
                            String strKey = "KeyLess_" + iKeyLess.ToString();
                            iKeyLess++;
                            try
                            {
                                this[strSection].Add(strKey, strWert);
                                this.diKeyNameMemory[strSection].Add(strKey, strKey);
                            }
                            catch (Exception expe)
                            {
                                Logger objLogEx = new Logger();
                                objLogEx.Log(expe);
                                try
                                {
                                    this[strSection][strKey] = strWert;
                                }
                                catch (Exception expel)
                                {
                                    objLogEx.Log(expel);
                                }
                            }
                        }
                    }
                    objTextReader.Close();
                    return true;
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    if (objTextReader != null)
                        objTextReader.Close();
                    return false;
                }
                finally
                {
                    try
                    {
                        objTextReader.Close();
                    }
                    catch (Exception exp)
                    {
                        Logger objLogEx = new Logger();
                        objLogEx.Log(exp);
                    }
                }
            }

            public Boolean Load(String content)
            {
                this.diSectionNameMemory = new Dictionary<String, String>();
                this.diKeyNameMemory = new Dictionary<String, SubC_IniSectionData>();

                this.CreateStandardHeader();

                StringReader objTextReader = null;
                try
                {
                    // '|' counts as a line break, so a single line such as '[S]|k=1' holds both a
                    // section and a key. A '|' inside a value also splits the line.
                    content = content.Replace("|", Environment.NewLine);
                    objTextReader = new System.IO.StringReader(content);
                    int iKeyLess = 0;
                    String strSection = "";

                    while (objTextReader.Peek() != -1)
                    {
                        String strLine = objTextReader.ReadLine();
                        strLine = strLine.Trim();
                        if (strLine == "")
                            continue;

                        // The parsing rules below match the file loader, apart from repeated keys.
                        if ((strLine.StartsWith("[")) && (strLine.EndsWith("]")))
                        {
                            strLine = strLine.Substring(1, strLine.Length - 2).Replace("[", " ").Replace("]", " ").Trim();
                            if (strLine != "")
                            {
                                String strNewSectionValue;
                                if (this.bIsCaseSensitive == false)
                                    strNewSectionValue = strLine.ToLower();
                                else
                                    strNewSectionValue = strLine;

                                try
                                {
                                    this.Add(strNewSectionValue, new SubC_IniSectionData());
                                    this.diKeyNameMemory.Add(strNewSectionValue, new SubC_IniSectionData());
                                }
                                catch (Exception expe)
                                {
                                    Logger objLogEx = new Logger();
                                    objLogEx.Log(expe);
                                }
                                this.diSectionNameMemory.Add(strNewSectionValue, strLine);
                                strSection = strNewSectionValue;
                            }
                            continue;
                        }

                        if (strSection.Length == 0)
                            continue;

                        if (strLine == "")
                            continue;

                        if (strLine.IndexOf('=') >= 0)
                        {
                            String[] saKeyValue = new String[2];
                            saKeyValue = strLine.Split(new char[] { '=' }, 2);
                            String strObjKeyValue;
                            if (this.bIsCaseSensitive == false)
                            {
                                strObjKeyValue = saKeyValue[0].ToLower().Trim();
                            }
                            else
                            {
                                strObjKeyValue = saKeyValue[0].Trim();
                            }

                            // A repeated key keeps its first original spelling but takes the later
                            // value, untrimmed after the '='. GetValue trims it on the way out.
                            try
                            {
                                // Value overwrites the Value
                                if (this[strSection].ContainsKey(strObjKeyValue))
                                    this[strSection][strObjKeyValue] = saKeyValue[1];
                                else
                                {
                                    this[strSection].Add(strObjKeyValue, saKeyValue[1].Trim());
                                    this.diKeyNameMemory[strSection].Add(strObjKeyValue, saKeyValue[0]);
                                }
                            }
                            catch (Exception expe)
                            {
                                Logger objLogEx = new Logger();
                                objLogEx.Log(expe);
                                try
                                {
                                    this[strSection][strObjKeyValue] = saKeyValue[1];
                                }

                                catch (Exception expel)
                                {
                                    objLogEx.Log(expel);
                                }
                            }
                        }
                        else if (strLine.IndexOf(":") == 0)
                        {
                            String strWert = strLine.Substring(1, strLine.Length - 1).Trim();
                            String strKey = "KeyLess_" + iKeyLess.ToString();
                            iKeyLess++;
                            try
                            {
                                this[strSection].Add(strKey, strWert);
                                this.diKeyNameMemory[strSection].Add(strKey, strKey);
                            }
                            catch (Exception expe)
                            {
                                Logger objLogEx = new Logger();
                                objLogEx.Log(expe);
                                try
                                {
                                    this[strSection][strKey] = strWert;
                                }
                                catch (Exception expel)
                                {
                                    objLogEx.Log(expel);
                                }
                            }
                        }

                    }

                    // Text parsing has no missing-file case, so true means the whole text was
                    // read.
                    return true;
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return false;
                }
                finally
                {
                    try
                    {
                        objTextReader.Close();
                    }
                    catch (Exception exp)
                    {
                        Logger objLogEx = new Logger();
                        objLogEx.Log(exp);
                    }
                }
            }

            /// <summary>
            /// Save Inifile to default
            /// </summary>
            /// <returns>True -> IniFile is saved</returns>
            public Boolean Save()
            {
                // An empty or whitespace-only name, as with data parsed from text, makes this
                // return false without writing.
                if (String.IsNullOrWhiteSpace(this.strFileName) == false)
                {
                    return this.Save(this.strFileName);
                }

                else
                    return false;
            }

            /// <summary>
            /// Save Inifile to a file
            /// </summary>
            /// <param name="Filename">file name and path</param>
            /// <returns>True -> IniFile is saved</returns>
            public Boolean Save(String Filename)
            {
                System.IO.FileStream objFileStream = null;
                try
                {
                    System.IO.StreamWriter objTextWriter = null;
                    objFileStream = new System.IO.FileStream(Filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // The writer uses mCoder, so the encoding chosen last applies to the whole
                    // file.
                    objTextWriter = new System.IO.StreamWriter(objFileStream, this.mCoder);

                    // GetFileHeader already ends with a line break and WriteLine adds another, so
                    // a blank line follows the header.
                    if (this.bWriteHeader == true)
                    {
                        objTextWriter.WriteLine(this.GetFileHeader());
                    }

                    // Sections come out in dictionary enumeration order, each followed by a blank
                    // line. The four branches below apply the two filters only to what is written,
                    // never to memory. Keys whose name contains KeyLess_ are written as ':' plus
                    // the value; all others are written as original key text, '=' and the value.
                    foreach (String strSection in this.Keys)
                    {
                        if (this.bAcceptEmptySections == true && this.bAcceptEmptyKeys == true)  // Write Empty Sections ; Write Empty Keys
                        {
                            objTextWriter.WriteLine("[" + this.diSectionNameMemory[strSection] + "]");
                            foreach (String strKey in this[strSection].Keys)
                            {
                                if (strKey.Contains("KeyLess_"))
                                {
                                    objTextWriter.WriteLine(":" + this[strSection][strKey]);
                                }
                                else
                                {
                                    objTextWriter.WriteLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                }
                            }
                            objTextWriter.WriteLine();
                        } 
                        else if (this.bAcceptEmptySections == true && this.bAcceptEmptyKeys == false)   // Write Empty Sections ; No Empty Keys
                        {
                            objTextWriter.WriteLine("[" + this.diSectionNameMemory[strSection] + "]");
                            foreach (String strKey in this[strSection].Keys)
                            {
                                // An entry counts as empty when its original key text or its value
                                // is an empty string. Keyless entries keep their generated name as
                                // key text, so for them only the value counts.
                                if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "")
                                {
                                    if (strKey.Contains("KeyLess_"))
                                    {

                                        objTextWriter.WriteLine(":" + this[strSection][strKey]);
                                    }
                                    else
                                    {
                                        objTextWriter.WriteLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                    }                                    
                                }
                            }
                            objTextWriter.WriteLine();
                        }
                        else if (this.bAcceptEmptySections == false && this.bAcceptEmptyKeys == true)
                        {
                            // In this branch a section counts as empty only when it has no entries
                            // at all; entries with blank values still count.
                            if (this[strSection].Count > 0)
                            {
                                objTextWriter.WriteLine("[" + this.diSectionNameMemory[strSection] + "]");
                                foreach (String strKey in this[strSection].Keys)
                                {
                                    if (strKey.Contains("KeyLess_"))
                                    {
                                        objTextWriter.WriteLine(":" + this[strSection][strKey]);
                                    }
                                    else
                                    {
                                        objTextWriter.WriteLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                    }
                                }
                                objTextWriter.WriteLine();
                            }
                        }

                        else    // No Emtpy Sections; No Empty Keys
                        {
                            // A first pass checks whether any entry would be written, so a section
                            // that holds only blank entries gets no header line. For example, [S]
                            // containing only 'a=' and ':' is left out entirely.
                            Boolean bEmptySection = true;
                            foreach (String strKey in this[strSection].Keys)
                            {
                                if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "")
                                {
                                    bEmptySection = false;
                                }
                            }
                            if (bEmptySection == false)
                            {
                                objTextWriter.WriteLine("[" + this.diSectionNameMemory[strSection] + "]");
                                foreach (String strKey in this[strSection].Keys)
                                {
                                    if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "" && !strKey.Contains("KeyLess_"))
                                    {
                                        objTextWriter.WriteLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                    }
                                    else if (strKey.Contains("KeyLess_") && this[strSection][strKey] != "")
                                    {
                                        objTextWriter.WriteLine(":" + this[strSection][strKey]);
                                    }
                                }
                                objTextWriter.WriteLine();
                            }
                        }
                        objTextWriter.Flush();
                    }
                    objTextWriter.Flush();
                    objFileStream.Close();
                    // The event is raised only on success and only after the stream is closed, so
                    // handlers can open the finished file. Its arguments report a Changed change
                    // with the directory and file name of the target.
                    this.sub_SendIniFileSavedEvent(new FileSystemEventArgs(WatcherChangeTypes.Changed, Path.GetDirectoryName(Filename), Path.GetFileName(Filename)));
                    return true;
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return false;
                }
                finally
                {
                    try
                    {
                        objFileStream.Close();
                    }
                    catch (Exception exp)
                    {
                        Logger objLogEx = new Logger();
                        objLogEx.Log(exp);
                    }
                }
            }

            /// <summary>
            /// Get the Content of the actual Inifile
            /// </summary>
            public String GetContent()
            {
                // Uses the same layout and filters as Save, without the header and with AppendLine
                // line breaks. An exception gives an empty string, which a reload then parses as
                // no data.
                StringBuilder sbContent = new StringBuilder("");
                try
                {
                    foreach (String strSection in this.Keys)
                    {
                        if (this.bAcceptEmptySections == true && this.bAcceptEmptyKeys == true)  // Write Empty Sections ; Write Empty Keys
                        {
                            sbContent.AppendLine("[" + this.diSectionNameMemory[strSection] + "]");
                            foreach (String strKey in this[strSection].Keys)
                            {
                                if (strKey.Contains("KeyLess_"))
                                {
                                    sbContent.AppendLine(":" + this[strSection][strKey]);
                                }
                                else
                                {
                                    sbContent.AppendLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                }
                            }
                            sbContent.AppendLine("");
                        }
                        else if (this.bAcceptEmptySections == true && this.bAcceptEmptyKeys == false)   // Write Empty Sections ; No Empty Keys
                        {
                            sbContent.AppendLine("[" + this.diSectionNameMemory[strSection] + "]");
                            foreach (String strKey in this[strSection].Keys)
                            {
                                if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "")
                                {
                                    if (strKey.Contains("KeyLess_"))
                                    {
                                        sbContent.AppendLine(":" + this[strSection][strKey]);
                                    }
                                    else
                                    {
                                        sbContent.AppendLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                    }
                                }
                            }
                            sbContent.AppendLine("");
                        }
                        else if (this.bAcceptEmptySections == false && this.bAcceptEmptyKeys == true)
                        {
                            if (this[strSection].Count > 0)
                            {
                                sbContent.AppendLine("[" + this.diSectionNameMemory[strSection] + "]");
                                foreach (String strKey in this[strSection].Keys)
                                {
                                    if (strKey.Contains("KeyLess_"))
                                    {
                                        sbContent.AppendLine(":" + this[strSection][strKey]);
                                    }
                                    else
                                    {
                                        sbContent.AppendLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                    }
                                }
                                sbContent.AppendLine("");
                            }
                        }

                        else    // No Emtpy Sections; No Empty Keys
                        {
                            Boolean bEmptySection = true;
                            foreach (String strKey in this[strSection].Keys)
                            {
                                if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "")
                                {
                                    bEmptySection = false;
                                }
                            }
                            if (bEmptySection == false)
                            {
                                sbContent.AppendLine("[" + this.diSectionNameMemory[strSection] + "]");
                                foreach (String strKey in this[strSection].Keys)
                                {
                                    if (this.diKeyNameMemory[strSection][strKey] != "" && this[strSection][strKey] != "")
                                    {
                                        if (strKey.Contains("KeyLess_"))
                                        {
                                            sbContent.AppendLine(":" + this[strSection][strKey]);
                                        }
                                        else
                                        {
                                            sbContent.AppendLine(this.diKeyNameMemory[strSection][strKey] + "=" + this[strSection][strKey]);
                                        }
                                    }
                                }
                                sbContent.AppendLine("");
                            }
                        }
                    }
                    return sbContent.ToString();
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return "";
                }
            }

            /// <summary>
            /// Delete a Value from the IniData
            /// </summary>
            /// <param name="Section">The desires section</param>
            /// <param name="Key">The desires Key</param>
            /// <returns>True - deleted, False - no deleted</returns>
            public Boolean DeleteValue(String Section, String Key)
            {
                try
                {
                    String strSection;
                    String strKey;
                    if (this.bIsCaseSensitive == false)
                    {
                        strSection = Section.ToLower();
                        strKey = Key.ToLower();
                    }
                    else
                    {
                        strSection = Section;
                        strKey = Key;
                    }

                    // A missing section throws here and gives false. A missing key in an existing
                    // section is not an error, and with auto-save on the file is still rewritten.
                    this[strSection].Remove(strKey);
                    this.diKeyNameMemory[strSection].Remove(strKey);
                    if (this.bAutoSave == true)
                        this.Save();
                    return true;
                }

                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return false;
                }
            }

            /// <summary>
            /// Delete a Section from the IniData
            /// </summary>
            /// <param name="Section">The desires Section</param>
            /// <returns>True - deleted, False - no deleted</returns>
            public Boolean DeleteSection(String Section)
            {
                try
                {
                    String strSection;
                    if (this.bIsCaseSensitive == false)
                    {
                        strSection = Section.ToLower();
                    }
                    else
                    {
                        strSection = Section;
                    }

                    // All three maps drop the section. Removing a section that does not exist does
                    // not throw, so the method still returns true and still auto-saves.
                    this.Remove(strSection);
                    this.diKeyNameMemory.Remove(strSection);
                    this.diSectionNameMemory.Remove(strSection);

                    if (this.bAutoSave == true)
                        this.Save();
                    return true;
                }

                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return false;
                }
            }

            /// <summary>
            /// Get the Value of a specific Key and Section
            /// </summary>
            /// <param name="Section">the Section name</param>
            /// <param name="Key">The Key Name</param>
            /// <returns>String-Value</returns>
            public String GetValue(String Section, String Key)
            {
                try
                {
                    // The parameters are lowercased in place, matching how Load and SetValue
                    // stored the names.
                    if (this.bIsCaseSensitive == false)
                    {
                        Section = Section.ToLower();
                        Key = Key.ToLower();
                    }

                    if (this.ContainsKey(Section))
                    {
                        if (this[Section].ContainsKey(Key))
                        {
                            // Trimmed on the way out, so callers never see surrounding blanks even
                            // when a stored value has them.
                            return this[Section][Key].Trim();
                        }
                        else
                        {
                            return Constants.strError;
                        }
                    }
                    else
                    {
                        return Constants.strError;
                    }
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return Constants.strError;
                }
            }

            /// <summary>
            /// Set a Value of a specific Key and Section
            /// </summary>
            /// <param name="Section">the Section name</param>
            /// <param name="Key">The Key Name</param>
            /// <param name="Value">The Value</param>
            /// <returns>True - seted, False - not seted</returns>
            public Boolean SetValue(String Section, String Key, String Value)
            {
                try
                {
                    String strSection;
                    String strKey;
                    if (this.bIsCaseSensitive == false)
                    {
                        strSection = Section.ToLower();
                        strKey = Key.ToLower();
                    }
                    else
                    {
                        strSection = Section;
                        strKey = Key;
                    }

                    // HasSection and GetValue normalize the raw names themselves, so the names are
                    // passed to them unchanged, while the dictionaries below are indexed with the
                    // normalized ones.
                    if (this.HasSection(Section))
                    {
                        // An existing key keeps its original spelling, and only its value changes.
                        // For example, in case-insensitive mode with 'Name=1' loaded,
                        // SetValue('s', 'NAME', '2') is written back as 'Name=2'.
                        if (this.GetValue(Section, Key) != Constants.strError)
                        {
                            // Value overwrites the Value
                            this[strSection][strKey] = Value;
                        }
                        else
                        {
                            this[strSection].Add(strKey, Value);
                            this.diKeyNameMemory[strSection].Add(strKey, Key);
                        }
                    }
                    else
                    {
                        // A new section records the caller's spelling of both the section and the
                        // key as the text to write back.
                        this.Add(strSection, new SubC_IniSectionData());
                        this.diKeyNameMemory.Add(strSection, new SubC_IniSectionData());
                        this.diSectionNameMemory.Add(strSection, Section);
                        this[strSection].Add(strKey, Value);
                        this.diKeyNameMemory[strSection].Add(strKey, Key);

                    }
                    // With auto-save on, every successful set rewrites the whole file, even when
                    // the value did not change.
                    if (this.bAutoSave)
                        this.Save();
                    return true;
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return false;
                }
            }

            /// <summary>
            /// Check the existence of a Section
            /// </summary>
            /// <param name="section">Is the Section exiting</param>
            /// <returns>True - exits, False - exits not</returns>
            public Boolean HasSection(String section)
            {
                if (this.bIsCaseSensitive == false)
                    section = section.ToLower();
                // Compares each stored name using plain string equality, which gives the same
                // answer as ContainsKey.
                foreach (KeyValuePair<string, SubC_IniSectionData> keypair in this)
                {
                    if (keypair.Key == section)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Return all Sections of the IniFile
            /// </summary>
            public List<String> GetAllSections()
            {
                try
                {
                    List<String> caSection = new List<String>();
                    foreach (String strSection in this.Keys)
                    {
                        caSection.Add(strSection);
                    }
                    return caSection;
                }

                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return (List<String>)Constants.CollectionError;
                }
            }

            /// <summary>
            /// Returns all Key from a specific section
            /// </summary>
            /// <param name="Section">Section</param>
            /// <returns>List of all Keys in this Section</returns>
            public List<String> GetAllKeys(String Section)
            {
                try
                {
                    if (this.bIsCaseSensitive == false)
                        Section = Section.ToLower();
                    List<String> caKeys = new List<string>();
                    // A missing section throws here, and the catch then returns
                    // Constants.CollectionError rather than an empty list.
                    foreach (String strKey in this[Section].Keys)
                    {
                        caKeys.Add(this.diKeyNameMemory[Section][strKey]);
                    }

                    return caKeys;
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return (List<String>)Constants.CollectionError;
                }

            }

            /// <summary>
            /// Return all Keys of the IniFile
            /// </summary>
            public List<String> GetAllKeys()
            {
                try
                {
                    List<String> caKey = new List<String>();
                    foreach (String s1 in this.Keys)
                    {
                        foreach (String s2 in this[s1].Keys)
                        {
                            try
                            {
                                caKey.Add(this.diKeyNameMemory[s1][s2]);
                            }
                            catch (Exception exp)
                            {
                                Logger objLogEx = new Logger();
                                objLogEx.Log(exp);
                            }
                        }
                    }
                    return caKey;
                }

                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return (List<String>)Constants.CollectionError;
                }
            }

            public List<IniItem> GetItems(String Section)
            {
                try
                {
                    if (this.bIsCaseSensitive == false)
                        Section = Section.ToLower();
                    List<IniItem> caItem = new List<IniItem>();
                    if (this.ContainsKey(Section) == true)
                    {
                        foreach (String key in this[Section].Keys)
                        {
                            IniItem objItem = new IniItem();

                            objItem.Key = this.diKeyNameMemory[Section][key];
                            objItem.Value = this[Section][key];
                            // The section spelling comes from the side map, so it is the written
                            // form rather than the lowercased key.
                            objItem.Section = this.diSectionNameMemory[Section];
                            objItem.State = IniItemState.Idle;
                            caItem.Add(objItem);
                        }
                        return caItem;

                    }
                    else
                        return (List<IniItem>)Constants.CollectionError;
                }
                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return (List<IniItem>)Constants.CollectionError;
                }
            }

            /// <summary>
            /// Returns every entry of every section in its written spelling, with the values
            /// untouched and the state Idle.
            /// </summary>
            public List<IniItem> GetAllItems()
            {
                try
                {
                    List<IniItem> caItem = new List<IniItem>();
                    foreach (String s1 in this.Keys)
                    {
                        foreach (String s2 in this[s1].Keys)
                        {
                            IniItem objItem = new IniItem();

                            objItem.Key = this.diKeyNameMemory[s1][s2];
                            objItem.Value = this[s1][s2];
                            objItem.Section = this.diSectionNameMemory[s1];
                            objItem.State = IniItemState.Idle;
                            caItem.Add(objItem);
                        }
                    }
                    return caItem;
                }

                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return (List<IniItem>)Constants.CollectionError;
                }
            }

            /// <summary>
            /// The replacements run after the marker is put in, so they act on the marker too. With
            /// marker '-' and Replace ['-'], a blank value ends up as an empty string.
            /// </summary>
            public List<IniItem> GetAllItems(String EmptyMarker, List<string> Replace)
            {
                try
                {
                    List<IniItem> caItem = new List<IniItem>();
                    foreach (String s1 in this.Keys)
                    {
                        foreach (String s2 in this[s1].Keys)
                        {
                            IniItem objItem = new IniItem();

                            objItem.Key = this.diKeyNameMemory[s1][s2];
                            objItem.Value = this[s1][s2].Trim();
                            if (objItem.Value == "")
                            {
                                objItem.Value = EmptyMarker;
                            }

                            foreach (string strSubstitude in Replace)
                            {
                                objItem.Value = objItem.Value.Replace(strSubstitude, " ");
                            }
                            objItem.Value = objItem.Value.Trim();

                            objItem.Section = this.diSectionNameMemory[s1];
                            objItem.State = IniItemState.Idle;
                            caItem.Add(objItem);
                        }
                    }
                    return caItem;
                }

                catch (Exception exp)
                {
                    Logger objLogEx = new Logger();
                    objLogEx.Log(exp);
                    return (List<IniItem>)Constants.CollectionError;
                }
            }

            /// <summary>
            /// Use Header true oder false
            /// </summary>
            public void SetUseHeader(Boolean value)
            {
                // With auto-save on, the file is rewritten at once to add or drop the header.
                this.bWriteHeader = value;
                if (this.bAutoSave == true)
                    this.Save();
            }

            /// <summary>
            /// Set a new Header
            /// </summary>
            public void SetNewHeader(string[] TheHeader)
            {
                // The array is kept as given rather than copied, so later changes to it by the
                // caller show up in the next header that is written.
                this.straFileHeader = TheHeader;
                if (this.bAutoSave == true)
                    this.Save();
            }

            /// <summary>
            /// Builds the eight standard header lines from the application information: a rule
            /// line, the application name, the company name under the label Namespace, the file
            /// name, the version, the short date in the application's culture, the current user,
            /// and a closing rule line.
            /// </summary>
            private void CreateStandardHeader()
            {
                CApplicationInformation objAppInfo = new CApplicationInformation();

                String strCompanyName = "Unknown";
                String strUserName = "Unknown";
                String strApplicationName = "Unknown";
                String strVersion = "Unknown";
                System.Globalization.CultureInfo objCultureInfo = System.Globalization.CultureInfo.InstalledUICulture;

                strCompanyName = objAppInfo.ApplicationCompanyName;
                strApplicationName = objAppInfo.ApplicationName;
                strVersion = objAppInfo.ApplicationVersion;
                strUserName = objAppInfo.ApplicationCurrentUser;
                objCultureInfo = objAppInfo.ApplicationCurrentCultureInfo;

                DateTime objDateTime = System.DateTime.Now;
                this.straFileHeader = new string[8];

                this.straFileHeader[0]= "===========================================================================================";
                this.straFileHeader[1] = "Application:  " + strApplicationName;
                this.straFileHeader[2] = "Namespace:    " + strCompanyName;
                this.straFileHeader[3] = "Filename:     " + this.strFileName;
                this.straFileHeader[4] = "Version:      " + strVersion;
                this.straFileHeader[5] = "Last Change:  " + objDateTime.ToString("d", objCultureInfo);
                this.straFileHeader[6] = "User:         " + strUserName;
                this.straFileHeader[7] = "===========================================================================================";
            }

            /// <summary>
            /// Each line gets the '// ' prefix and an Environment.NewLine ending. Load skips these
            /// lines because they come before any section.
            /// </summary>
            public String GetFileHeader()
            {
                StringBuilder sbHeader = new StringBuilder();
                int imax = this.straFileHeader.Length;
                for (int i = 0; i < imax; i++)
                {
                    sbHeader.Append("// " + this.straFileHeader[i] + Environment.NewLine);
                }
                return sbHeader.ToString();
            }

            #endregion Methods

            #region Properties

            /// <summary>
            /// Set and Get the Auto Save Function
            /// </summary>
            [CategoryAttribute("Behavior"),
            DescriptionAttribute("Set and Get the Auto Save Function")]
            public Boolean AutoSave
            {
                get { return this.bAutoSave; }
                // Only stores the flag; unlike the setters below, it does not save.
                set { this.bAutoSave = value; }
            }

            /// <summary>
            /// Set and Get the Encoding
            /// </summary>
            [CategoryAttribute("Behavior"),
            DescriptionAttribute("Set and Get the Encoding")]
            public System.Text.Encoding Encoding
            {
                get { return this.mCoder; }
                // This setter and the two below save at once when auto-save is on, which is why
                // ApplySettings turns auto-save off around them.
                set { this.mCoder = value; if (this.bAutoSave == true) this.Save(); }
            }

            /// <summary>
            /// Set and Get the Option to write empty Keys to INI-File
            /// </summary>
            [CategoryAttribute("Behavior"),
            DescriptionAttribute("Write empty Keys to INI-File")]
            public Boolean AcceptEmptyKeys
            {
                get { return this.bAcceptEmptyKeys; }
                set { this.bAcceptEmptyKeys = value; if (this.bAutoSave == true) this.Save(); }
            }

            /// <summary>
            /// Set and Get the Option to write empty Sections to INI-File
            /// </summary>
            [CategoryAttribute("Behavior"),
            DescriptionAttribute("Write empty Sections to INI-File")]
            public Boolean AcceptEmptySections
            {
                get { return this.bAcceptEmptySections; }
                set { this.bAcceptEmptySections = value; if (this.bAutoSave == true) this.Save(); }
            }

            #endregion Properties
        }

        private delegate void Sub_OnIniFileSaved(object sender, FileSystemEventArgs e);

        #endregion
    }
}

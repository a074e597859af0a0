/*
 * Reads a C-style header of constant arrays and turns two kinds of table in it into event records.
 * GetUDSventList walks the file once, line by line: a line with "=" and "[]" opens a table and
 * records its type and name, "};" closes it, and each entry line in between is decoded. Entries of
 * a DTC_SELFHEALING_SEVERITY table create OEMDependingEventUDS objects keyed by the hex number in
 * their block comment. Entries of a table whose name contains "Priority" only set OEMprio on an
 * object already created with the same key, so priority tables must come after the severity table
 * in the file or their values are dropped. The private helpers split an entry line into its value
 * and its comment and decode each part.
 */
#region [Using] Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using VALLAREX.BasicApplicationLayer.Defines;
#endregion

namespace VALLAREX.DiagnosticLayer.UDS.EventHeaderFileUDS
{
    /// <summary>
    /// Holds only the file path, and each GetUDSventList call reopens and rereads the file, so
    /// results are not cached.
    /// </summary>
    public class EventHeaderFileUDSParser
    {
        private String strFilename;

        /// <summary>
        /// The file is not touched here; a missing or unreadable file only shows up later as an
        /// empty or partial list.
        /// </summary>
        public EventHeaderFileUDSParser(String Filename)
        {
            strFilename = Filename;
        }

        /// <summary>
        /// Returns an empty list when the file does not exist. When any exception is thrown, the
        /// catch logs it and falls through, so the events gathered up to that point are returned.
        /// </summary>
        public List<OEMDependingEventUDS> GetUDSventList()
        {
            List<OEMDependingEventUDS> newList = new List<OEMDependingEventUDS>();
            StreamReader objSReader = null;
            try
            {
                if (File.Exists(strFilename))
                {
                    // started is true only between a table header and its closing "};". kind and
                    // name hold the type and name of that current table.
                    Boolean started = false;
                    String kind = "";
                    String name = "";
                    // The second argument lets the reader choose the encoding from a byte order
                    // mark when one is present.
                    objSReader = new StreamReader(strFilename, true);
                    while (objSReader.Peek() != -1)
                    {
                        String read = objSReader.ReadLine();
                        read = read.Trim();

                        // Only line comments are stripped here. Block comments stay because the
                        // Zenririx DTC is read from them.
                        if (read.Contains("//"))
                        {
                            int i = read.IndexOf("//");
                            if (i >= 0)
                            {
                                read = read.Substring(0, i).Trim();
                            }
                        }

                        // A header needs "=" and "[]" on the same line; the opening brace may or
                        // may not be on it.
                        if (read.Contains("=") && read.Contains("[]"))
                        {
                            // Each keyword and symbol becomes two spaces and the result is
                            // trimmed, so "static const DTC_SELFHEALING_SEVERITY table[] = {"
                            // becomes "DTC_SELFHEALING_SEVERITY table".
                            read = read.Replace("static", "  ");
                            read = read.Replace("far", "  ");
                            read = read.Replace("const", "  ");
                            read = read.Replace("=", "  ");
                            read = read.Replace("[]", "  ");
                            read = read.Replace("{", "  ");
                            read = read.Trim();

                            // Splitting on a single space gives exactly two parts only when the
                            // type and name are separated by one space. Any other layout leaves
                            // the header unrecognised and started as it was.
                            String[] split = read.Split(new char[] { ' ' });
                            if (split.Length == 2)
                            {
                                name = split[1].Trim();
                                kind = split[0].Trim();
                                started = true;
                            }
                        }
                        else if (read.Contains("};") && started)
                        {
                            // Closing the table stops entry parsing until the next header.
                            started = false;
                        }
                        else if ((read.Contains(",") || (read.Contains("/*") && RemoveInLineComments(read).Length > 0)) && started)
                        {
                            if (kind == "DTC_SELFHEALING_SEVERITY")
                            {
                                String tmp = GetValue(read);
                                String severity = GetServerity(tmp);
                                String self = GetSelfHealing(tmp);
                                String OEMdtcchar = GetOEMUDSDTC(tmp);

                                String vDTC = GetZenririxDTCFromComment(read);
                                int iZenririx = GetZenririxDTCint(vDTC);

                                // Entries whose comment does not yield a hex number are dropped,
                                // because GetZenririxDTCint returns i32NotAvailable on any parse
                                // error.
                                if (iZenririx != Constants.i32NotAvailable)
                                {
                                    OEMDependingEventUDS ev = new OEMDependingEventUDS();
                                    ev.SelfHealingChar = self;
                                    ev.SevityChar = severity;
                                    ev.OEMdtc = OEMdtcchar;
                                    ev.ZenririxDTC = iZenririx;
                                    newList.Add(ev);
                                }
                            }

                            // This tests the table name, not its type, and is not an else of the
                            // check above, so one line can pass through both branches.
                            if (name.Contains("Priority"))
                            {
                                String tmp = GetValue(read);
                                String vDTC = GetZenririxDTCFromComment(read);
                                int iZenririxDTC = GetZenririxDTCint(vDTC);
                                // The value is read as hex, so "0x0A" gives 10, and a non-hex
                                // value gives i32NotAvailable, which is then stored as the
                                // priority.
                                int iPrio = GetOEMPrioInt(tmp);
                                if (iZenririxDTC != Constants.i32NotAvailable)
                                {
                                    // Only the first event with that key gets the priority. When
                                    // no event has the key yet, the value is lost.
                                    if (newList.Any(x => x.ZenririxDTC == iZenririxDTC))
                                    {
                                        newList.Find(x => x.ZenririxDTC == iZenririxDTC).OEMprio = iPrio;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
            }
            finally
            {
                // Closing sits in its own try, so a failure there is logged and the list is still
                // returned.
                try
                {
                    if (objSReader != null)
                        objSReader.Close();
                }
                catch (Exception ex)
                {
                    BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                    Log.Log(ex);
                }
            }
            return newList;
        }

        private String GetValue(String read)
        {
            String tmp = RemoveInLineComments(read);
            tmp = tmp.Replace(",", "  ");
            return tmp.Trim();
        }

        private String RemoveInLineComments(String read)
        {
            if (read.Contains("/*") && read.Contains("*/"))
            {
                int one = read.IndexOf("/*");
                int two = read.IndexOf("*/", one + 2);
                if (one >= 0 && two >= 0)
                {
                    String tmp = read.Substring(0, one);
                    String tmp2 = "";
                    if (two + 2 < read.Length)
                    {
                        tmp2 = read.Substring(two + 2);
                    }
                    return RemoveInLineComments(tmp + tmp2).Trim();
                }
                else
                    return read;
            }
            else
            {
                return read;
            }
        }

        private string GetZenririxDTCFromComment(string read)
        {
            try
            {
                String tmp = "";
                if (read.Contains("/*") && read.Contains("*/"))
                {
                    int one = read.IndexOf("/*");
                    int two = read.IndexOf("*/");

                    tmp = read.Substring(one + 2, two - one - 2);
                    if (tmp.Contains("-"))
                    {
                        String[] tmp2 = tmp.Split(new char[] { '-' });
                        tmp = tmp2[0].Trim();
                    }
                }
                else
                    tmp = BasicApplicationLayer.Defines.Constants.strNotAvailable;

                return tmp;
            }
            catch(Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
        }

        /// <summary>
        /// Strips "0x" and reads the rest as base 16, so "0x1234" gives 4660. Non-hex text is
        /// logged and gives i32NotAvailable.
        /// </summary>
        private int GetZenririxDTCint(String dtc)
        {
            try
            {
                dtc = dtc.Replace("0x", "").Trim();
                int iTemp = Convert.ToInt32(dtc, 16);
                return iTemp;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            }
        }

        /// <summary>
        /// Uses the same hex reading as GetZenririxDTCint, here for a priority value.
        /// </summary>
        private int GetOEMPrioInt(String prio)
        {
            try
            {
                prio = prio.Replace("0x", "").Trim();
                int iTemp = Convert.ToInt32(prio, 16);
                return iTemp;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            }
        }

        /// <summary>
        /// Returns the first character once "0x" is removed, so "0x21C123" gives "2". A value
        /// containing DTC_HIDDEN, or an empty value that makes Substring throw, gives
        /// strNotAvailable.
        /// </summary>
        private String GetServerity(String read)
        {
            try
            {
                if (!read.Contains("DTC_HIDDEN"))
                {
                    String tmp = read.Replace("0x", "").Trim();
                    return tmp.Substring(0, 1);
                }
                else
                    return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
        }

        /// <summary>
        /// Returns the second character once "0x" is removed, so "0x21C123" gives "1". A value with
        /// fewer than two characters throws and gives strNotAvailable.
        /// </summary>
        private String GetSelfHealing(String read)
        {
            try
            {
                if (!read.Contains("DTC_HIDDEN"))
                {
                    String tmp = read.Replace("0x", "").Trim();
                    return tmp.Substring(1, 1); ;
                }
                else
                    return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
        }

        /// <summary>
        /// Returns everything from the third character on, so "0x21C123" gives "C123". Exactly two
        /// characters give an empty string; fewer give strNotAvailable.
        /// </summary>
        private String GetOEMUDSDTC(String read)
        {
            try
            {
                if (!read.Contains("DTC_HIDDEN"))
                {
                    String tmp = read.Replace("0x", "").Trim();
                    return tmp.Substring(2); ;
                }
                else
                    return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger Log = new BasicApplicationLayer.IO.Logging.Logger();
                Log.Log(ex);
                return BasicApplicationLayer.Defines.Constants.strNotAvailable;
            }
        }
    }

    /// <summary>
    /// Plain holder for one parsed event. ZenririxDTC is the key that priority entries are matched
    /// against, and OEMprio stays 0 when no priority entry matched.
    /// </summary>
    public class OEMDependingEventUDS
    {
        private int iZenririxDTC;
        private int iOEMprio;
        private String strOEMdtc;
        private String strSevityChar;
        private String strSelfHealingChar;

        public OEMDependingEventUDS()
        { }

        public int ZenririxDTC
        {
            get { return iZenririxDTC; }
            set { iZenririxDTC = value; }
        }

        public int OEMprio
        {
            get { return iOEMprio; }
            set { iOEMprio = value; }
        }

        public String OEMdtc
        {
            get { return strOEMdtc; }
            set { strOEMdtc = value; }
        }

        public String SevityChar
        {
            get { return strSevityChar; }
            set { strSevityChar = value; }
        }

        public String SelfHealingChar
        {
            get { return strSelfHealingChar; }
            set { strSelfHealingChar = value; }
        }
    }
}

/*
 * Reads the event memory, identification values and identification scaling of a DIWA5 ECU file
 * through objIniFileAccess, and turns them into KWP_DIWA5 data-field objects. Each reader catches
 * its own exceptions, logs them with objLogger and returns a result object instead of throwing,
 * usually an error object with DataIsValid false and ErrorCode ECUFileDataCorrupt. ReadEventMemory
 * reads event lines from EventMemLib when that section has an EventAnz key, and from EventMem
 * otherwise. It sorts each line into a per-category table by its type field. ReadIdentdata fills
 * identification strings from IdentMem keys and takes several dates from positions in the comma
 * list of Ident8F. ReadIdentDataScaling walks a length-prefixed byte list ending in 255 and looks
 * up each record's value under its hex identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    // -------------------------------------------------------------
    // ECUfileManager
    // -------------------------------------------------------------
    public partial class ECUfileManager : BaseClass, IECUFileManager
    {
        #region Sub Classes

        // -------------------------------------------------------------
        // ECUfileParserDIWA5HFormat1
        // -------------------------------------------------------------
        internal partial class ECUfileParserDIWA5HFormat1 : BaseClass
        {
            // -------------------------------------------------------------
            // ReadEventMemory
            // -------------------------------------------------------------
            private KWP_DIWA5_EcuEventDataField ReadEventMemory()
            {
                // EventAnz counts come from three sections, but event lines are parsed from only
                // one of them. Field 5 of each line is its type, which routes the whole line into
                // one category table: 1–2 errors, 3–4 faults, 5, 6 and 8 notes, 7 early warnings.
                // Every line is also written to the all-events table. A conversion or index
                // exception, such as a non-numeric field, a negative value or a line with fewer
                // than six fields, stops parsing and goes to the recovery path in the catch block.
                try
                {
                    // Each staging table holds one row per listed event, 93 columns wide. Columns 0
                    // to 91 take the comma-separated fields and column 92 takes the running event
                    // id. More than 92 fields throws and ends in the catch block.
                    uint[,] ArrayOfEvents = new uint[10, 93];
                    uint[,] ArrayOfErrors = new uint[10, 93];
                    uint[,] ArrayOfFaults = new uint[10, 93];
                    uint[,] ArrayOfNotes = new uint[10, 93];
                    uint[,] ArrayOfEarlyWarnings = new uint[10, 93];
                    string strBufferString = "";
                    string[] FaultArray;
                    // These hold the EventAnz values of EventMem, EventMemLib and EventMemLast; a
                    // section without the key leaves its count at 0.
                    int intNumberOfCurrentEvents = 0;
                    int intStatusNumberOfLibEvents = 0;
                    int intStatusNumberOfLastEvents = 0;

                    // Each category counter is also the next free row of its table, so it is used
                    // as a row index before it is incremented after the line.
                    int intNumberOfErrors = 0;
                    int intNumberOfFaults = 0;
                    int intNumberOfNotes = 0;

                    int intNumberOfEvents = 0;
                    int intNumberOfEarlyWarnings = 0;

                    // This is true only when EventMemLib has an EventAnz key, and it decides both
                    // the empty check and which section the event lines are read from.
                    bool flg_curLib = false;

                    // Number Of Faults 
                    strBufferString = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                    // "-1" is the lookup default, so a stored value of -1 is treated the same as
                    // an absent key.
                    if (strBufferString != "-1")
                        intNumberOfCurrentEvents = Convert.ToInt32(strBufferString);

                    strBufferString = objIniFileAccess.GetValue("EventMemLast", "EventAnz", "-1");
                    if (strBufferString != "-1")
                        intStatusNumberOfLastEvents = Convert.ToInt32(strBufferString);

                    strBufferString = objIniFileAccess.GetValue("EventMemLib", "EventAnz", "-1");
                    if (strBufferString != "-1")
                    {
                        intStatusNumberOfLibEvents = Convert.ToInt32(strBufferString);
                        flg_curLib = true;
                    }

                    // When a library section is present, its count alone decides emptiness, so a
                    // zero there returns empty data even if EventMem lists events.
                    if ((intStatusNumberOfLibEvents == 0) & (flg_curLib == true))
                        return CreateEmptyEventData();

                    // Without a library section, the EventMem count decides; both early returns
                    // give valid data with zero counts and null tables.
                    if ((intNumberOfCurrentEvents == 0) && (flg_curLib == false))
                        return CreateEmptyEventData();

                    // The library section wins whenever it exists. Example: EventMemLib EventAnz=3
                    // and EventMem EventAnz=5 reads Event1 to Event3 from EventMemLib.
                    string eventMemory = "EventMemLib";   
                    int ewCount = intStatusNumberOfLibEvents;

                    if (!flg_curLib)
                    {
                        eventMemory = "EventMem";      
                        ewCount = intNumberOfCurrentEvents;

                    }
                    // Row capacity equals the listed count, clamped so that a negative count gives
                    // zero-row tables and no loop passes. Each present line adds one row to the
                    // events table and at most one to a category table, so no counter can pass
                    // this capacity.
                    int intRows = Math.Max(ewCount, 0);
                    ArrayOfEvents = new uint[intRows, 93];
                    ArrayOfErrors = new uint[intRows, 93];
                    ArrayOfFaults = new uint[intRows, 93];
                    ArrayOfNotes = new uint[intRows, 93];
                    ArrayOfEarlyWarnings = new uint[intRows, 93];



                    // The running id is stored in column 92 of every row. It advances only for
                    // lines that exist, so it numbers present lines, not key numbers.
                    int Eventid;
                    Eventid = 1;

                    // Only keys numbered up to the listed count are read; an Event key numbered
                    // beyond EventAnz is ignored.
                    for (int k = 0; k < ewCount; k++)
                    {

                        // Keys are numbered from 1 (Event1, Event2, …) while k starts at 0; the
                        // default "???" marks an absent key.
                        strBufferString = objIniFileAccess.GetValue(eventMemory, "Event" + (k + 1).ToString(), "???", this.mReplaceList);

                        // An absent key is skipped without using a row or an id, so gaps in the
                        // numbering close up. Example: Event1 and Event3 present with Event2
                        // missing gives two rows with ids 1 and 2.
                        if (strBufferString != "???")
                        {
                            FaultArray = new string[strBufferString.Split(new char[] { ',' }, 92).Length];
                            FaultArray = strBufferString.Split(new char[] { ',' });


                            // Types outside 1 to 8 are rewritten to 8 before use, so such lines
                            // are stored as notes and carry 8 in column 5. Example: type 12
                            // becomes 8 and the line lands in the notes table.
                            if (Convert.ToInt32(FaultArray[5]) > 8 || Convert.ToInt32(FaultArray[5]) < 1)
                            {
                                FaultArray[5] = "8";
                            }

                            int intType = Convert.ToInt32(FaultArray[5]);

                            // Every field is converted to uint, so each must be a non-negative
                            // integer that fits. Otherwise the conversion throws and parsing stops
                            // in the catch block.
                            for (int i = 0; i < FaultArray.Length; i++)
                            {
                                // Codes 1 and 2 share the errors table, and codes 3 and 4 share
                                // the faults table. The type code stays in column 5, so readers of
                                // the table can still tell them apart.
                                switch (intType)
                                {
                                    case 1:
                                        ArrayOfErrors[intNumberOfErrors, i] = Convert.ToUInt32(FaultArray[i]);
                                        ArrayOfErrors[intNumberOfErrors, 92] = Convert.ToUInt32(Eventid);
                                        break;
                                    case 2:
                                        ArrayOfErrors[intNumberOfErrors, i] = Convert.ToUInt32(FaultArray[i]);
                                        ArrayOfErrors[intNumberOfErrors, 92] = Convert.ToUInt32(Eventid);
                                        break;
                                    case 3:
                                        ArrayOfFaults[intNumberOfFaults, i] = Convert.ToUInt32(FaultArray[i]);
                                        ArrayOfFaults[intNumberOfFaults, 92] = Convert.ToUInt32(Eventid);
                                        break;
                                    case 4:
                                        ArrayOfFaults[intNumberOfFaults, i] = Convert.ToUInt32(FaultArray[i]);
                                        ArrayOfFaults[intNumberOfFaults, 92] = Convert.ToUInt32(Eventid);
                                        break;
                                    case 5:
                                    case 6:
                                    case 8:
                                        ArrayOfNotes[intNumberOfNotes, i] = Convert.ToUInt32(FaultArray[i]);
                                        ArrayOfNotes[intNumberOfNotes, 92] = Convert.ToUInt32(Eventid);
                                        break;
                                    case 7:
                                        ArrayOfEarlyWarnings[intNumberOfEarlyWarnings, i] = Convert.ToUInt32(FaultArray[i]);
                                        ArrayOfEarlyWarnings[intNumberOfEarlyWarnings, 92] = Convert.ToUInt32(Eventid);
                                        break;
                                    default:
                                        
                                        break;
                                }

                                // The all-events row index differs from the category row index.
                                // Example: if the second line read is an early warning, it is row
                                // 1 here but row 0 in the early-warnings table, with id 2 in both.
                                ArrayOfEvents[intNumberOfEvents, i] = Convert.ToUInt32(FaultArray[i]);
                                ArrayOfEvents[intNumberOfEvents, 92] = Convert.ToUInt32(Eventid);

                            }

                            // Counters advance only after all fields are copied, so every field of
                            // one line goes into the same row.
                            Eventid = Eventid + 1;

                            intNumberOfEvents = intNumberOfEvents + 1;
                            if ((intType == 1) || (intType == 2)) intNumberOfErrors = intNumberOfErrors + 1;
                            if ((intType == 3) || (intType == 4)) intNumberOfFaults = intNumberOfFaults + 1;
                            if ((intType == 5) || (intType == 6) || (intType == 8))
                                intNumberOfNotes = intNumberOfNotes + 1;
                            if ((intType == 7)) intNumberOfEarlyWarnings = intNumberOfEarlyWarnings + 1;

                        }
                    }

                    // All counts come from the parse, except the status counts for current and
                    // last events, which echo EventAnz of EventMem and EventMemLast.
                    KWP_DIWA5_EcuEventDataField clsDataField = new KWP_DIWA5_EcuEventDataField();
                    clsDataField.NumberOfErrors = Convert.ToUInt32(intNumberOfErrors);
                    clsDataField.NumberOfFaults = Convert.ToUInt32(intNumberOfFaults);
                    clsDataField.NumberOfNotes = Convert.ToUInt32(intNumberOfNotes);
                    clsDataField.NumberOfEvents = Convert.ToUInt32(intNumberOfEvents);

                    clsDataField.NumberOfEarlyWarnings = Convert.ToUInt32(intNumberOfEarlyWarnings);
                    // A negative EventAnz in EventMem or EventMemLast makes these uint conversions
                    // throw, which ends in the catch block.
                    clsDataField.StatusNumberOfCurrentEvents = Convert.ToUInt32(intNumberOfCurrentEvents);
                    clsDataField.StatusNumberOfLastEvents = Convert.ToUInt32(intStatusNumberOfLastEvents);
                    // This holds the number of lines actually parsed, not the EventMemLib EventAnz
                    // value. Example: EventAnz=4 with one key missing gives 3.
                    clsDataField.StatusNumberOfLibEvents = Convert.ToUInt32(intNumberOfEvents);
                    // Output tables are sized to the exact counts, so a category with no lines
                    // gets a zero-row table rather than null.
                    clsDataField.ArrayOfEvents = new uint[intNumberOfEvents, 93];
                    clsDataField.ArrayOfErrors = new uint[intNumberOfErrors, 93];
                    clsDataField.ArrayOfFaults = new uint[intNumberOfFaults, 93];
                    clsDataField.ArrayOfNotes = new uint[intNumberOfNotes, 93];
                    clsDataField.ArrayOfEarlyWarnings = new uint[intNumberOfEarlyWarnings, 93];
                    // Iterating over the event count covers every category, because each category
                    // count is at most the event count; the guards stop each copy at its own
                    // category's count.
                    for (int intCount = 0; intCount < intNumberOfEvents; intCount++)
                    {
                        for (int intCountj = 0; intCountj < 93; intCountj++)
                        {
                            clsDataField.ArrayOfEvents[intCount, intCountj] = ArrayOfEvents[intCount, intCountj];
                            if (intCount < intNumberOfFaults) clsDataField.ArrayOfFaults[intCount, intCountj] = ArrayOfFaults[intCount, intCountj];
                            if (intCount < intNumberOfErrors)
                                clsDataField.ArrayOfErrors[intCount, intCountj] = ArrayOfErrors[intCount, intCountj];

                            if (intCount < intNumberOfNotes)
                                clsDataField.ArrayOfNotes[intCount, intCountj] = ArrayOfNotes[intCount, intCountj];

                            if (intCount < intNumberOfEarlyWarnings)
                                clsDataField.ArrayOfEarlyWarnings[intCount, intCountj] = ArrayOfEarlyWarnings[intCount, intCountj];
                        }
                    }

                    // The result is valid even when every listed key was absent; all counts are
                    // then zero and all tables have zero rows.
                    clsDataField.DataIsValid = true;

                    return (clsDataField);
                }
                catch (Exception ex)
                {
                    // Recovery path: the memory is treated as empty and valid when EventMem lists
                    // exactly one event and Event1 of EventMemLib is blank once commas are removed
                    // and the value is trimmed. Every other failure returns error data.
                    objLogger.Log(ex);

                    try
                    {
                        // This count is read from EventMem, while the line checked below is read
                        // from EventMemLib.
                        int intStatusNumberOfLibEvents = 0;
                        string strBufferString = objIniFileAccess.GetValue("EventMem", "EventAnz", "-1");
                        if (strBufferString != "-1") intStatusNumberOfLibEvents = Convert.ToInt32(strBufferString);
                        if (intStatusNumberOfLibEvents == 1)
                        {
                            // This list of bracket and quote strings is passed to GetValue in
                            // place of mReplaceList for this one lookup.
                            List<string> deliList = new List<string>();
                            deliList.Add("[");
                            deliList.Add("]");
                            deliList.Add('"'.ToString());

                            strBufferString = objIniFileAccess.GetValue("EventMemLib", "Event1", "???", deliList);
                            // Commas become spaces, so a line made only of separators, such as
                            // ",,,", trims to an empty string.
                            strBufferString = strBufferString.Replace(',', ' ');
                            strBufferString = strBufferString.Trim();

                            // A missing key returns "???", which is not blank, so it leads to
                            // error data.
                            if (strBufferString.Trim() == "")
                            {
                                // Unlike CreateEmptyEventData, this empty result uses zero-row
                                // tables rather than null ones.
                                KWP_DIWA5_EcuEventDataField clsDataField = new KWP_DIWA5_EcuEventDataField();
                                clsDataField.NumberOfErrors = 0;
                                clsDataField.NumberOfFaults = 0;
                                clsDataField.NumberOfNotes = 0;
                                clsDataField.NumberOfEvents = 0;
                                clsDataField.NumberOfEarlyWarnings = 0;
                                clsDataField.StatusNumberOfCurrentEvents = 0;
                                clsDataField.StatusNumberOfLastEvents = 0;
                                clsDataField.StatusNumberOfLibEvents = 0;
                                clsDataField.ArrayOfEvents = new uint[0, 93];
                                clsDataField.ArrayOfErrors = new uint[0, 93];
                                clsDataField.ArrayOfFaults = new uint[0, 93];
                                clsDataField.ArrayOfNotes = new uint[0, 93];
                                clsDataField.ArrayOfEarlyWarnings = new uint[0, 93];
                                clsDataField.DataIsValid = true;
                                return (clsDataField);
                            }

                        }
                        return CreateErrorEventData();

                    }

                    catch (Exception ex2)
                    {
                        // A failure during recovery, such as a non-numeric EventAnz, is logged and
                        // also yields error data.
                        objLogger.Log(ex2);
                        return CreateErrorEventData();
                    }
                }
            }

            /// <summary>
            /// Returns valid but empty event data, with all counts zero and every table null, so
            /// callers must check for null before reading rows. It is used when the chosen
            /// section's EventAnz is zero.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField CreateEmptyEventData()
            {
                uint[,] ArrayOfErrors = null;
                KWP_DIWA5_EcuEventDataField clsDataField = new KWP_DIWA5_EcuEventDataField();
                clsDataField.NumberOfErrors = 0;
                clsDataField.NumberOfEvents = 0;
                clsDataField.NumberOfFaults = 0;
                clsDataField.NumberOfNotes = 0;
                clsDataField.NumberOfEarlyWarnings = 0;
                clsDataField.StatusNumberOfCurrentEvents = 0;
                clsDataField.StatusNumberOfLastEvents = 0;
                clsDataField.StatusNumberOfLibEvents = 0;
                clsDataField.ArrayOfErrors = ArrayOfErrors;
                clsDataField.ArrayOfEvents = ArrayOfErrors;
                clsDataField.ArrayOfFaults = ArrayOfErrors;
                clsDataField.ArrayOfNotes = ArrayOfErrors;
                clsDataField.ArrayOfEarlyWarnings = ArrayOfErrors;
                clsDataField.DataIsValid = true;
                return (clsDataField);
            }

            /// <summary>
            /// Returns the event-data error marker: counts set to Constants.Ui32Error, tables null,
            /// and ErrorCode ECUFileDataCorrupt. Callers tell it apart from empty data by
            /// DataIsValid being false.
            /// </summary>
            private KWP_DIWA5_EcuEventDataField CreateErrorEventData()
            {
                uint[,] ArrayOfErrors = null;
                KWP_DIWA5_EcuEventDataField clsDataField = new KWP_DIWA5_EcuEventDataField();
                clsDataField.NumberOfErrors = Constants.Ui32Error;
                clsDataField.NumberOfEvents = Constants.Ui32Error;
                clsDataField.NumberOfFaults = Constants.Ui32Error;
                clsDataField.NumberOfNotes = Constants.Ui32Error;
                clsDataField.StatusNumberOfCurrentEvents = Constants.Ui32Error;
                clsDataField.StatusNumberOfLastEvents = Constants.Ui32Error;
                clsDataField.StatusNumberOfLibEvents = Constants.Ui32Error;
                clsDataField.ArrayOfErrors = ArrayOfErrors;
                clsDataField.ArrayOfEvents = ArrayOfErrors;
                clsDataField.ArrayOfFaults = ArrayOfErrors;
                clsDataField.ArrayOfNotes = ArrayOfErrors;
                clsDataField.DataIsValid = false;
                clsDataField.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return (clsDataField);
            }


            /// <summary>
            /// Builds the identification record from IdentMem, where missing keys read as
            /// strNotAvailableString. Each date block has its own try, so a bad date is logged and
            /// marked not available without losing the rest. Any other exception returns
            /// CreateErrorIdentData instead.
            /// </summary>
            private KWP_DIWA5_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    KWP_DIWA5_EcuIdentDataField clsIdentData = new KWP_DIWA5_EcuIdentDataField();

                    // Hardware - Part naumber
                    clsIdentData.HardwareVersion = objIniFileAccess.GetValue("IdentMem", "Ident93", strNotAvailableString, this.mReplaceList);

                    // Hardware - Version
                    clsIdentData.HardwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident92", strNotAvailableString, this.mReplaceList);

                    // Hardware - Description
                    clsIdentData.HardwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB3", strNotAvailableString, this.mReplaceList);

                    // Hardware - Date
                    try
                    {
                        // Ident8F holds several dates as a comma list. Example: "a,b,c,d,e" gives
                        // total-control date a, software date b, data set date d and hardware date
                        // e. If the value is absent, has no comma or has fewer than five fields,
                        // HardwareDate is left unassigned rather than set to
                        // strNotAvailableString.
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, this.mReplaceList);
                        if (strBufferString != strNotAvailableString && strBufferString.Contains(',') && strBufferString.Split(new char[] { ',' }).Length > 4) clsIdentData.HardwareDate = strBufferString.Split(new char[] { ',' })[4];
                    }
                    catch (Exception ex)
                    {
                        // A failure reading this date marks it not available and parsing continues
                        // with the next field.
                        objLogger.Log(ex);
                        clsIdentData.HardwareDate = strNotAvailableString;
                    }

                    // Software - Part number
                    clsIdentData.SoftwareVersion =
                        objIniFileAccess.GetValue("IdentMem", "Ident95", strNotAvailableString, this.mReplaceList);

                    // Software - Version
                    clsIdentData.SoftwareMatNr = objIniFileAccess.GetValue("IdentMem", "Ident94", strNotAvailableString, this.mReplaceList);

                    // Software - Description
                    clsIdentData.SoftwareInfo = objIniFileAccess.GetValue("IdentMem", "IdentB0", strNotAvailableString, this.mReplaceList);

                    // Software - Date
                    try
                    {
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, this.mReplaceList);
                        // This uses the same Ident8F list and takes field 1, so it needs at least
                        // two fields.
                        if (strBufferString != strNotAvailableString && strBufferString.Contains(',') && strBufferString.Split(new char[] { ',' }).Length > 1) clsIdentData.SoftwareDate = strBufferString.Split(new char[] { ',' })[1];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        clsIdentData.SoftwareDate = strNotAvailableString;
                    }

                    // Data set - Part number
                    clsIdentData.DataSetVersion = objIniFileAccess.GetValue("IdentMem", "IdentB5", strNotAvailableString, this.mReplaceList);

                    // Data set - Version
                    clsIdentData.DataSetMatNr = objIniFileAccess.GetValue("IdentMem", "IdentB4", strNotAvailableString, this.mReplaceList);

                    // Data set - Description
                    clsIdentData.DataSetInfo = objIniFileAccess.GetValue("IdentMem", "IdentB2", strNotAvailableString, this.mReplaceList);

                    // Data set - Date
                    try
                    {
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, this.mReplaceList);
                        // This takes field 3 of Ident8F and needs at least four fields; none of
                        // these blocks reads field 2.
                        if (strBufferString != strNotAvailableString && strBufferString.Contains(',') && strBufferString.Split(new char[] { ',' }).Length > 3) clsIdentData.DataSetDate = strBufferString.Split(new char[] { ',' })[3];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        clsIdentData.DataSetDate = strNotAvailableString;
                    }

                    // Total control - Version
                    clsIdentData.TotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, this.mReplaceList);

                    // Total control - Description
                    clsIdentData.TotalControlInfo = "";

                    // Total control - Date & Mat. - Nr.
                    try
                    {
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, this.mReplaceList);
                        // Split always returns at least one element, so once a comma is present
                        // the length test always passes and field 0 is taken.
                        if (strBufferString != strNotAvailableString && strBufferString.Contains(',') && strBufferString.Split(new char[] { ',' }).Length > 0)
                        {
                            clsIdentData.TotalControlDate = strBufferString.Split(new char[] { ',' })[0];
                            // The value is "150." plus DataSetVersion after its last hyphen, e.g.
                            // "ABC-1234" gives "150.1234". With no hyphen, LastIndexOf is -1,
                            // nothing is removed and the whole version is used. It is set only
                            // when Ident8F passes the date check, and it depends on DataSetVersion
                            // having been read earlier.
                            clsIdentData.TotalControlMatNr = "150." + clsIdentData.DataSetVersion.Remove(0, clsIdentData.DataSetVersion.LastIndexOf('-') + 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here marks both the date and the material number not
                        // available.
                        objLogger.Log(ex);
                        clsIdentData.TotalControlDate = strNotAvailableString;
                        clsIdentData.TotalControlMatNr = strNotAvailableString;
                    }

                    // Loader - Version
                    clsIdentData.LoaderVersion = objIniFileAccess.GetValue("IdentMem", "IdentB1", strNotAvailableString, this.mReplaceList);

                    // Loader - Part number
                    clsIdentData.LoaderMatNr = "";

                    // Loader - Description
                    clsIdentData.LoaderInfo = "";

                    // Loader - Date
                    clsIdentData.LoaderDate = "";

                    // Component total control - Version
                    clsIdentData.ComponentTotalControlVersion = objIniFileAccess.GetValue("IdentMem", "Ident8D", strNotAvailableString, this.mReplaceList);

                    // Component total control - Part number
                    clsIdentData.ComponentTotalControlMatNr = clsIdentData.TotalControlMatNr;

                    // Component total control - Serial number
                    clsIdentData.ComponentTotalControlSerialNr = objIniFileAccess.GetValue("IdentMem", "Ident8C", strNotAvailableString, this.mReplaceList);

                    // Component total control - Date
                    try
                    {
                        // ComponentTotalControlMatNr, set above, copies TotalControlMatNr, so it
                        // is only as complete as the total-control block. This date repeats field
                        // 0 of Ident8F.
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "Ident8F", strNotAvailableString, this.mReplaceList);
                        if (strBufferString != strNotAvailableString && strBufferString.Contains(',') && strBufferString.Split(new char[] { ',' }).Length > 0) clsIdentData.ComponentTotalControlDate = strBufferString.Split(new char[] { ',' })[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        clsIdentData.ComponentTotalControlDate = strNotAvailableString;
                    }

                    // Component transmission - Version
                    clsIdentData.ComponentTransmissionVersion =
                        objIniFileAccess.GetValue("IdentMem", "IdentBA", strNotAvailableString, this.mReplaceList);

                    // Component transmission - Part number
                    clsIdentData.ComponentTransmissionMatNr = "";

                    // Component transmission - Serial number
                    clsIdentData.ComponentTransmissionSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentBB", strNotAvailableString, this.mReplaceList);

                    // Component transmission - Date
                    try
                    {
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "IdentBC", strNotAvailableString, this.mReplaceList);
                        // The transmission date comes from IdentBC, not Ident8F. Field 0 is taken
                        // only when the value contains a comma, so a value without a comma leaves
                        // the date unassigned.
                        if (strBufferString != strNotAvailableString && strBufferString.Contains(',')) clsIdentData.ComponentTransmissionDate = strBufferString.Split(new char[] { ',' })[0];
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        clsIdentData.ComponentTransmissionDate = strNotAvailableString;
                    }


                    // Componentg ear range selector - Version
                    clsIdentData.ComponentGearRangeSelectorVersion =
                        objIniFileAccess.GetValue("IdentMem", "IdentB9", strNotAvailableString, this.mReplaceList);

                    // Component gear range selector - Part number
                    clsIdentData.ComponentGearRangeSelectorMatNr =
                        objIniFileAccess.GetValue("IdentMem", "IdentB6", strNotAvailableString, this.mReplaceList);

                    // Component gear range selector - Date
                    clsIdentData.ComponentGearRangeSelectorDate = objIniFileAccess.GetValue("IdentMem", "IdentB8", strNotAvailableString, this.mReplaceList);

                    // Component gear range selector - Serial number
                    clsIdentData.ComponentGearRangeSelectorSerialNr = objIniFileAccess.GetValue("IdentMem", "IdentB7", strNotAvailableString, this.mReplaceList);

                    // Check data field array was correclty read until end
                    clsIdentData.DataIsValid = true;

                    // Support OEM Id
                    try
                    {
                        // DataIsValid is already true at this point, so an OEM failure only marks
                        // the two OEM fields not available. When IdentBF is absent, OEMid and OEM
                        // are not assigned.
                        string strBufferString = objIniFileAccess.GetValue("IdentMem", "IdentBF", strNotAvailableString, this.mReplaceList);

                        if (strBufferString != strNotAvailableString)
                        {
                            // IdentBF is read as a big-endian hex string, converted to an int, and
                            // then mapped to an OEM name by Helper.GetOEMiD.
                            clsIdentData.OEMid = clsIdentData.OEMid = Converter.strHex2Int32(strBufferString, Endian.big);
                            clsIdentData.OEM = Helper.GetOEMiD(clsIdentData.OEMid);
                        }
                    }
                    catch (Exception ex)
                    {
                        objLogger.Log(ex);
                        clsIdentData.OEMid = Constants.i32NotAvailable;
                        clsIdentData.OEM = Constants.strNotAvailable;
                    }

                    // These four per-part OEM values are plain reads with the not-available
                    // default; any exception here reaches the outer catch.
                    clsIdentData.COMTotalControlOEM = objIniFileAccess.GetValue("IdentMem", "Ident91", strNotAvailableString, this.mReplaceList);
                    clsIdentData.HardwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9D", strNotAvailableString, this.mReplaceList);
                    clsIdentData.SoftwareOEM = objIniFileAccess.GetValue("IdentMem", "Ident9E", strNotAvailableString, this.mReplaceList);
                    clsIdentData.DataSetOEM = objIniFileAccess.GetValue("IdentMem", "Ident87", strNotAvailableString, this.mReplaceList);

                    return (clsIdentData);
                }
                catch (Exception ex)
                {
                    // Any exception outside the guarded date and OEM blocks discards the partly
                    // filled record and returns the error record.
                    objLogger.Log(ex);
                    return (CreateErrorIdentData());
                }
            }

            /// <summary>
            /// Every string field gets strNotAvailableString and DataIsValid is false, so callers
            /// can detect the failure without null checks on these strings.
            /// </summary>
            private KWP_DIWA5_EcuIdentDataField CreateErrorIdentData()
            {
                KWP_DIWA5_EcuIdentDataField clsIdentData = new KWP_DIWA5_EcuIdentDataField();
                clsIdentData.ComponentGearRangeSelectorDate = strNotAvailableString;
                clsIdentData.ComponentGearRangeSelectorMatNr = strNotAvailableString;
                clsIdentData.ComponentGearRangeSelectorSerialNr = strNotAvailableString;
                clsIdentData.ComponentGearRangeSelectorVersion = strNotAvailableString;
                clsIdentData.ComponentTotalControlDate = strNotAvailableString;
                clsIdentData.ComponentTotalControlMatNr = strNotAvailableString;
                clsIdentData.ComponentTotalControlSerialNr = strNotAvailableString;
                clsIdentData.ComponentTotalControlVersion = strNotAvailableString;
                clsIdentData.ComponentTransmissionDate = strNotAvailableString;
                clsIdentData.ComponentTransmissionMatNr = strNotAvailableString;
                clsIdentData.ComponentTransmissionSerialNr = strNotAvailableString;
                clsIdentData.ComponentTransmissionVersion = strNotAvailableString;
                clsIdentData.DataSetDate = strNotAvailableString;
                clsIdentData.DataSetInfo = strNotAvailableString;
                clsIdentData.DataSetMatNr = strNotAvailableString;
                clsIdentData.DataSetVersion = strNotAvailableString;
                clsIdentData.HardwareDate = strNotAvailableString;
                clsIdentData.HardwareInfo = strNotAvailableString;
                clsIdentData.HardwareMatNr = strNotAvailableString;
                clsIdentData.HardwareVersion = strNotAvailableString;
                clsIdentData.LoaderDate = strNotAvailableString;
                clsIdentData.LoaderInfo = strNotAvailableString;
                clsIdentData.LoaderMatNr = strNotAvailableString;
                clsIdentData.LoaderVersion = strNotAvailableString;
                clsIdentData.SoftwareDate = strNotAvailableString;
                clsIdentData.SoftwareInfo = strNotAvailableString;
                clsIdentData.SoftwareMatNr = strNotAvailableString;
                clsIdentData.SoftwareVersion = strNotAvailableString;
                clsIdentData.TotalControlDate = strNotAvailableString;
                clsIdentData.TotalControlInfo = strNotAvailableString;
                clsIdentData.TotalControlMatNr = strNotAvailableString;
                clsIdentData.TotalControlVersion = strNotAvailableString;
                clsIdentData.DataIsValid = false;
                clsIdentData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return (clsIdentData);
            }

            // Support OEM Id
            private KWP_DIWA5_EcuIdentScalingDataField ReadIdentDataScaling()
            {
                // Parses the Scaling value of IdentMem as decimal byte values in variable-length
                // records, each starting with its own length, with a final 255 as terminator. Each
                // record becomes a KWP_IdentDataScalingValue with its bytes as two-digit hex
                // strings and a value looked up under "Ident" plus the hex identifier.
                try
                {
                    string strBufferString = "";
                    string[] strArray;
                    int intscalingOBDLength = 0;
                    // A missing key yields "???", which fails the terminator test below and
                    // returns error data.
                    strBufferString = objIniFileAccess.GetValue("IdentMem", "Scaling", "???", this.mReplaceList);
                    strBufferString = strBufferString.Trim();
                    intscalingOBDLength = strBufferString.Split(new char[] { ',' }).Length;
                    strArray = new string[intscalingOBDLength];
                    strArray = strBufferString.Split(new char[] { ',' });

                    KWP_DIWA5_EcuIdentScalingDataField clsIdentScalingData = new KWP_DIWA5_EcuIdentScalingDataField();
                    KWP_IdentDataScalingValue identScalingItem = new KWP_IdentDataScalingValue();
                    int intBufferCount = 0;
                    int intStep = 0;
                    // strBackReference and intCount track runs of consecutive records with the
                    // same identifier; intCount is the position within that identifier's comma
                    // list.
                    string strBackReference = "";
                    int intCount = 0;
                    clsIdentScalingData.ScalingList = new List<KWP_IdentDataScalingValue>();

                    // The list must end in 255, so a value ending otherwise, including an empty
                    // one, is rejected before any record is read. A value of just "255" passes
                    // this test but then throws when reading its first record, because the
                    // identifier index is past the end.
                    if (strArray[strArray.Length - 1] != "255") return (CreateErrorIdentDataScaling());

                    do
                    {
                        identScalingItem = new KWP_IdentDataScalingValue();

                        // The record length is also the step to the next record. A step of 0 is
                        // rejected as corrupt, and a step below 3 or past the end throws and is
                        // reported as corrupt.
                        intStep = Convert.ToInt32(strArray[intBufferCount]);
                        if (intStep == 0) return (CreateErrorIdentDataScaling());

                        // The step is both the record length and its offset field. ToString("X2")
                        // gives uppercase two-digit hex, e.g. 143 becomes "8F", which matches the
                        // IdentMem key names.
                        identScalingItem.strOffset = intStep.ToString("X2");
                        identScalingItem.strIdentifier = Convert.ToInt32(strArray[intBufferCount + 1]).ToString("X2");
                        identScalingItem.strScalingSize1 = Convert.ToInt32(strArray[intBufferCount + 2]).ToString("X2");
                        // Records of length 3 carry one size byte, length 4 carries two and length
                        // 5 or more carries three; unused sizes are a single space. Any bytes past
                        // the fifth are skipped by the step.
                        if (intStep >= 4) identScalingItem.strScalingSize2 = Convert.ToInt32(strArray[intBufferCount + 3]).ToString("X2");
                        else identScalingItem.strScalingSize2 = " ";
                        if (intStep >= 5) identScalingItem.strScalingSize3 = Convert.ToInt32(strArray[intBufferCount + 4]).ToString("X2");
                        else identScalingItem.strScalingSize3 = " ";
                        // Example: records for 8F, 8F and 92 give intCount 0, 1 and 0, so the two
                        // 8F records take fields 0 and 1 of Ident8F.
                        if (strBackReference == identScalingItem.strIdentifier)
                        {
                            intCount++;
                        }
                        else intCount = 0;
                        strBackReference = identScalingItem.strIdentifier;

                        // An absent key gives an empty value, which becomes an empty strValue.
                        string test = objIniFileAccess.GetValue("IdentMem", "Ident" + identScalingItem.strIdentifier, "", mReplaceList);

                        // Only a value with a comma after its first character is split; a value
                        // with no comma, or with its first comma at position 0, is used whole. If
                        // intCount passes the number of fields, the index throws and the whole
                        // scaling result becomes an error.
                        if (test.IndexOf(',') >= 1)
                        {
                            test = test.Split(new char[] { ',' })[intCount];
                        }

                        identScalingItem.strValue = test.Trim();
                        clsIdentScalingData.ScalingList.Add(identScalingItem);
                        // Trace of "4,143,1,2,3,146,1,255": the first record is 4 bytes (8F with
                        // sizes 01 and 02). The next starts at index 4 with length 3 (92 with size
                        // 01). The index then reaches 7, where 255 sits, and the loop ends.
                        intBufferCount = intBufferCount + intStep;
                    }
                    while (intBufferCount < strArray.Length - 1);
                    // The list is never empty here, because the loop body runs at least once and
                    // either adds a record or leaves the method.
                    clsIdentScalingData.DataIsValid = true;
                    return (clsIdentScalingData);
                }
                catch (Exception ex)
                {
                    // Any conversion or index exception while walking the records is logged and
                    // returns the error result.
                    objLogger.Log(ex);
                    return (CreateErrorIdentDataScaling());
                }
            }

            /// <summary>
            /// In the scaling error result, ScalingList is null rather than empty, so callers
            /// should check DataIsValid before iterating it.
            /// </summary>
            private KWP_DIWA5_EcuIdentScalingDataField CreateErrorIdentDataScaling()
            {
                KWP_DIWA5_EcuIdentScalingDataField clsIdentScalingData = new KWP_DIWA5_EcuIdentScalingDataField();
                clsIdentScalingData.DataIsValid = false;
                clsIdentScalingData.ScalingList = null;
                clsIdentScalingData.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
                return (clsIdentScalingData);
            }
        }
        #endregion
    }
}

/*
 * Reads an ECU file's INI sections into DIWA6 event-memory and identification structures.
 * ReadEventMemory walks the chronological and then the historical event lists. It hands each
 * entry's DTC line and space-separated hex extended-data line to GetEventMemEntrie, which decodes
 * one entry. ReadIdentdata fills every identification field through GetIdentField, which looks up
 * the field's DID in the "Ident" section, then uses the OEM id read there to choose and fill an
 * OEM area. Every lookup goes through objIniFileAccess with mReplaceList. Exceptions are logged
 * via objLogger and turned into freshly constructed result objects rather than propagated.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Defines;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.UDS;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public partial class ECUfileManager
    {
        
        private partial class ECUfileParserDIWA6Format3 : BaseClass
        {

            #region Methods (private)

            /// <summary>
            /// Builds the event memory from the "EventMemChronical" and "EventMemHistorical"
            /// sections. Some paths return a newly constructed UDS_DIWA6_EventMemory that this
            /// method never marks valid: a missing or negative chronological count, a malformed DTC
            /// line in either section, or an exception. Otherwise callers get a populated object
            /// with DataIsValid set true.
            /// </summary>
            private UDS_DIWA6_EventMemory ReadEventMemory()
            {
                try
                {
                    UDS_DIWA6_EventMemory diwa6eventMemory = new UDS_DIWA6_EventMemory();

                    #region Check Event Memory Deleted
                    // The "???" default means a missing key reads as not deleted; only the exact
                    // trimmed text "01" marks the memory as deleted.
                    string sReceiveVALUE = objIniFileAccess.GetValue("EventMemChronical", "EventMemIsDeleted", "???", this.mReplaceList).Trim();
                    if (sReceiveVALUE == "01")
                        diwa6eventMemory.EventMemoryIsDeleted = true;
                    else
                        diwa6eventMemory.EventMemoryIsDeleted = false;
                    #endregion

                    #region IniFile "EventMemChronical"
                    // A missing count key yields Constants.strError and falls through to the final
                    // else, giving an unmarked result; non-numeric text makes Convert.ToInt32
                    // throw, which the outer catch handles.
                    string sEventchroninalAnz = objIniFileAccess.GetValue("EventMemChronical", "EventAnz", Constants.strError, this.mReplaceList).Trim();
                    if (sEventchroninalAnz != Constants.strError)                    
                    {
                        int iEventNumber = Convert.ToInt32(sEventchroninalAnz);

                        // A negative count rejects the whole memory, while zero passes and yields
                        // a valid memory with no chronological entries.
                        if (iEventNumber >= 0)
                        {
                            diwa6eventMemory.NumberOfEvents = iEventNumber;
                            diwa6eventMemory.NumberOfEarlyWarnings = 0;
                            diwa6eventMemory.NumberOfErrors = 0;
                            // From here NumberOfEvents counts only entries actually added in the
                            // loop below, overwriting the file's count assigned above, so entries
                            // that fail to decode are not counted.
                            diwa6eventMemory.NumberOfEvents = 0;
                            diwa6eventMemory.NumberOfFaults = 0;
                            diwa6eventMemory.NumberOfNotes = 0;
                            // Starts true and is cleared by any single chronological or historical
                            // entry whose extended data is missing, a sentinel string or shorter
                            // than 225 characters; nothing sets it back to true.
                            diwa6eventMemory.ExtendedDataAvailable = true;

                            for (int i = 0; i < iEventNumber; i++)
                            {
                                // Keys are numbered from zero, so with EventAnz=3 the loop reads
                                // Event0 to Event2 and EventExtendedData0 to EventExtendedData2.
                                string strEventDTC = objIniFileAccess.GetValue("EventMemChronical", "Event" + i.ToString(), "???", mReplaceList).Trim();
                                string strEventDTCExtendedData = objIniFileAccess.GetValue("EventMemChronical", "EventExtendedData" + i.ToString(), "???", mReplaceList).Trim();
                                
                                // A missing extended-data key returns "???", whose length of 3 is
                                // below 225, so it clears the flag as well.
                                if (strEventDTCExtendedData == Constants.strError || strEventDTCExtendedData == Constants.strNotAvailable || strEventDTCExtendedData.Length < 225)
                                    diwa6eventMemory.ExtendedDataAvailable = false;
                                
                                // The DTC line must be exactly 11 characters, matching the fixed
                                // offsets GetEventMemEntrie slices (for example "12 34 05 09"). A
                                // missing or differently sized line aborts the whole read and
                                // discards entries already collected, instead of skipping just
                                // that entry.
                                if (strEventDTC != "???" && strEventDTC.Length == 11)
                                {
                                    UDS_DIWA5_EventMem_Entrie eventItem = GetEventMemEntrie(strEventDTC, strEventDTCExtendedData.Trim());

                                    // An entry that failed to decode is dropped and not counted,
                                    // but the loop keeps going.
                                    if (eventItem.DataIsValid)
                                    {
                                        // Priorities are bucketed in pairs: 1–2 errors, 3–4
                                        // faults, 5–6 notes, 7 early warnings. Any other value,
                                        // including the 8 set when no extended data was present,
                                        // is normalised to 8 and counted as a note.
                                        if (eventItem.Priority == 1 || eventItem.Priority == 2)
                                            diwa6eventMemory.NumberOfErrors++;
                                        else if (eventItem.Priority == 3 || eventItem.Priority == 4)
                                            diwa6eventMemory.NumberOfFaults++;
                                        else if (eventItem.Priority == 5 || eventItem.Priority == 6)
                                            diwa6eventMemory.NumberOfNotes++;
                                        else if (eventItem.Priority == 7)
                                            diwa6eventMemory.NumberOfEarlyWarnings++;
                                        else                                            
                                        {
                                            eventItem.Priority = 8; // diagnosis event
                                            diwa6eventMemory.NumberOfNotes++;
                                        }


                                        // Entries are appended in key order, so EventMemChrono
                                        // follows the Event0..EventN numbering.
                                        diwa6eventMemory.EventMemChrono.Add(eventItem);
                                        diwa6eventMemory.NumberOfEvents++;
                                    }
                                }
                                else
                                {
                                    return new UDS_DIWA6_EventMemory();
                                }
                            }


                            // The historical section is read only after the chronological one
                            // succeeded, and its count key is optional.
                            string sHistoryEventAnz = objIniFileAccess.GetValue("EventMemHistorical", "EventAnz", Constants.strError, this.mReplaceList).Trim();
                            if (sHistoryEventAnz != Constants.strError)
                            {
                                // Historical entries only go into this list; they touch no
                                // category counter and not NumberOfEvents, but they can still
                                // clear ExtendedDataAvailable.
                                diwa6eventMemory.EventMemHistoryStack = new List<UDS_DIWA5_EventMem_Entrie>();

                                int iEventHistoryNumber = Convert.ToInt32(sHistoryEventAnz);

                                // Unlike a negative chronological count, a negative historical
                                // count leaves the list empty and the memory still valid.
                                if (iEventHistoryNumber >= 0)
                                {
                                    for (int i = 0; i < iEventHistoryNumber; i++)
                                    {
                                        string strEventDTC = objIniFileAccess.GetValue("EventMemHistorical", "Event" + i.ToString(), "???", mReplaceList).Trim();
                                        string strEventDTCExtendedData = objIniFileAccess.GetValue("EventMemHistorical", "EventExtendedData" + i.ToString(), "???", mReplaceList).Trim();

                                        if (strEventDTCExtendedData == Constants.strError || strEventDTCExtendedData == Constants.strNotAvailable || strEventDTCExtendedData.Length < 225)
                                            diwa6eventMemory.ExtendedDataAvailable = false;

                                        // The same 11-character rule applies here, and a bad
                                        // historical line also discards the chronological data
                                        // already parsed.
                                        if (strEventDTC != "???" && strEventDTC.Length == 11)
                                        {
                                            UDS_DIWA5_EventMem_Entrie eventItem = GetEventMemEntrie(strEventDTC, strEventDTCExtendedData.Trim());

                                            if (eventItem.DataIsValid)
                                            {
                                                // Historical entries that failed to decode are
                                                // skipped without aborting, as in the chronological
                                                // loop.
                                                diwa6eventMemory.EventMemHistoryStack.Add(eventItem);                                                
                                            }
                                        }
                                        else
                                        {
                                            return new UDS_DIWA6_EventMemory();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a historical count the stack is still an empty list, so
                                // both branches leave it non-null.
                                diwa6eventMemory.EventMemHistoryStack = new List<UDS_DIWA5_EventMem_Entrie>();
                            }

                            // Only this path marks the result valid.
                            diwa6eventMemory.DataIsValid = true;
                            return diwa6eventMemory;
                        }
                        else
                            return new UDS_DIWA6_EventMemory();
                    }
                    else
                        return new UDS_DIWA6_EventMemory();

                    #endregion
                }
                catch (Exception e)
                {
                    // Exceptions such as a non-numeric count are logged and replaced by a newly
                    // constructed result.
                    this.objLogger.Log(e);
                    return new UDS_DIWA6_EventMemory();
                }
            }

            /// <summary>
            /// Decodes one event entry. eventDTCvalue supplies the DTC, event type and status. When
            /// eventDTCExtendedvalue is long enough, it also supplies the occurrence counter,
            /// priority and four timestamp blocks. Any exception is logged and replaced by a
            /// freshly constructed entry, which ReadEventMemory drops unless its DataIsValid is
            /// set; causes include a short DTC string, bad hex or too few extended bytes.
            /// </summary>
            private UDS_DIWA5_EventMem_Entrie GetEventMemEntrie(string eventDTCvalue, string eventDTCExtendedvalue)
            {
                try
                {
                    UDS_DIWA5_EventMem_Entrie eventItem = new UDS_DIWA5_EventMem_Entrie();
                    string sActive = "", sOldData = "";

                    // DTC
                    sActive = eventDTCvalue.Substring(0, 2);
                    // The DTC string is sliced at offsets 0, 3, 6 and 9, skipping the separator
                    // characters at 2, 5 and 8. For "12 34 05 09" this gives sActive "12",
                    // sOldData "34", Hivalue "05" and Lovalue "09"; Hivalue becomes TypOfEvent 5.
                    sOldData = eventDTCvalue.Substring(3, 2);

                    string Hivalue = eventDTCvalue.Substring(6, 2);
                    string Lovalue = eventDTCvalue.Substring(9, 2);
                    // The first two bytes are joined into one big-endian number, so "12" + "34"
                    // gives 0x1234 = 4660.
                    eventItem.DTC = (int)Converter.sHex2UINT32(sActive + sOldData, Endian.big);

                    // LocationOfEvent is a straight copy of the DTC number.
                    eventItem.LocationOfEvent = eventItem.DTC;


                    // TYPE OF EVENT
                    eventItem.TypOfEvent = (int)Converter.sHex2UINT32(Hivalue, Endian.big);


                    // STATE OF EVENT
                    BitArray bEventState = Converter.IntToBitArray((int)Converter.sHex2UINT32(Lovalue, Endian.big));

                    // Copies indices 0 to 7 of the status byte's bit array into a fixed 8-bit
                    // array. The converter's array needs at least eight elements, otherwise
                    // indexing throws and the catch below returns an unmarked entry.
                    BitArray bCompareEventState = new BitArray(8);
                    bCompareEventState.Set(0, bEventState[0]);
                    bCompareEventState.Set(1, bEventState[1]);
                    bCompareEventState.Set(2, bEventState[2]);
                    bCompareEventState.Set(3, bEventState[3]);
                    bCompareEventState.Set(4, bEventState[4]);
                    bCompareEventState.Set(5, bEventState[5]);
                    bCompareEventState.Set(6, bEventState[6]);
                    bCompareEventState.Set(7, bEventState[7]);

                    // Index 0 alone decides active versus passive; the other seven copied bits are
                    // not consulted.
                    if (bCompareEventState[0] == true)
                        eventItem.StatusOfDTC = StatusOfDTC.active;
                    else
                        eventItem.StatusOfDTC = StatusOfDTC.passive;

                    #region Extended Event Data
                    // Extended data is decoded only when it is not one of the two sentinel strings
                    // and has at least 225 characters. The fields below read up to byte index 75,
                    // so 76 tokens are needed; fewer tokens make an index throw and invalidate the
                    // entry.
                    if (eventDTCExtendedvalue != Constants.strError && eventDTCExtendedvalue != Constants.strNotAvailable && eventDTCExtendedvalue.Length >= 225)
                    {                        
                        // Each single space separates one token, so "00 2A ..." becomes {"00",
                        // "2A", ...}; a doubled space would produce an empty token and shift every
                        // later index.
                        int iNumberOfHexNumber = eventDTCExtendedvalue.Split(' ').Length;
                        string[] arEventExtData = new string[iNumberOfHexNumber];
                        arEventExtData = eventDTCExtendedvalue.Split(' ');

                        // Byte 0 of FE or FF marks the counter as not available. Otherwise bytes 0
                        // and 1 form a big-endian count, for example "00 2A" gives 42. Byte 2 is
                        // never read.
                        if (arEventExtData[0] == "FE" || arEventExtData[0] == "FF")
                            eventItem.OccurenceCounter = Constants.i32NotAvailable;
                        else
                        {
                            eventItem.OccurenceCounter = Converter.strHex2Int32(arEventExtData[0] + arEventExtData[1], Endian.big);
                        }
                            

                        // Priority comes from byte 3 as any byte value; ReadEventMemory later
                        // buckets it and maps values outside 1–7 to 8.
                        eventItem.Priority = Converter.strHex2Int32(arEventExtData[3], Endian.big);
                        // From byte 4 four blocks of 18 bytes follow with one layout: first
                        // occurrence 4–21, first disappearance 22–39, last occurrence 40–57, last
                        // disappearance 58–75. Each block holds year, month, day, hours, minutes,
                        // seconds, a 4-byte start-to-event timer, a 4-byte event-to-request timer
                        // and a 4-byte mileage.
                        int year = 1985;

                        // The year byte counts from the base held in year. The base is added only
                        // when the converter returned neither sentinel, so sentinels pass through
                        // unshifted.
                        eventItem.YearAtFirstOcc = Converter.strHex2Int32(arEventExtData[4], Endian.big);
                        if (eventItem.YearAtFirstOcc != Constants.i32Error && eventItem.YearAtFirstOcc != Constants.i32NotAvailable)
                            eventItem.YearAtFirstOcc = eventItem.YearAtFirstOcc + year;

                        // Month, hours and minutes are stored raw, with no scaling and no sentinel
                        // check.
                        eventItem.MonthAtFirstOcc = Converter.strHex2Int32(arEventExtData[5], Endian.big);

                        eventItem.DayAtFirstOcc = Converter.strHex2Int32(arEventExtData[6], Endian.big);
                        if (eventItem.DayAtFirstOcc != Constants.i32NotAvailable && eventItem.DayAtFirstOcc != Constants.i32Error)
                        {
                            // The division is integer division, so raw 0x1B = 27 gives 27 / 4 = 6;
                            // the clamp below then keeps the field at 0 or above.
                            eventItem.DayAtFirstOcc = (int)Math.Round((decimal)(eventItem.DayAtFirstOcc / 4), 0);
                            if (eventItem.DayAtFirstOcc < 0)
                                eventItem.DayAtFirstOcc = 0;
                        }

                        eventItem.HoursAtFirstOcc = Converter.strHex2Int32(arEventExtData[7], Endian.big);

                        eventItem.MinutesAtFirstOcc = Converter.strHex2Int32(arEventExtData[8], Endian.big);

                        eventItem.SecondsAtFirstOcc = Converter.strHex2Int32(arEventExtData[9], Endian.big);
                        if (eventItem.SecondsAtFirstOcc != Constants.i32NotAvailable && eventItem.SecondsAtFirstOcc != Constants.i32Error)
                        {
                            // Seconds use the same quarter scaling, so raw 0x77 = 119 gives 29.
                            eventItem.SecondsAtFirstOcc = (int)Math.Round((decimal)(eventItem.SecondsAtFirstOcc / 4), 0);
                            if (eventItem.SecondsAtFirstOcc < 0)
                                eventItem.SecondsAtFirstOcc = 0;
                        }

                        // Bytes 10–13 are joined into one big-endian value and divided by 1000
                        // with integer division, so "00 00 13 88" = 5000 gives 5.
                        eventItem.TimerFromStartToEventAtFirstOcc = Converter.strHex2Int32(arEventExtData[10] + arEventExtData[11] + arEventExtData[12] + arEventExtData[13], Endian.big);
                        if (eventItem.TimerFromStartToEventAtFirstOcc != Constants.i32NotAvailable && eventItem.TimerFromStartToEventAtFirstOcc != Constants.i32Error)
                        {
                            eventItem.TimerFromStartToEventAtFirstOcc = (int)Math.Round((decimal)(eventItem.TimerFromStartToEventAtFirstOcc / 1000), 0);
                            if (eventItem.TimerFromStartToEventAtFirstOcc < 0)
                                eventItem.TimerFromStartToEventAtFirstOcc = 0;
                        }


                        // The event-to-request timer is stored unscaled and without a negative
                        // clamp, unlike the start-to-event timer.
                        eventItem.TimerFromEventToRequestAtFirstOcc = Converter.strHex2Int32(arEventExtData[14] + arEventExtData[15] + arEventExtData[16] + arEventExtData[17], Endian.big);

                        // Mileage is multiplied by 5 when it is neither sentinel, so "00 00 00 64"
                        // = 100 gives 500.
                        eventItem.MileageAtFirstOcc = Converter.strHex2Int32(arEventExtData[18] + arEventExtData[19] + arEventExtData[20] + arEventExtData[21], Endian.big);
                        if (eventItem.MileageAtFirstOcc != Constants.i32NotAvailable && eventItem.MileageAtFirstOcc != Constants.i32Error)
                        {
                            eventItem.MileageAtFirstOcc = eventItem.MileageAtFirstOcc * 5;
                        }


                        // The first-disappearance block starts at byte 22 and repeats the
                        // first-occurrence decoding, shifted by 18 bytes.
                        eventItem.YearAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[22], Endian.big);
                        if (eventItem.YearAtFirstDisappearance != Constants.i32Error && eventItem.YearAtFirstDisappearance != Constants.i32NotAvailable)
                            eventItem.YearAtFirstDisappearance = eventItem.YearAtFirstDisappearance + year;

                        eventItem.MonthAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[23], Endian.big);

                        eventItem.DayAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[24], Endian.big);
                        if (eventItem.DayAtFirstDisappearance != Constants.i32NotAvailable && eventItem.DayAtFirstDisappearance != Constants.i32Error)
                        {
                            eventItem.DayAtFirstDisappearance = (int)Math.Round((decimal)(eventItem.DayAtFirstDisappearance / 4), 0);
                            if (eventItem.DayAtFirstDisappearance < 0)
                                eventItem.DayAtFirstDisappearance = 0;
                        }

                        eventItem.HoursAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[25], Endian.big);

                        eventItem.MinutesAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[26], Endian.big);

                        eventItem.SecondsAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[27], Endian.big);
                        if (eventItem.SecondsAtFirstDisappearance != Constants.i32NotAvailable && eventItem.SecondsAtFirstDisappearance != Constants.i32Error)
                        {
                            eventItem.SecondsAtFirstDisappearance = (int)Math.Round((decimal)(eventItem.SecondsAtFirstDisappearance / 4), 0);
                            if (eventItem.SecondsAtFirstDisappearance < 0)
                                eventItem.SecondsAtFirstDisappearance = 0;
                        }

                        eventItem.TimerFromStartToEventAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[28] + arEventExtData[29] + arEventExtData[30] + arEventExtData[31], Endian.big);
                        if (eventItem.TimerFromStartToEventAtFirstDisappearance != Constants.i32NotAvailable && eventItem.TimerFromStartToEventAtFirstDisappearance != Constants.i32Error)
                        {
                            eventItem.TimerFromStartToEventAtFirstDisappearance = (int)Math.Round((decimal)(eventItem.TimerFromStartToEventAtFirstDisappearance / 1000), 0);
                            if (eventItem.TimerFromStartToEventAtFirstDisappearance < 0)
                                eventItem.TimerFromStartToEventAtFirstDisappearance = 0;
                        }


                        eventItem.TimerFromEventToRequestAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[32] + arEventExtData[33] + arEventExtData[34] + arEventExtData[35], Endian.big);

                        eventItem.MileageAtFirstDisappearance = Converter.strHex2Int32(arEventExtData[36] + arEventExtData[37] + arEventExtData[38] + arEventExtData[39], Endian.big);
                        if (eventItem.MileageAtFirstDisappearance != Constants.i32NotAvailable && eventItem.MileageAtFirstDisappearance != Constants.i32Error)
                        {
                            eventItem.MileageAtFirstDisappearance = eventItem.MileageAtFirstDisappearance * 5;
                        }


                        // The last-occurrence block covers bytes 40–57 with the same per-field
                        // scaling.
                        eventItem.YearAtLastOcc = Converter.strHex2Int32(arEventExtData[40], Endian.big);
                        if (eventItem.YearAtLastOcc != Constants.i32Error && eventItem.YearAtLastOcc != Constants.i32NotAvailable)
                            eventItem.YearAtLastOcc = eventItem.YearAtLastOcc + year;

                        eventItem.MonthAtLastOcc = Converter.strHex2Int32(arEventExtData[41], Endian.big);

                        eventItem.DayAtLastOcc = Converter.strHex2Int32(arEventExtData[42], Endian.big);
                        if (eventItem.DayAtLastOcc != Constants.i32NotAvailable && eventItem.DayAtLastOcc != Constants.i32Error)
                        {
                            eventItem.DayAtLastOcc = (int)Math.Round((decimal)(eventItem.DayAtLastOcc / 4), 0);
                            if (eventItem.DayAtLastOcc < 0)
                                eventItem.DayAtLastOcc = 0;
                        }

                        eventItem.HoursAtLastOcc = Converter.strHex2Int32(arEventExtData[43], Endian.big);

                        eventItem.MinutesAtLastOcc = Converter.strHex2Int32(arEventExtData[44], Endian.big);

                        eventItem.SecondsAtLastOcc = Converter.strHex2Int32(arEventExtData[45], Endian.big);
                        if (eventItem.SecondsAtLastOcc != Constants.i32NotAvailable && eventItem.SecondsAtLastOcc != Constants.i32Error)
                        {
                            eventItem.SecondsAtLastOcc = (int)Math.Round((decimal)(eventItem.SecondsAtLastOcc / 4), 0);
                            if (eventItem.SecondsAtLastOcc < 0)
                                eventItem.SecondsAtLastOcc = 0;
                        }

                        eventItem.TimerFromStartToEventAtLastOcc = Converter.strHex2Int32(arEventExtData[46] + arEventExtData[47] + arEventExtData[48] + arEventExtData[49], Endian.big);
                        if (eventItem.TimerFromStartToEventAtLastOcc != Constants.i32NotAvailable && eventItem.TimerFromStartToEventAtLastOcc != Constants.i32Error)
                        {
                            eventItem.TimerFromStartToEventAtLastOcc = (int)Math.Round((decimal)(eventItem.TimerFromStartToEventAtLastOcc / 1000), 0);
                            if (eventItem.TimerFromStartToEventAtLastOcc < 0)
                                eventItem.TimerFromStartToEventAtLastOcc = 0;
                        }


                        eventItem.TimerFromEventToRequestAtLastOcc = Converter.strHex2Int32(arEventExtData[50] + arEventExtData[51] + arEventExtData[52] + arEventExtData[53], Endian.big);

                        eventItem.MileageAtLastOcc = Converter.strHex2Int32(arEventExtData[54] + arEventExtData[55] + arEventExtData[56] + arEventExtData[57], Endian.big);
                        if (eventItem.MileageAtLastOcc != Constants.i32NotAvailable && eventItem.MileageAtLastOcc != Constants.i32Error)
                        {
                            eventItem.MileageAtLastOcc = eventItem.MileageAtLastOcc * 5;
                        }


                        // The last-disappearance block covers bytes 58–75; its mileage reads byte
                        // 75, the highest index used.
                        eventItem.YearAtLastDisappearance = Converter.strHex2Int32(arEventExtData[58], Endian.big);
                        if (eventItem.YearAtLastDisappearance != Constants.i32Error && eventItem.YearAtLastDisappearance != Constants.i32NotAvailable)
                            eventItem.YearAtLastDisappearance = eventItem.YearAtLastDisappearance + year;

                        eventItem.MonthAtLastDisappearance = Converter.strHex2Int32(arEventExtData[59], Endian.big);

                        eventItem.DayAtLastDisappearance = Converter.strHex2Int32(arEventExtData[60], Endian.big);
                        if (eventItem.DayAtLastDisappearance != Constants.i32NotAvailable && eventItem.DayAtLastDisappearance != Constants.i32Error)
                        {
                            eventItem.DayAtLastDisappearance = (int)Math.Round((decimal)(eventItem.DayAtLastDisappearance / 4), 0);
                            if (eventItem.DayAtLastDisappearance < 0)
                                eventItem.DayAtLastDisappearance = 0;
                        }

                        eventItem.HoursAtLastDisappearance = Converter.strHex2Int32(arEventExtData[61], Endian.big);

                        eventItem.MinutesAtLastDisappearance = Converter.strHex2Int32(arEventExtData[62], Endian.big);

                        eventItem.SecondsAtLastDisappearance = Converter.strHex2Int32(arEventExtData[63], Endian.big);
                        if (eventItem.SecondsAtLastDisappearance != Constants.i32NotAvailable && eventItem.SecondsAtLastDisappearance != Constants.i32Error)
                        {
                            eventItem.SecondsAtLastDisappearance = (int)Math.Round((decimal)(eventItem.SecondsAtLastDisappearance / 4), 0);
                            if (eventItem.SecondsAtLastDisappearance < 0)
                                eventItem.SecondsAtLastDisappearance = 0;
                        }

                        eventItem.TimerFromStartToEventAtLastDisappearance = Converter.strHex2Int32(arEventExtData[64] + arEventExtData[65] + arEventExtData[66] + arEventExtData[67], Endian.big);
                        if (eventItem.TimerFromStartToEventAtLastDisappearance != Constants.i32NotAvailable && eventItem.TimerFromStartToEventAtLastDisappearance != Constants.i32Error)
                        {
                            eventItem.TimerFromStartToEventAtLastDisappearance = (int)Math.Round((decimal)(eventItem.TimerFromStartToEventAtLastDisappearance / 1000), 0);
                            if (eventItem.TimerFromStartToEventAtLastDisappearance < 0)
                                eventItem.TimerFromStartToEventAtLastDisappearance = 0;
                        }


                        eventItem.TimerFromEventToRequestAtLastDisappearancec = Converter.strHex2Int32(arEventExtData[68] + arEventExtData[69] + arEventExtData[70] + arEventExtData[71], Endian.big);

                        eventItem.MileageAtLastDisappearance = Converter.strHex2Int32(arEventExtData[72] + arEventExtData[73] + arEventExtData[74] + arEventExtData[75], Endian.big);
                        if (eventItem.MileageAtLastDisappearance != Constants.i32NotAvailable && eventItem.MileageAtLastDisappearance != Constants.i32Error)
                        {
                            eventItem.MileageAtLastDisappearance = eventItem.MileageAtLastDisappearance * 5;
                        }
                    }
                    else
                    {
                        // Without usable extended data only DTC, type and status are filled.
                        // Priority is forced to 8, which ReadEventMemory counts as a note, and the
                        // other fields keep their constructor values.
                        eventItem.Priority = 8;
                    }
                    #endregion

                    // The entry is marked valid once decoding finishes, whether or not extended
                    // data was present.
                    eventItem.DataIsValid = true;
                    return eventItem;
                }
                catch (Exception e)
                {
                    this.objLogger.Log(e);
                    return new UDS_DIWA5_EventMem_Entrie();
                }
            }


            /// <summary>
            /// Fills the identification record in two stages. First every named Zenririx field is
            /// read by its DID through GetIdentField. Then the OEM id read in that stage selects
            /// which OEM area to fill. The Zenririx and overall flags are set true however many
            /// individual fields were valid, so per-field validity lives in each field's own
            /// DataIsValid.
            /// </summary>
            private UDS_DIWA6_EcuIdentDataField ReadIdentdata()
            {
                try
                {
                    UDS_DIWA6_EcuIdentDataField identData = new UDS_DIWA6_EcuIdentDataField();

                    // Zenririx identification data
                    identData.ZenririxIdentificationData.ZenririxApplicationDataSetManufacturingDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxApplicationDataSetManufacturingDate);
                    // Each field is passed in and the returned object stored back. GetIdentField
                    // reads the field's DID and ParameterList, so the record must already carry
                    // those when this runs.
                    identData.ZenririxIdentificationData.ZenririxApplicationSoftwareManufacturingDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxApplicationSoftwareManufacturingDate);
                    identData.ZenririxIdentificationData.ZenririxBootLoaderVersion = GetIdentField(identData.ZenririxIdentificationData.ZenririxBootLoaderVersion);
                    identData.ZenririxIdentificationData.ZenririxDataSetIdentification = GetIdentField(identData.ZenririxIdentificationData.ZenririxDataSetIdentification);
                    identData.ZenririxIdentificationData.ZenririxDataSetInformation = GetIdentField(identData.ZenririxIdentificationData.ZenririxDataSetInformation);
                    identData.ZenririxIdentificationData.ZenririxDataSetVersion = GetIdentField(identData.ZenririxIdentificationData.ZenririxDataSetVersion);
                    identData.ZenririxIdentificationData.ZenririxDiagnosticObject = GetIdentField(identData.ZenririxIdentificationData.ZenririxDiagnosticObject);
                    identData.ZenririxIdentificationData.ZenririxDIDList = GetIdentField(identData.ZenririxIdentificationData.ZenririxDIDList);
                    identData.ZenririxIdentificationData.ZenririxECUIdentification = GetIdentField(identData.ZenririxIdentificationData.ZenririxECUIdentification);
                    identData.ZenririxIdentificationData.ZenririxECUProgrammingDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxECUProgrammingDate);
                    identData.ZenririxIdentificationData.ZenririxGearRangeSelectorIdentification = GetIdentField(identData.ZenririxIdentificationData.ZenririxGearRangeSelectorIdentification);
                    identData.ZenririxIdentificationData.ZenririxGearRangeSelectorManufacturingDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxGearRangeSelectorManufacturingDate);
                    identData.ZenririxIdentificationData.ZenririxGearRangeSelectorNumber = GetIdentField(identData.ZenririxIdentificationData.ZenririxGearRangeSelectorNumber);
                    identData.ZenririxIdentificationData.ZenririxGearRangeSelectorSerialNumber = GetIdentField(identData.ZenririxIdentificationData.ZenririxGearRangeSelectorSerialNumber);
                    identData.ZenririxIdentificationData.ZenririxHardwareInformation = GetIdentField(identData.ZenririxIdentificationData.ZenririxHardwareInformation);
                    identData.ZenririxIdentificationData.ZenririxHardwareManufacturingDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxHardwareManufacturingDate);
                    identData.ZenririxIdentificationData.ZenririxObjectIdentification = GetIdentField(identData.ZenririxIdentificationData.ZenririxObjectIdentification);
                    identData.ZenririxIdentificationData.ZenririxObjectManufacturingDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxObjectManufacturingDate);
                    identData.ZenririxIdentificationData.ZenririxObjectRevisionDate = GetIdentField(identData.ZenririxIdentificationData.ZenririxObjectRevisionDate);
                    identData.ZenririxIdentificationData.ZenririxObjectSerialNumber = GetIdentField(identData.ZenririxIdentificationData.ZenririxObjectSerialNumber);
                    identData.ZenririxIdentificationData.ZenririxOEMId = GetIdentField(identData.ZenririxIdentificationData.ZenririxOEMId);
                    identData.ZenririxIdentificationData.ZenririxRelatedDocumentVersions = GetIdentField(identData.ZenririxIdentificationData.ZenririxRelatedDocumentVersions);
                    identData.ZenririxIdentificationData.ZenririxSecurityAccessFingerprint = GetIdentField(identData.ZenririxIdentificationData.ZenririxSecurityAccessFingerprint);
                    identData.ZenririxIdentificationData.ZenririxSecurityAccessFingerprintLast = GetIdentField(identData.ZenririxIdentificationData.ZenririxSecurityAccessFingerprintLast);
                    identData.ZenririxIdentificationData.ZenririxSoftwareInformation = GetIdentField(identData.ZenririxIdentificationData.ZenririxSoftwareInformation);
                    identData.ZenririxIdentificationData.ZenririxTesterFingerprint = GetIdentField(identData.ZenririxIdentificationData.ZenririxTesterFingerprint);
                    identData.ZenririxIdentificationData.ZenririxTesterFingerprintLast = GetIdentField(identData.ZenririxIdentificationData.ZenririxTesterFingerprintLast);
                    identData.ZenririxIdentificationData.DataIsValid = true;

                    // Read OEM-ID
                    UDSDefinitionManager x = new UDSDefinitionManager();

                    // OEM_ID stays 0 when the OEM-id field is invalid or its value is not decimal
                    // text: "12" gives 12, while "0C" throws, is logged and falls back to 0.
                    int OEM_ID = 0;
                    if (identData.ZenririxIdentificationData.ZenririxOEMId.DataIsValid)
                    {
                        try
                        {
                            OEM_ID = Convert.ToInt32(identData.ZenririxIdentificationData.ZenririxOEMId.Value);
                        }
                        catch (Exception e)
                        {
                            this.objLogger.Log(e);
                            OEM_ID = 0;
                        }
                    }

                    // OEM identification data
                    identData.OEMIdentificationData = x.GetOEMIdentificationData(OEM_ID);                    

                    // A null result for the requested id is retried with id 0; if that is null
                    // too, an empty OEM area is used.
                    if (identData.OEMIdentificationData == null)
                        identData.OEMIdentificationData = x.GetOEMIdentificationData(0);

                    if (identData.OEMIdentificationData != null)
                    {
                        // Each entry already in the chosen OEM area is filled in place from the
                        // "Ident" section, the same way as the Zenririx fields.
                        for (int i = 0; i < identData.OEMIdentificationData.IdentificationDataList.Count; i++)
                        {
                            identData.OEMIdentificationData.IdentificationDataList[i] = GetIdentField(identData.OEMIdentificationData.IdentificationDataList[i]);
                        }

                        identData.OEMIdentificationData.DataIsValid = true;
                    }
                    else
                        identData.OEMIdentificationData = new UDS_DIWA6_IdentData_OEM_Area();
                    // The OEM marker comes from the OEM_ID actually read, even when the area came
                    // from the id-0 retry or is an empty default.
                    identData.OEMIdentificationData.OEM = Helper.GetOEMiD(OEM_ID);



                    identData.DataIsValid = true;
                    return identData;
                }
                catch (Exception e)
                {
                    // Exceptions are logged and replaced by a freshly constructed record that this
                    // method never marks valid.
                    this.objLogger.Log(e);
                    return new UDS_DIWA6_EcuIdentDataField();
                }
            }

            /// <summary>
            /// Looks up the field's DID as a key in the "Ident" section and keeps the raw text,
            /// then interprets it through GetIDentDataValue with the field's ParameterList. The
            /// passed object itself is changed and returned, so the caller's reference and the
            /// return value are the same field.
            /// </summary>
            private UDSIdentifactionDataField GetIdentField(UDSIdentifactionDataField theField)
            {
                try
                {
                    string sDID = theField.DID;

                    // A missing key yields Constants.strError, which is still stored as RawValue
                    // just below.
                    string strValue = objIniFileAccess.GetValue("Ident", sDID, Constants.strError, this.mReplaceList).Trim();
                    string strInterpretedValue = "";
                    bool bInterprete = false;

                    // RawValue is set before any check, so the raw text survives even when
                    // interpretation fails or an exception is caught.
                    theField.RawValue = strValue;
                    

                    // When this test fails, Value and DataIsValid keep the values they had on
                    // entry. A value shorter than two characters makes Substring throw, and the
                    // catch then returns the field with only RawValue updated.
                    if (strValue != Constants.strError && strValue.Substring(0, 2) != "7F") // if empty or indicate negative response -> invalid
                    {
                        strInterpretedValue = GetIDentDataValue(strValue, theField.ParameterList);

                        // When GetIDentDataValue returns strError, Value becomes strError and
                        // DataIsValid ends up false.
                        if (strInterpretedValue != Constants.strError)
                        {
                            bInterprete = true;

                            // DID "F1 8C" gets a second step: its interpreted hex bytes are joined
                            // and read as one big-endian integer shown in decimal, so "00 01 E2
                            // 40" becomes "0001E240" and then "123456". If conversion fails the
                            // text "n.a." is used and DataIsValid still ends up true.
                            if (theField.DID == "F1 8C")
                            {
                                string s = "n.a.";
                                try
                                {
                                    s = Converter.strHex2Int32(strInterpretedValue.Replace(" ", ""), Endian.big).ToString();                                   
                                }
                                catch (Exception e)
                                {
                                    this.objLogger.Log(e);
                                    s = "n.a.";
                                }

                                strInterpretedValue = s;
                            }
                        }
                       
                        
                        theField.RawValue = strValue;
                        theField.Value = strInterpretedValue;
                        theField.DataIsValid = bInterprete;
                    }

                    return theField;
                }
                catch (Exception e)
                {
                    // The exception is logged and the same partly updated field is returned, so
                    // anything set before the failure stays.
                    this.objLogger.Log(e);
                    return theField;
                }
            }
            #endregion
        }
    }
}

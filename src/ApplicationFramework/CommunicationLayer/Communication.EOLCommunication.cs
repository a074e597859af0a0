/*
 * Reads EOL groups from the ECU, decodes each parameter out of the hex reply, and writes changed
 * groups back, all through the static objCommunication instance, which must already be set.
 * Reading sends four requests per group, using the hexDID form for E300_1 hardware on UDS and the
 * hexSID form otherwise. GetEOLValue then slices typed values out of the space-separated hex
 * bytes, and GetParameterState classifies them against the two sentinel constants and per-type
 * ranges. GetEOLAccessFromECU fills each group's read-only and overwrite flags from one bitmap
 * reply. Writing runs the other way: GetRequestString rebuilds a request from the stored raw
 * reply, SetEOLValue splices each OK parameter into it, and WriteEOLdataToECU sends only groups
 * whose data changed and reads them back to confirm.
 */
using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.EOL.Observable;
using VALLAREX.DiagnosticLayer.EOL;
using EOLParameter = VALLAREX.DiagnosticLayer.EOL.Observable.EOLParameter;
using System.ComponentModel;
using Microsoft.Win32;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    /// <summary>
    /// Class for process all communication with the ECU. This class is a thread save wrapper in front
    /// of the real communication class.
    /// </summary>
    public partial class Communication
    {
        /// <summary>
        /// Shared by all instances of the partial class. The read, write and access methods here
        /// read ActualECU from it and send through it, so it must be assigned before any of them
        /// runs; otherwise the NullReferenceException lands in that method's catch block.
        /// </summary>
        private static internalCommunication objCommunication = null;
        /// <summary>
        /// Both events start signaled, so a Wait on them returns at once until some code calls
        /// Reset; none of the methods in this region touches them.
        /// </summary>
        private static ManualResetEventSlim ConstructorSynchIsBusy = new ManualResetEventSlim(true);
        private static ManualResetEventSlim JobSynchIsBusy = new ManualResetEventSlim(true);

        #region EOL Communication

        /// <summary>
        /// Get the actual EOL data from the ECU for each group.
        /// </summary>
        /// <param name="MyEOLDataDefinition">The EOL data definition.</param>
        /// <param name="worker">The worker for process progress.</param>
        /// <returns>The EOL data.</returns>
        private Dictionary<string, EOLgroup> GetEOLValuesFromECU(Dictionary<string, EOLgroup> MyEOLDataDefinition, BackgroundWorker worker)
        {
            // Any exception, including a null dictionary, a null worker or an unassigned
            // objCommunication, ends in the catch below, which returns an empty dictionary.
            try
            {
                int countEOL = MyEOLDataDefinition.Count;
                // An empty definition returns null before anything is sent, so callers can tell it
                // apart from a failed read, which returns an empty dictionary.
                if (countEOL < 1) return null;

                int count = MyEOLDataDefinition.Count;
                // i is the 1-based group counter for progress: with 3 groups the reports are 33,
                // 66 and 100 percent, and CurrentStep runs 1, 2, 3.
                int i = 1;
                foreach (string key in MyEOLDataDefinition.Keys)
                {
                    string sidStringDefault;
                    string sidStringMin;
                    string sidStringMax;
                    string sidStringDefValue;
                    // The E300_1 UDS variant addresses a group by hexDID with a two-byte prefix
                    // per value kind, and every other ECU by hexSID with a one-byte service. The
                    // same test is repeated below to strip the UDS header, so both places must
                    // change together.
                    if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E300_1)
                    {
                        sidStringDefault = "22 20 " + MyEOLDataDefinition[key].hexDID;
                        sidStringMin = "22 21 " + MyEOLDataDefinition[key].hexDID;
                        sidStringMax = "22 22 " + MyEOLDataDefinition[key].hexDID;
                        sidStringDefValue = "22 23 " + MyEOLDataDefinition[key].hexDID;

                    }
                    else
                    {
                        sidStringDefault = "21 " + MyEOLDataDefinition[key].hexSID;
                        sidStringMin = "BA " + MyEOLDataDefinition[key].hexSID;
                        sidStringMax = "BB " + MyEOLDataDefinition[key].hexSID;
                        sidStringDefValue = "BC " + MyEOLDataDefinition[key].hexSID;
                    }
                    // The code below reads ResultList by index 0 to 3 and requires exactly four
                    // entries, so the order and length of this list are tied to that indexing.
                    List<string> ls = new List<string>() { sidStringDefault, sidStringMin, sidStringMax, sidStringDefValue };
                    CommunicationResult res = objCommunication.SendRequestListWithoutQueue(null, ls);

                    // Computed before i is advanced, so the first group reports 100/count percent
                    // and the last reports 100.
                    int percentDone = (int)((100.0 / count) * i);
                    i++;
                    // CurrentStep uses i - 1 because i was already advanced, so it equals the
                    // 1-based index of the group just sent.
                    ProgressArgs progressArgs = new ProgressArgs() { ProgressPercentage = percentDone, BlockID = 104, CurrentStep = i - 1, NrOfSteps = count};
                    // BackgroundWorker.ReportProgress throws InvalidOperationException unless
                    // WorkerReportsProgress is set, and that would abort the whole read through
                    // the outer catch.
                    worker.ReportProgress(percentDone, progressArgs);
                   
                    // Pauses 200 ms after each group, so reading n groups takes at least n × 200
                    // ms on top of the bus time.
                    System.Threading.Thread.Sleep(200);

                    // The group counts as read only when every reply is non-empty, none starts
                    // with 7F and exactly four came back. Anything else marks the group
                    // unavailable and leaves its parameters untouched.
                    if (CheckPositivResponseResultList(res) && res.ResultList.Count == 4)
                    {
                        string Default = res.ResultList[0];
                        string DefoultValue = res.ResultList[1];
                        string Min = res.ResultList[2];
                        string Max = res.ResultList[3];

                        // The raw first reply is stored before the UDS header is stripped.
                        // GetRequestString later rebuilds the write request from this exact text,
                        // so it must keep the format of two-digit hex bytes separated by single
                        // spaces.
                        MyEOLDataDefinition[key].OrginalECUResponse = Default;

                        if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E300_1)
                        {
                            // Substring(2) drops the first byte so the tokens line up with the KWP
                            // layout. A reply such as "62 20 DD 10" becomes "20 DD 10", which puts
                            // data byte 1 at token 2, as in the KWP reply "61 DD 10".
                            Default = Default.Trim().Substring(2).Trim();
                            DefoultValue = DefoultValue.Trim().Substring(2).Trim();
                            Min = Min.Trim().Substring(2).Trim();
                            Max = Max.Trim().Substring(2).Trim();
                        }


                        int j = 0;
                        // j walks EOLParameters in step with the foreach, so the indexer and the
                        // enumeration must visit the same order. Only element properties are
                        // assigned, not the collection, so the enumeration is not disturbed.
                        foreach (EOLParameter parameter in MyEOLDataDefinition[key].EOLParameters)
                        {
                            // Each parameter has its own try, so a decode failure marks only that
                            // parameter as CouldNotRead and the loop goes on with the next one.
                            try
                            {
                                // Each GetEOLValue call decodes one field from one of the four
                                // reply strings, using the parameter's type and byte and bit
                                // position. A field beyond the reply comes back as
                                // NotInLidIndicator instead of throwing.
                                MyEOLDataDefinition[key].EOLParameters[j].Max = GetEOLValue(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].Byte,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].ByteStart,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].ByteLength,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].Bit,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].BitStart,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].BitLength,
                                                                                            Max);

                                MyEOLDataDefinition[key].EOLParameters[j].Min = GetEOLValue(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].Byte,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].ByteStart,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].ByteLength,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].Bit,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].BitStart,
                                                                                            MyEOLDataDefinition[key].EOLParameters[j].BitLength,
                                                                                            Min);

                                MyEOLDataDefinition[key].EOLParameters[j].Default = GetEOLValue(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Byte,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].ByteStart,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].ByteLength,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Bit,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].BitStart,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].BitLength,
                                                                                                DefoultValue);

                                MyEOLDataDefinition[key].EOLParameters[j].ValueUnchecked = GetEOLValue(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Byte,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].ByteStart,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].ByteLength,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Bit,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].BitStart,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].BitLength,
                                                                                                Default);

                                // States are derived only after all four values are decoded.
                                // Sentinel values map to CouldNotRead or NotInSoftwareVersion
                                // before any per-type range check.
                                MyEOLDataDefinition[key].EOLParameters[j].ValueState = GetParameterState(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Value);

                                MyEOLDataDefinition[key].EOLParameters[j].MinState = GetParameterState(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Min);

                                MyEOLDataDefinition[key].EOLParameters[j].MaxState = GetParameterState(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Max);

                                MyEOLDataDefinition[key].EOLParameters[j].DefaultState = GetParameterState(MyEOLDataDefinition[key].EOLParameters[j].Typ,
                                                                                                MyEOLDataDefinition[key].EOLParameters[j].Default);


                                // Reached only when every decode and state lookup above succeeded.
                                // A state of OutOfRange or NotInSoftwareVersion still leaves
                                // ParameterIsOK true.
                                MyEOLDataDefinition[key].EOLParameters[j].ParameterIsOK = true;

                            }
                            catch (Exception ex)
                            {
                                // On failure all four values get DefCoudNoReadIndicator and all
                                // states get CouldNotRead, the same pairing GetParameterState
                                // produces for that sentinel, so later code sees a consistent
                                // unread parameter.
                                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                                logger.Log(ex);

                                MyEOLDataDefinition[key].EOLParameters[j].Max = DefCoudNoReadIndicator;
                                MyEOLDataDefinition[key].EOLParameters[j].Min = DefCoudNoReadIndicator;
                                MyEOLDataDefinition[key].EOLParameters[j].Default = DefCoudNoReadIndicator;
                                MyEOLDataDefinition[key].EOLParameters[j].Value = DefCoudNoReadIndicator;
                                MyEOLDataDefinition[key].EOLParameters[j].ParameterIsOK = false;

                                MyEOLDataDefinition[key].EOLParameters[j].ValueState = EOLparameterState.CouldNotRead;
                                MyEOLDataDefinition[key].EOLParameters[j].MinState = EOLparameterState.CouldNotRead;
                                MyEOLDataDefinition[key].EOLParameters[j].MaxState = EOLparameterState.CouldNotRead;
                                MyEOLDataDefinition[key].EOLParameters[j].DefaultState = EOLparameterState.CouldNotRead;
                            }

                            // Set inside the parameter loop, so a group with a positive reply but
                            // no parameters keeps whatever IsAvailable it had before.
                            MyEOLDataDefinition[key].IsAvailable = true;
                            j++;
                        }
                    }
                    else
                    {
                        // WriteEOLdataToECU skips groups whose IsAvailable is false, so a group
                        // that failed to read here is never written back.
                        MyEOLDataDefinition[key].IsAvailable = false;
                        if (res.ResultState < 0)
                        {

                        }
                    }
                }

                // Access flags are read once for all groups after the value loop. The returned
                // reference replaces MyEOLDataDefinition, and it is null only if the fallback
                // inside GetEOLAccessFromECU also fails.
                MyEOLDataDefinition = GetEOLAccessFromECU(MyEOLDataDefinition);

                return MyEOLDataDefinition;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                // Returns an empty dictionary, not null, so a failed read can be told apart from
                // an empty definition.
                return new Dictionary<string, EOLgroup>();
            }
        }

        /// <summary>
        /// Write actual EOL data to the ECU
        /// </summary>
        /// <param name="EOLdataConfiguration">The actual EOL data.</param>
        /// <param name="worker">The worker for process progress.</param>
        /// <returns>The result of writing data.</returns>
        private CommunicationResult WriteEOLdataToECU(BackgroundWorker worker, Dictionary<string, EOLgroup> EOLdataConfiguration)
        {
            // Any exception, including a null dictionary or worker, ends in the catch below with
            // ResultState -2, which is distinct from the -1 of a run that completed with failed
            // groups.
            try
            {
                // Stays true only if every group that was actually sent passed both the write and
                // the read-back; skipped groups do not affect it.
                bool Successful = true;
                // Collects one "group - code ;" entry per group sent. Code 1 means verified, 2
                // read-back rejected, 3 read-back differs, 4 write rejected, and 5 write failed
                // with a negative ResultState. Unchanged groups add nothing.
                string Result = "";
                int count = EOLdataConfiguration.Keys.Count;
                int i = 1;
                foreach (string group in EOLdataConfiguration.Keys)
                {
                    string tmp = group + " - ";

                    // Same progress formula as the read path, tagged with BlockID 102. Progress is
                    // reported before the group is processed, so 100 percent appears just before
                    // the last group is handled.
                    int percentDone = (int)((100.0 / count) * i);
                    i++;
                    ProgressArgs progressArgs = new ProgressArgs() { ProgressPercentage = percentDone, BlockID = 102 };
                    worker.ReportProgress(percentDone, progressArgs);

                    // The 200 ms pause applies to every group, including unavailable and unchanged
                    // ones.
                    Thread.Sleep(200);

                    if (EOLdataConfiguration[group].IsAvailable)
                    {
                        // Both strings start with the service byte, and on UDS with two bytes in
                        // all, which must be skipped before comparing. For example, KWP "61 DD 10
                        // 20" and "3B DD 10 20" both reduce to "DD 10 20".
                        string orginalECU = EOLdataConfiguration[group].OrginalECUResponse.Trim();
                        string newRequest = GetRequestString(EOLdataConfiguration[group]).Trim();

                        string orginalECU2 = orginalECU.Substring(2, orginalECU.Length - 2).Trim();
                        string newRequest2 = newRequest.Substring(2, newRequest.Length - 2).Trim();
                        // A request starting with 2E is the UDS form built by GetRequestString.
                        // Its first two tokens are dropped from both strings, so "2E 20 DD 10" and
                        // "62 20 DD 10" both become "DD 10".
                        if (newRequest.IndexOf("2E") == 0)
                        {
                            orginalECU2 = orginalECU.Substring(5, orginalECU.Length - 5).Trim();
                            newRequest2 = newRequest.Substring(5, newRequest.Length - 5).Trim();
                        }

                        // Equal payloads mean no parameter changed, so nothing is sent for this
                        // group.
                        if (orginalECU2 != newRequest2)
                        {
                            // The write reply is judged by CheckKWPPositivResponse for both
                            // protocols: a non-negative ResultState, a non-empty text, and no
                            // leading 7F.
                            CommunicationResult writeResult = objCommunication.SendRequest(worker, newRequest);
                            if (CheckKWPPositivResponse(writeResult))
                            {
                                CommunicationResult readBackResponse;
                                // The read-back sends the same plain value request that
                                // GetEOLValuesFromECU sends first for this group.
                                if (newRequest.IndexOf("2E") == 0)
                                {
                                    readBackResponse = objCommunication.SendRequest(worker, "22 20 " + EOLdataConfiguration[group].hexDID);
                                }
                                else
                                {
                                    readBackResponse = objCommunication.SendRequest(worker, "21 " + EOLdataConfiguration[group].hexSID);
                                }

                                if (CheckKWPPositivResponse(readBackResponse))
                                {
                                    // The read-back payload is cut to the length of the stored
                                    // original reply. A shorter read-back reply makes Substring
                                    // throw, which ends the whole write in the catch with -2.
                                    string readBackResult = readBackResponse.Result.Substring(2, orginalECU.Length - 2).Trim();
                                    if (newRequest.IndexOf("2E") == 0)
                                    {
                                        readBackResult = readBackResponse.Result.Substring(5, orginalECU.Length - 5).Trim();
                                    }

                                    // Compares the read-back payload with the payload sent, so a
                                    // write the ECU accepted but did not store yields code 3.
                                    if (newRequest2 == readBackResult)
                                    {
                                        tmp += "1 ;";
                                    }
                                    else
                                    {
                                        Successful = false;
                                        tmp += "3 ;";
                                    }
                                }
                                else
                                {
                                    Successful = false;
                                    tmp += "2 ;";
                                }
                            }
                            else
                            {
                                // A write with a negative ResultState (code 5) is kept apart from
                                // a reply that came back empty or starting with 7F (code 4).
                                if (writeResult.ResultState < 0)
                                {
                                    Successful = false;
                                    tmp += "5 ;";
                                }
                                else
                                {
                                    Successful = false;
                                    tmp += "4 ;";
                                }
                            }

                            // Only groups that were sent add an entry to Result.
                            Result += tmp;
                        }
                        else
                        {
                            //Dont write to low volatile because data doesnt change.
                        }
                    }
                }
                // ResultState is 1 when every sent group verified, including when none needed
                // sending, and -1 otherwise. Result carries the per-group codes either way.
                CommunicationResult res = new CommunicationResult();

                if (Successful)
                    res.ResultState = 1;
                else
                    res.ResultState = -1;

                res.Result = Result;
                return res;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return new CommunicationResult() { ResultState = -2 };
            }
        }

        /// <summary>
        /// Get the new request string to store a group value.
        /// </summary>
        /// <param name="NewValue">The actual group.</param>
        /// <returns>The request string.</returns>
        private string GetRequestString(EOLgroup NewValue)
        {
            // Rebuilds a full write request from the group's stored raw read reply, so bytes not
            // covered by an OK parameter keep exactly what the ECU returned.
            string Response = NewValue.OrginalECUResponse.Trim();
            // A stored reply starting with 61 is taken as the KWP form "61 DD b1 b2 ...". Anything
            // else is treated as the UDS form, with two identifier bytes after the first byte.
            if (Response.Substring(0, 2) == "61")
            {
                // The token after 61 is kept as the identifier and the data bytes follow
                // unchanged, so "61 DD 10 20" becomes "3B DD 10 20" before values are spliced in.
                string DID = Response.Substring(3, 2);
                Response = Response.Substring(5, Response.Length - 5).Trim();
                Response = "3B " + DID + " " + Response;
                // Only parameters whose ValueState is OK are written into the request; all others
                // keep the byte from the original reply.
                for (int i = 0; i < NewValue.EOLParameters.Count; i++)
                {
                    if (NewValue.EOLParameters[i].ValueState == EOLparameterState.OK)
                    {
                        Response = SetEOLValue(NewValue.EOLParameters[i].Value,
                                               NewValue.EOLParameters[i].Typ,
                                               NewValue.EOLParameters[i].Byte,
                                               NewValue.EOLParameters[i].ByteStart,
                                               NewValue.EOLParameters[i].ByteLength,
                                               NewValue.EOLParameters[i].Bit,
                                               NewValue.EOLParameters[i].BitStart,
                                               NewValue.EOLParameters[i].BitLength,
                                               Response);
                    }
                }
            }
            else
            {
                // In "62 20 DD 10 20" the second identifier byte sits at characters 6 and 7, and
                // the data begins at character 8. The text is first built as "20 DD 10 20" so
                // SetEOLValue's offsets match the KWP layout, and 2E is prepended only after every
                // value is set.
                string DID = Response.Substring(6, 2);
                Response = Response.Substring(8, Response.Length - 8).Trim();
                Response = "20 " + DID + " " + Response;
                for (int i = 0; i < NewValue.EOLParameters.Count; i++)
                {
                    if (NewValue.EOLParameters[i].ValueState == EOLparameterState.OK)
                    {
                        Response = SetEOLValue(NewValue.EOLParameters[i].Value,
                                               NewValue.EOLParameters[i].Typ,
                                               NewValue.EOLParameters[i].Byte,
                                               NewValue.EOLParameters[i].ByteStart,
                                               NewValue.EOLParameters[i].ByteLength,
                                               NewValue.EOLParameters[i].Bit,
                                               NewValue.EOLParameters[i].BitStart,
                                               NewValue.EOLParameters[i].BitLength,
                                               Response);
                    }
                }
                Response = "2E " + Response;
            }
            // The result keeps the stored reply's spacing except where bytes were spliced in.
            // Splicing the last byte leaves a trailing space, which WriteEOLdataToECU trims.
            return Response;
        }

        /// <summary>
        /// Convert the new parameter value to ECU values.
        /// </summary>
        /// <param name="NewValue">The new value.</param>
        /// <param name="Typ">The value typ.</param>
        /// <param name="Byte">The byte string.</param>
        /// <param name="ByteStart">The byte start string.</param>
        /// <param name="ByteLength">The byte length string.</param>
        /// <param name="Bit">The bit string.</param>
        /// <param name="BitStart">The bit start string.</param>
        /// <param name="BitLength">The bit length string.</param>
        /// <param name="Response">The actual ECU response.</param>
        /// <returns>The updated ECU response.</returns>
        private string SetEOLValue(int NewValue, EOLparameterTyps Typ, string Byte, int ByteStart, int ByteLength, string Bit, int BitStart, int BitLength, string Response)
        {
            // Any exception, such as a position beyond the end of the reply or an old byte that is
            // not hex, is logged and the unchanged reply is returned, so that parameter keeps its
            // old byte.
            try
            {
                string result = Response;
                string newRes = "";
                string tmp = "";

                // Offsets assume three characters per byte ("XX "). Position 3 skips the first
                // token, and data byte n starts at 3 + 3n; for example, Byte "1" in "3B DD 10 20"
                // gives 6, the start of "10".
                int pos = 3;
                switch (Typ)
                {
                    case EOLparameterTyps.BIN:
                        // The position comes from the first number of the Byte string. An empty or
                        // unparsable Byte yields -1, which makes the position 0, the first token.
                        pos = pos + (3 * ConvertByteStringToByteStart(Byte));
                        string oldValue = Response.Substring(pos, 2);
                        byte oldValueBin = Convert.ToByte(oldValue, 16);
                        byte bitmask = 0xff;
                        // Each mask clears one two-bit field: BitStart 0 clears bits 0-1, 2 clears
                        // bits 2-3, 4 clears bits 4-5 and 6 clears bits 6-7. Any other BitStart
                        // keeps the mask at 0xff, and the new value is then ORed unshifted into
                        // the old byte.
                        if (BitStart == 0) bitmask = 0xfc;
                        else if (BitStart == 2) bitmask = 0xf3;
                        else if (BitStart == 4) bitmask = 0xcf;
                        else if (BitStart == 6) bitmask = 0x3f;

                        oldValueBin = (byte)(oldValueBin & bitmask);


                        byte value1;
                        // The new value is cast to byte and shifted but not masked, so it must be
                        // 0..3 to stay inside its field. Example with old byte B4, BitStart 2 and
                        // value 2: B4 & F3 = B0, 2 << 2 = 08, and the result is B8.
                        byte tmpValue = (byte)NewValue;
                        if (BitStart == 2) tmpValue = (byte)(tmpValue << 2);
                        else if (BitStart == 4) tmpValue = (byte)(tmpValue << 4);
                        else if (BitStart == 6) tmpValue = (byte)(tmpValue << 6);

                        value1 = (byte)(tmpValue | oldValueBin);

                        // The splice keeps everything before the byte, inserts the new hex pair
                        // between single spaces, and appends the rest from the next byte on.
                        // Writing 7F at position 6 of "3B DD 10 20" gives "3B DD 7F 20"; if the
                        // byte is last, a trailing space remains.
                        newRes = result.Substring(0, pos).Trim();
                        newRes += " " + value1.ToString("X2") + " ";

                        if (pos + 3 < result.Length)
                            newRes += result.Substring(pos + 3, result.Length - (pos + 3));
                        result = newRes;
                        break;
                    case EOLparameterTyps.COD:
                        pos = pos + (3 * ConvertByteStringToByteStart(Byte));
                        newRes = result.Substring(0, pos).Trim();
                        // X2 prints at least two digits, so a value above 255 writes three or more
                        // characters and shifts every following byte. COD values must be 0..255
                        // for the layout to hold.
                        newRes += " " + NewValue.ToString("X2") + " ";
                        if (pos + 3 < result.Length)
                            newRes += result.Substring(pos + 3, result.Length - (pos + 3));
                        result = newRes;
                        break;
                    case EOLparameterTyps.SC:
                        pos = pos + (3 * ConvertByteStringToByteStart(Byte));
                        newRes = result.Substring(0, pos).Trim();
                        // Masking with 0xFF writes the two's-complement byte of a signed value, so
                        // -2 becomes FE.
                        newRes += " " + (NewValue & 0xFF).ToString("X2") + " ";
                        if (pos + 3 < result.Length)
                            newRes += result.Substring(pos + 3, result.Length - (pos + 3));

                        result = newRes;
                        break;
                    case EOLparameterTyps.UC:
                        pos = pos + (3 * ConvertByteStringToByteStart(Byte));

                        newRes = result.Substring(0, pos).Trim();
                        // Same byte splice as COD. A negative int prints eight hex digits, so only
                        // 0..255 keeps the layout.
                        newRes += " " + NewValue.ToString("X2") + " ";
                        if (pos + 3 < result.Length)
                            newRes += result.Substring(pos + 3, result.Length - (pos + 3));
                        result = newRes;
                        break;
                    case EOLparameterTyps.SS:
                        pos = pos + (3 * ConvertByteStringToByteStart(Byte));
                        newRes = result.Substring(0, pos).Trim();
                        // The two bytes are written high byte first; -200 & 0xFFFF = FF38, which
                        // is inserted as "FF 38".
                        tmp = (NewValue & 0xFFFF).ToString("X4").Trim();
                        tmp = tmp.Substring(0, 2) + " " + tmp.Substring(2, 2);
                        newRes += " " + tmp + " ";

                        // Two bytes take six characters, so the tail starts at pos + 6.
                        if (pos + 6 < result.Length)
                            newRes += result.Substring(pos + 6, result.Length - (pos + 6));
                        result = newRes;
                        break;
                    case EOLparameterTyps.US:
                        pos = pos + (3 * ConvertByteStringToByteStart(Byte));
                        newRes = result.Substring(0, pos).Trim();
                        // Without a mask, a value above 65535 prints five or more digits and the
                        // split keeps only the first four, so the value must be 0..65535. For
                        // example, 500 gives "01 F4".
                        tmp = NewValue.ToString("X4").Trim();
                        tmp = tmp.Substring(0, 2) + " " + tmp.Substring(2, 2);
                        newRes += " " + tmp + " ";
                        if (pos + 6 < result.Length)
                            newRes += result.Substring(pos + 6, result.Length - (pos + 6));
                        result = newRes;
                        break;
                    // UNKNOWN leaves the reply as it is.
                    case EOLparameterTyps.UNKNOWN:
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return Response;
            }
        }



        /// <summary>
        /// Get the parameter values from ECU reponses.
        /// </summary>
        /// <param name="Typ">The value typ.</param>
        /// <param name="Byte">The byte string.</param>
        /// <param name="ByteStart">The byte start string.</param>
        /// <param name="ByteLength">The byte length string.</param>
        /// <param name="Bit">The bit string.</param>
        /// <param name="BitStart">The bit start string.</param>
        /// <param name="BitLength">The bit length string.</param>
        /// <param name="Response">The actual ECU reponse.</param>
        /// <returns>The parameter value.</returns>
        private int GetEOLValue(EOLparameterTyps Typ, string Byte, int ByteStart, int ByteLength, string Bit, int BitStart, int BitLength, string Response)
        {
            // Starts at DefCoudNoReadIndicator, which is what BIN returns when BitStart is not 0,
            // 2, 4 or 6.
            int newInt = DefCoudNoReadIndicator;

            string newStr = "";
            Response = Response.Trim();

            // Splitting on single spaces yields one token per byte only if bytes are separated by
            // exactly one space. Data byte n sits at token n + 1, as in "61 DD 10 20", where byte
            // 1 is "10".
            string[] resultList = new string[Response.Split(' ').Length];
            resultList = Response.Split(' ');

            int size = resultList.Length;
            switch (Typ)
            {
                case EOLparameterTyps.BIN:
                    // A field that lies beyond the reply returns NotInLidIndicator instead of
                    // throwing, and GetParameterState maps that to NotInSoftwareVersion.
                    if (ByteStart + 1 < size)
                    {
                        newStr = resultList[ByteStart + 1];
                        // Non-hex text throws FormatException here and in the other cases. This
                        // method has no catch, so the caller's per-parameter catch handles it.
                        byte bitValue = (byte)Convert.ToInt32(newStr, 16);
                        if (BitStart == 0)
                        {
                            // Each branch masks one two-bit field and shifts it down. For example,
                            // byte B4 with BitStart 4 gives B4 & 30 = 30, which shifted right by 4
                            // is 3.
                            newInt = (bitValue & 0x03);
                        }
                        else if (BitStart == 2)
                        {
                            newInt = (byte)(bitValue & 0x0C) >> 2;
                        }
                        else if (BitStart == 4)
                        {
                            newInt = (byte)(bitValue & 0x30) >> 4;
                        }
                        else if (BitStart == 6)
                        {
                            newInt = (byte)(bitValue & 0xC0) >> 6;
                        }
                    }
                    else
                        return NotInLidIndicator;
                    break;
                case EOLparameterTyps.COD:
                    if (ByteStart + 1 < size)
                    {
                        newStr = resultList[ByteStart + 1];
                        // COD and UC read one byte as unsigned, 0..255.
                        int tmp = Convert.ToInt32(newStr, 16);
                        newInt = tmp;
                    }
                    else
                        return NotInLidIndicator;
                    break;
                case EOLparameterTyps.SC:

                    if (ByteStart + 1 < size)
                    {
                        newStr = resultList[ByteStart + 1];
                        // The sbyte cast reinterprets the byte as signed, so FE becomes -2.
                        int tmp = (sbyte)Convert.ToInt32(newStr, 16);
                        newInt = tmp;
                    }
                    else
                        return NotInLidIndicator;
                    break;
                case EOLparameterTyps.SS:
                    // Two-byte types need tokens ByteStart + 1 and ByteStart + 2, so the bound
                    // check is one higher.
                    if (ByteStart + 2 < size)
                    {
                        // Tokens are joined high byte first, and the short cast turns FF 38 into
                        // -200.
                        newStr = resultList[ByteStart + 1] + resultList[ByteStart + 2];
                        int tmp = (short)Convert.ToInt32(newStr, 16);
                        newInt = tmp;
                    }
                    else
                        return NotInLidIndicator;
                    break;
                case EOLparameterTyps.UC:
                    if (ByteStart + 1 < size)
                    {
                        newStr = resultList[ByteStart + 1];
                        int tmp = Convert.ToInt32(newStr, 16);
                        newInt = tmp;
                    }
                    else
                        return NotInLidIndicator;
                    break;
                case EOLparameterTyps.US:
                    if (ByteStart + 2 < size)
                    {
                        newStr = resultList[ByteStart + 1] + resultList[ByteStart + 2];
                        // Unsigned two bytes, so 01 F4 gives 500.
                        int tmp = Convert.ToInt32(newStr, 16);
                        newInt = tmp;
                    }
                    else
                        return NotInLidIndicator;
                    break;
                case EOLparameterTyps.UNKNOWN:
                    newInt = Convert.ToInt32(resultList[-1]);
                    break;
            }
            return newInt;
        }

        /// <summary>
        /// Read the read or write access for each group from ECU.
        /// </summary>
        /// <param name="MyEOLDataDefinition">The EOL data.</param>
        /// <returns>The EOL data.</returns>
        private Dictionary<string, EOLgroup> GetEOLAccessFromECU(Dictionary<string, EOLgroup> MyEOLDataDefinition)
        {
            // An empty dictionary returns null before any request is sent. A null dictionary
            // throws here, outside the try.
            int countEOL = MyEOLDataDefinition.Count;
            if (countEOL < 1) return null;

            try
            {
                // One request returns the access bitmap for all groups. E300_1 on UDS uses the
                // two-byte identifier request, and every other ECU uses the single-byte form.
                string sidStringAcces = "21 3F";
                List<string> ls = new List<string>();
                if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E300_1)
                {
                    sidStringAcces = "22 1F FF";
                }
                ls.Add(sidStringAcces);
                CommunicationResult res = objCommunication.SendRequestListWithoutQueue(null, ls);

                // Exactly one non-empty reply without a leading 7F is required. Otherwise every
                // group falls back to neither read-only nor overwrite-safe.
                if (CheckPositivResponseResultList(res) && res.ResultList.Count == 1)
                {
                    string data = res.ResultList[0].Trim();
                    if (objCommunication.ActualECU.Protokoll == ComProtocolTyp.UDS && objCommunication.ActualECU.HardwareTyp == ECUHardwareTyp.E300_1)
                    {
                        // Dropping the first two characters leaves the UDS reply in the same token
                        // layout as the KWP one, with the bitmap starting at token 2.
                        data = data.Substring(2).Trim();
                    }

                    string[] resultList = new string[data.Split(' ').Length];
                    resultList = data.Split(' ');

                    // Tokens 2-5 and 6-9 are joined into two eight-digit hex strings. A reply with
                    // fewer than ten tokens throws and reaches the catch, which applies the same
                    // fallback flags.
                    string Byte1_4 = resultList[2] + resultList[3] + resultList[4] + resultList[5];
                    string Byte5_8 = resultList[6] + resultList[7] + resultList[8] + resultList[9];

                    // Each string is parsed as one 32-bit integer, so bit 0 of the BitArray is the
                    // lowest bit of the last byte; for example, "00000003" sets bits 0 and 1.
                    System.Collections.BitArray BitArray1_4 = ConvertStringToBitArray(Byte1_4);
                    System.Collections.BitArray BitArray5_8 = ConvertStringToBitArray(Byte5_8);

                    // ConvertStringToBitArray returns either null or 32 bits, so this test passes
                    // whenever both strings parsed.
                    if ((BitArray1_4 != null) && (BitArray5_8 != null) && (BitArray1_4.Length == 32) && (BitArray5_8.Length == 32))
                    {
                        int kc = -1;
                        foreach (string key in MyEOLDataDefinition.Keys)
                        {
                            // The bit index is hexSID minus 0x40, so SID 40 maps to bit 0 and 5F
                            // to bit 31. An SID outside that range throws, and the catch then
                            // resets every group, including those already set.
                            kc = Convert.ToInt32(MyEOLDataDefinition[key].hexSID, 16) - 64;
                            // A set bit in bytes 5-8 marks the group overwrite-safe, and a cleared
                            // bit in bytes 1-4 marks it read-only.
                            MyEOLDataDefinition[key].IsOverwriteSafe = BitArray5_8[kc];
                            MyEOLDataDefinition[key].IsReadOnly = !BitArray1_4[kc];
                        }
                    }
                    else
                    {
                        //Error belm Konvertieren
                        foreach (string key in MyEOLDataDefinition.Keys)
                        {
                            MyEOLDataDefinition[key].IsOverwriteSafe = false;
                            MyEOLDataDefinition[key].IsReadOnly = false;
                        }
                    }
                }
                else
                {
                    //Error belm lesen
                    foreach (string key in MyEOLDataDefinition.Keys)
                    {
                        MyEOLDataDefinition[key].IsOverwriteSafe = false;
                        MyEOLDataDefinition[key].IsReadOnly = false;
                    }
                }
                return MyEOLDataDefinition;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                //Error
                try
                {
                    // Flags are reset for all groups, so none keeps values from a loop that
                    // stopped midway. Null is returned only if this reset itself throws.
                    foreach (string key in MyEOLDataDefinition.Keys)
                    {
                        MyEOLDataDefinition[key].IsOverwriteSafe = false;
                        MyEOLDataDefinition[key].IsReadOnly = false;
                    }
                    return MyEOLDataDefinition;

                }
                catch (Exception ex2)
                {
                    logger.Log(ex2);
                    return null;
                }
            }
        }

        /// <summary>
        /// Get the parameter state depending on the indicator value.
        /// </summary>
        /// <param name="Typ">The indicator typ.</param>
        /// <param name="Value">The indicator.</param>
        /// <returns>The parameter state.</returns>
        private EOLparameterState GetParameterState(EOLparameterTyps Typ, int Value)
        {

            // This default is also the result for UNKNOWN, which no case handles.
            EOLparameterState newState = EOLparameterState.CouldNotRead;

            // Sentinels are checked first, so a value equal to DefCoudNoReadIndicator or
            // NotInLidIndicator is never range-checked.
            if (Value == DefCoudNoReadIndicator)
                return EOLparameterState.CouldNotRead;
            else if (Value == NotInLidIndicator)
                return EOLparameterState.NotInSoftwareVersion;
            else
            {
                switch (Typ)
                {
                    case EOLparameterTyps.BIN:
                        // BIN fields hold two bits: 0 and 1 are OK, 2 is the error pattern and 3
                        // is not available.
                        if (Value == 0 || Value == 0x01) newState = EOLparameterState.OK;
                        else if (Value == 0x02) newState = EOLparameterState.ErrorIndicator;
                        else if (Value == 0x03) newState = EOLparameterState.NotAvailable;
                        else newState = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.COD:
                        if (Value >= 0x00 && Value <= 0xff)
                            newState = EOLparameterState.OK;
                        else newState = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.SC:
                        // SC leaves 123 to 125 as OutOfRange, between the OK range and the error
                        // and not-available codes 126 and 127.
                        if (Value >= -128 && Value <= 122)
                            newState = EOLparameterState.OK;
                        else if (Value == 126)
                            newState = EOLparameterState.ErrorIndicator;
                        else if (Value == 127)
                            newState = EOLparameterState.NotAvailable;
                        else newState = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.SS:
                        // In hex, SS is OK up to 7AFF, error from 7E00 to 7EFF, and not available
                        // from 7F00 to 7FFF; 7B00 to 7DFF is OutOfRange.
                        if (Value >= -32768 && Value <= 31487)
                            newState = EOLparameterState.OK;
                        else if (Value >= 32256 && Value <= 32511)
                            newState = EOLparameterState.ErrorIndicator;
                        else if (Value >= 32512 && Value <= 32767)
                            newState = EOLparameterState.NotAvailable;
                        else newState = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.UC:
                        // UC is OK up to 250 (FA), with 254 (FE) as error and 255 (FF) as not
                        // available; 251 to 253 are OutOfRange.
                        if (Value >= 0x0 && Value <= 250)
                            newState = EOLparameterState.OK;
                        else if (Value == 254)
                            newState = EOLparameterState.ErrorIndicator;
                        else if (Value == 255)
                            newState = EOLparameterState.NotAvailable;
                        else newState = EOLparameterState.OutOfRange;
                        break;
                    case EOLparameterTyps.US:
                        // US mirrors SS as unsigned: OK up to FAFF, error FE00-FEFF, not available
                        // FF00-FFFF, and FB00-FDFF OutOfRange.
                        if (Value >= 0x0 && Value <= 64255)
                            newState = EOLparameterState.OK;
                        else if (Value >= 65024 && Value <= 65279)
                            newState = EOLparameterState.ErrorIndicator;
                        else if (Value >= 65280 && Value <= 65535)
                            newState = EOLparameterState.NotAvailable;
                        else newState = EOLparameterState.OutOfRange;
                        break;
                }

                return newState;
            }
        }

        /// <summary>
        /// Check the ECU response.
        /// </summary>
        /// <param name="result">The ECU response.</param>
        /// <returns>Flag for process the ECU response.</returns>
        private bool CheckKWPPositivResponse(CommunicationResult result)
        {
            try
            {
                // A null result, a negative ResultState, empty text or text starting with 7F all
                // give false. A null Result string or text shorter than two characters throws and
                // is caught as false.
                if (result != null && result.ResultState >= 0)
                {

                    if (result.Result.Trim() != "")
                    {
                        // 7F as the first byte marks a negative reply.
                        if (result.Result.Trim().Substring(0, 2) == "7F")
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Check the ECU responses.
        /// </summary>
        /// <param name="result">The ECU response list.</param>
        /// <returns>Flag for process the ECU response.</returns>
        private bool CheckPositivResponseResultList(CommunicationResult result)
        {
            // Every entry must pass: one empty entry or one starting with 7F fails the whole list,
            // and a null or empty list also fails. There is no catch here, so exceptions from an
            // entry reach the caller.
            if (result != null && result.ResultState >= 0)
            {
                if (result.ResultList != null)
                {
                    if (result.ResultList.Count > 0)
                    {
                        foreach (string response in result.ResultList)
                        {
                            if (response.Trim() != "")
                            {
                                if (response.Trim().Substring(0, 2) == "7F")
                                {
                                    return false;
                                }
                            }
                            else
                                return false;
                        }
                        return true;

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Convert a string to a BitArray.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>the BitArray.</returns>
        private System.Collections.BitArray ConvertStringToBitArray(string value)
        {
            try
            {
                System.Collections.BitArray hexToBinBitArray = new System.Collections.BitArray(4 * value.Length);
                // Parses up to eight hex digits as one 32-bit int, so "FFFFFFFF" becomes -1, which
                // still sets all 32 bits. Nine or more digits, or non-hex text, return null
                // through the catch.
                int intVAlue = Convert.ToInt32(value, 16);
                int[] arrVAlue = new int[1];
                arrVAlue[0] = intVAlue;
                // A BitArray built from a one-element int array always has 32 bits, with bit 0 the
                // lowest bit of the integer, whatever the string length.
                hexToBinBitArray = new System.Collections.BitArray(arrVAlue);

                return hexToBinBitArray;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return null;
            }
        }

        /// <summary>
        /// Convert a string to the parameter typ.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The parameter typ.</returns>
        private EOLparameterTyps ConvertStringToType(string value)
        {
            try
            {

                // Matching is exact and case-sensitive, so "uc", " UC" and null all give UNKNOWN.
                switch (value)
                {
                    case "UC":
                        return EOLparameterTyps.UC;
                    case "SC":
                        return EOLparameterTyps.SC;
                    case "US":
                        return EOLparameterTyps.US;
                    case "SS":
                        return EOLparameterTyps.SS;
                    case "BIN":
                        return EOLparameterTyps.BIN;
                    case "COD":
                        return EOLparameterTyps.COD;
                }
                return EOLparameterTyps.UNKNOWN;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return EOLparameterTyps.UNKNOWN;
            }
        }

        /// <summary>
        /// Convert a string to a int for the byte length.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The int value</returns>
        private int ConvertByteStringToByteLength(string value)
        {
            try
            {
                // Range strings look like "first,last": "3,5" gives 3, and a single number gives 1
                // without being parsed. Empty or null text, three or more parts, or non-numeric
                // parts give -1.
                if (value == "") return -1;

                int tmpLength = value.Split(',').Length;
                if (tmpLength == 1) return 1;
                else if (tmpLength == 2)
                {
                    int num1 = Convert.ToInt32((value.Split(','))[0]);
                    int num2 = Convert.ToInt32((value.Split(','))[1]);

                    // A last value below the first gives zero or a negative length; for example,
                    // "5,3" gives -1.
                    tmpLength = num2 - num1 + 1;

                    return tmpLength;
                }
                return -1;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return -1;
            }
        }

        /// <summary>
        /// Convert a string to a int for the byte start.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The int value</returns>
        private int ConvertByteStringToByteStart(string value)
        {
            try
            {
                // Returns the first number of "first,last", so "3,5" gives 3; empty or unparsable
                // text gives -1.
                if (value == "") return -1;

                int start = Convert.ToInt32((value.Split(','))[0]);

                return start;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return -1;
            }
        }

        /// <summary>
        /// Convert a string to a int for the bit start.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The int value</returns>
        private int ConvertByteStringToBitStart(string value)
        {
            try
            {
                // Same parsing as ConvertByteStringToByteStart, applied to a bit range: "4,5"
                // gives 4.
                if (value == "") return -1;

                int start = Convert.ToInt32((value.Split(','))[0]);

                return start;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return -1;
            }
        }

        /// <summary>
        /// Convert a string to a int for the bit length.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The int value</returns>
        private int ConvertBitStringToBitLength(string value)
        {
            try
            {
                // Same rule as the byte length: "4,5" gives 2, "6" gives 1, and an empty string
                // gives -1.
                if (value == "") return -1;

                int tmpLength = value.Split(',').Length;
                if (tmpLength == 1) return 1;
                else if (tmpLength == 2)
                {
                    int num1 = Convert.ToInt32((value.Split(','))[0]);
                    int num2 = Convert.ToInt32((value.Split(','))[1]);

                    tmpLength = num2 - num1 + 1;

                    return tmpLength;
                }
                return -1;
            }
            catch (Exception ex)
            {
                BasicApplicationLayer.IO.Logging.Logger logger = new BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(ex);
                return -1;
            }

        }

        /// <summary>
        /// Convert a string to a bool.
        /// </summary>
        /// <param name="value">The string to convert.</param>
        /// <returns>The bool value.</returns>
        private bool ConvertStringToBoolean(string value)
        {
            // Only the exact string "0" is false; "", "false", null and any other text are true.
            if (value == "0") return false;
            else return true;
        }

        /// <summary>
        /// Convert a bool to a tri state.
        /// </summary>
        /// <param name="value">The bool to convert.</param>
        /// <returns>The tri state value.</returns>
        private BasicApplicationLayer.Defines.Tristate ConvertBooleanToTristate(bool value)
        {
            if (value == false) return BasicApplicationLayer.Defines.Tristate.True; else return BasicApplicationLayer.Defines.Tristate.False;
        }

        #endregion
    }
}

/*
 * Drives every Communication job (start, switch, upload, event memory, requests, downloads, EOL
 * and TIM writes, recovery) against simulated units in CommandInterface.Ecus. xUnit builds a new
 * instance per test: the constructor saves the global communication and path settings, narrows the
 * protocol to KWP2000, resets the simulated units and subscribes to state changes; Dispose shuts
 * the layer down and restores the settings in the same order. Tests observe jobs through the
 * states queue, progress reports collected by Worker, and information events.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using InterfaceManagerV4Lib;
using VALLAREX.ApplicationFramework;
using VALLAREX.ApplicationFramework.CommunicationLayer;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using Xunit;
using AppSettings = VALLAREX.BasicApplicationLayer.Settings.Settings;
using CustomeEventMemory = VALLAREX.BasicApplicationLayer.Settings.CustomeEventMemory;
using Com = VALLAREX.ApplicationFramework.CommunicationLayer.Communication;
using KomSettings = VALLAREX.BasicApplicationLayer.Settings.ZenririxDiagnosticToolsSetting.Communication;

namespace VALLAREX.Tests.CommunicationLayer
{
    /// <summary>The communication jobs against the driver stand-in (stubs/CommandInterface.cs); run under xvfb (Application.DoEvents).
    /// The TIM-object overload of the TIM write gets no runtime test: TIM_DIWA_Basic_DataObject needs WPF.</summary>
    public class CommunicationTests : IDisposable
    {
        private readonly Com com;
        /// <summary>
        /// A concurrent queue lets asserts enumerate the states while state changes may still be
        /// enqueued.
        /// </summary>
        private readonly ConcurrentQueue<StateEventArgs> states = new ConcurrentQueue<StateEventArgs>();
        /// <summary>
        /// Progress reports can arrive on pool threads, so every access locks the list.
        /// </summary>
        private readonly List<Tuple<int, object>> progress = new List<Tuple<int, object>>();
        private readonly object[] kept;
        private static KomSettings K => AppSettings.Instance.AllSettings.Kommunikation;

        public CommunicationTests()
        {
            // The order of this array must match the casts and indexes in Dispose.
            kept = new object[] { K.ProtocolPriority1, K.ProtocolPriority2, K.ProtocolPriority3, K.KWP.ScanM3xxArea, K.MultiECUUpload,
                                  AppSettings.Instance.AllSettings.ReportingSets.EventMemoryFilter, AppSettings.Instance.AllSettings.PathsAndFilesSets.PathDataSet, K.ComPortRS232Interface };
            K.ProtocolPriority1 = ComProtocolTyp.KWP2000; K.ProtocolPriority2 = ComProtocolTyp.Unknown; K.ProtocolPriority3 = ComProtocolTyp.Unknown;
            K.KWP.ScanM3xxArea = false; K.MultiECUUpload = false;
            // Called before each test so changes made to the simulated units by another test do
            // not carry over.
            CommandInterface.ResetEcus();
            com = new Com();
            com.CommunicationStateChanged += (s, e) => states.Enqueue(e);
        }

        public void Dispose()
        {
            // The layer is shut down before the settings it used are restored.
            com.ShutDownLayer();
            K.ProtocolPriority1 = (ComProtocolTyp)kept[0]; K.ProtocolPriority2 = (ComProtocolTyp)kept[1]; K.ProtocolPriority3 = (ComProtocolTyp)kept[2];
            K.KWP.ScanM3xxArea = (bool)kept[3]; K.MultiECUUpload = (bool)kept[4];
            AppSettings.Instance.AllSettings.ReportingSets.EventMemoryFilter = (CustomeEventMemory)kept[5];
            AppSettings.Instance.AllSettings.PathsAndFilesSets.PathDataSet = (string)kept[6];
            K.ComPortRS232Interface = (int)kept[7];
        }

        private BackgroundWorker Worker()
        {
            var w = new BackgroundWorker { WorkerReportsProgress = true };
            w.ProgressChanged += (s, e) => { lock (progress) progress.Add(Tuple.Create(e.ProgressPercentage, e.UserState)); };
            return w;
        }

        /// <summary>ProgressChanged comes on pool threads, possibly after the job returned: wait (bounded) for a report.</summary>
        private bool Reported(Func<Tuple<int, object>, bool> match) =>
            SpinWait.SpinUntil(() => { lock (progress) return progress.Any(match); }, 10000);

        /// <summary>
        /// Picks the E300.1 of the given protocol. First throws if none exists.
        /// </summary>
        private static SimulatedEcu Ecu(string protocol) => CommandInterface.Ecus.First(e => e.Protocol == protocol && e.Type == "E300.1");

        [Fact]
        public void StartCommunication_ListsEcusSwitchesAndStops()
        {
            // Scanning the M3xx area adds the M300 beside the E300.1, hence two units.
            K.KWP.ScanM3xxArea = true;
            com.StartCommunication();
            var ready = states.Last(s => s.communicationState == CommunicationState.CommunicationReady);
            Assert.Equal(2, ready.ECUlist.Count);
            Assert.Equal(ECUHardwareTyp.E300_1, com.GetHardwareInfo());
            Assert.Equal(ComProtocolTyp.KWP2000, com.GetProtocolInfo());
            Assert.Equal(ProjectTyp.DIWA_5, com.GetProjectInfo());
            Assert.Equal("E300.1-D5.13.3.0", com.GetSoftwareInfo());

            // Without an argument the switch moves to the other unit (M300, VIAB); with the first
            // unit's IFMobjID it switches back.
            Assert.Equal(0, com.SwicthECU().ResultState);
            Assert.Equal(ECUHardwareTyp.M300, com.GetHardwareInfo());
            Assert.Equal(ProjectTyp.VIAB, com.GetProjectInfo());
            Assert.Equal(0, com.SwicthECU(ready.ECUlist[0].IFMobjID).ResultState);
            Assert.Equal(ECUHardwareTyp.E300_1, com.GetHardwareInfo());

            Assert.Equal("IFM stand-in version: 1.4.2", com.GetVersionInfo(null).Result);
            Assert.Equal("SmartCase stand-in 2.1.0", com.GetSmartCaseVersionInfo());
            com.StopCommunication();
            Assert.Equal(CommunicationState.Initialized, states.Last().communicationState);
            Assert.Equal(ComProtocolTyp.Unknown, com.GetProtocolInfo());
        }

        [Fact]
        public void Upload_GivesTextTheEcuFileManagerReads()
        {
            K.KWP.ScanM3xxArea = true; K.MultiECUUpload = true;
            string sid = K.KWP.E3001.SIDlist.Last(s => s.StartsWith("21_"));             // a service of the E300.1's UPLOADSID list
            Ecu("KWP2000").Data[sid.Replace('_', ' ')] = "AB CD";
            // one VIAB event record: "57 01" and at least 84 bytes, as the VIAB reader decodes them
            CommandInterface.Ecus.First(e => e.Type == "M300").Events.Add("57 01 00 10 01 01 " + string.Join(" ", Enumerable.Repeat("00", 80)));
            // MultiECUUpload makes one upload per unit.
            var r = com.Upload(Worker());
            Assert.Equal(0, r.ResultState);
            Assert.Equal(2, r.uploadResult.Uploads.Count);
            using (var t = new TempFolder())
            {
                // The upload results are wrapped into an ECU file container, written and read
                // back, which proves the uploaded text is what ECUfileManager parses.
                var upload = new Upload { Protocol = r.uploadResult.CommunicationProtocol, ECUList = r.uploadResult.Uploads.Select(u => new ECU
                    { ProjectTyp = u.ProjectTyp, HardwareTyp = u.Hardware, SourceAddress = u.ECUSrcAdr, SerialNumber = u.SerialNumber, ECUFilecontent = u.UploadContent }).ToList() };
                Assert.True(ECUFileCreator.WriteECUfile(new ECUFileContainer { UploadList = new List<Upload> { upload } }, t.File("upload.ecu"), false));
                var ecus = new ECUfileManager(t.File("upload.ecu")).GetECUData().ECUFileDataUploads[0].ECUList;

                var ecu = ecus.Single(e => e.HardwareTyp == ECUHardwareTyp.E300_1);
                Assert.Equal(ProjectTyp.DIWA_5, ecu.ProjectTyp);
                Assert.Contains("D5.13.3.0", ecu.Software);
                Assert.Equal(2, ecu.NrOfEvents);                                       // [EventMem] of the stand-in's two entries
                var sids = ((KWP_DIWA5_ECUFile)ecu.Object).SIDData.SIDValues;
                // For a service such as "21_40" the expected reply is "61 40 AB CD": 0x61 followed
                // by the identifier and the stored data.
                Assert.Contains(sids, v => v.Request == sid.Replace('_', ' ') && v.Response == "61 " + sid.Substring(3) + " AB CD");
                Assert.All(sids, v => Assert.False(v.Response.StartsWith("7F")));       // services the ECU does not hold are left out

                var m300 = ecus.Single(e => e.HardwareTyp == ECUHardwareTyp.M300);
                Assert.Equal(ProjectTyp.VIAB, m300.ProjectTyp);
                Assert.Equal("0815.3000", m300.SerialNumber);
                Assert.Equal(1, m300.NrOfEvents);
            }
            // A 100 % report with two steps, one per unit.
            Assert.True(Reported(p => p.Item2 is ProgressArgs a && a.ProgressPercentage == 100 && a.NrOfSteps == 2));
        }

        [Fact]
        public void E200EventMemory_PollFiltersByPriorityAndDeleteClears()
        {
            // With ISO9141 first, the start finds the E200H5.
            K.ProtocolPriority1 = ComProtocolTyp.ISO9141;
            // events 0x15 (prio 1), 0x01 (prio 2), 0x63 (no list: 8)
            AppSettings.Instance.AllSettings.ReportingSets.EventMemoryFilter = new CustomeEventMemory(true, false, false, false, false, false, false, true);
            com.StartCommunication();
            Assert.Equal(ECUHardwareTyp.E200H5, com.GetHardwareInfo());
            // The expected 2 matches the two events whose priorities the set flags admit; 0x01
            // with priority 2 is filtered out.
            Assert.Equal(2, com.PollEventem(Worker()).ResultState);

            var del = com.DeleteEventMemory(Worker());
            Assert.True(Assert.Single(del.deleteEventMemResult.ECUList).EventMemIsDeleted);   // reply "09"
            // After the delete, no events are left to report.
            Assert.Equal(0, com.PollEventem(Worker()).ResultState);
        }

        [Fact]
        public void DeleteEventMemories_ClearsEveryEcuOfTheNetwork()
        {
            K.KWP.ScanM3xxArea = true;
            CommandInterface.Ecus.First(e => e.Type == "M300").Events.Add("57 01 00 10 01 01 00 00 00 00");
            com.StartCommunication();
            var r = com.DeleteEventMemories(Worker());
            Assert.Equal(2, r.deleteEventMemResult.ECUList.Count);
            Assert.All(r.deleteEventMemResult.ECUList, e => Assert.True(e.EventMemIsDeleted));
            // Every KWP2000 unit's list is empty, not just the active unit's.
            Assert.All(CommandInterface.Ecus.Where(e => e.Protocol == "KWP2000"), e => Assert.Empty(e.Events));
        }

        [Fact]
        public void DeleteEventMemories_AfterAFailedStartReleasesTheGate()
        {
            // the E300.1 answers the scan but not the connect after it, so each start ends without a unit list
            var ecu = Ecu("KWP2000");
            // The information events open the unit's answers only between creating and
            // disconnecting the communication object.
            com.CommunicationInformationReceived += (s, e) =>
            {
                if (e.Info.StartsWith("Create communication object")) ecu.Responding = true;
                if (e.Info.StartsWith("Disconnect from E3xx object")) ecu.Responding = false;
            };
            Assert.Equal(1, com.DeleteEventMemories(Worker()).ResultState);
            // The failed start must still release the job gate, and the unit keeps its two events.
            Assert.True(com.IsJobSynchFree());
            Assert.Equal(2, ecu.Events.Count);
        }

        [Fact]
        public void RequestsListsAndWriteMemory()
        {
            Assert.Equal("61 40 05 10", com.SendRequest(Worker(), "21 40").Result);
            var list = com.SendRequest(Worker(), new List<string> { "21 41", "21 99" });
            Assert.Equal(0, list.ResultState);
            // The negative reply stays in its list position.
            Assert.Equal(new[] { "61 41 01", "7F 21 31" }, list.ResultList);        // the second is a negative reply
            Assert.Equal("61 41 01", com.DataPoll(Worker(), "21 41").Result);

            // The positive reply to service 0x3D starts with 0x7D; reading address 0x001000 with
            // length 2 then returns the written AA BB.
            Assert.StartsWith("7D", com.WriteMemoryByAdr(Worker(), 0x1000, new List<string> { "AA", "BB" }).Result);
            Assert.Equal("63 AA BB", com.SendRequest(Worker(), "23 00 10 00 02").Result);
            com.ResetECU();
            Assert.Equal(ECUHardwareTyp.E300_1, com.GetHardwareInfo());
        }

        [Fact]
        public void DataPoll_ExceptionReleasesTheGateAndSendEvents()
        {
            var infos = new ConcurrentQueue<string>();
            com.CommunicationInformationReceived += (s, e) => infos.Enqueue(e.Info);
            // The WinForms timer ticks inside Application.DoEvents, and the sleep lets its 1 ms
            // interval elapse before the poll.
            using (var timer = new System.Windows.Forms.Timer { Interval = 1 })
            {
                // a UI handler that throws in the poll's DoEvents: the poll catches it
                timer.Tick += (s, e) => { timer.Stop(); throw new InvalidOperationException("tick"); };
                timer.Start();
                Thread.Sleep(50);
                Assert.Null(com.DataPoll(Worker(), "21 41").Result);
            }
            // After the caught exception the gate is free and send-information events are still
            // raised, as the next job's "Send request ..." shows.
            Assert.True(com.IsJobSynchFree());
            com.DeleteEventMemory(null);                                   // a job that leaves send events as they are
            Assert.Contains("Send request ...", infos);
        }

        [Fact]
        public void Download_ChangesSoftwareAndWritesFingerprint()
        {
            using (var t = new TempFolder())
            {
                // The software image holds one data record and an end record; the dataset holds
                // only the end record.
                var dl = new DownloadObject
                {
                    Software = t.Write("E300.1-D5.13.5.0.hex", ":0400000001020304F2\r\n:00000001FF\r\n"), SoftwareName = "E300.1-D5.13.5.0",
                    DataSet = t.Write("E300.1-D5.13.5.0-01048511.hex", ":00000001FF\r\n"), DatasetName = "E300.1-D5.13.5.0-01048511",
                    DownloadIndetifier = "E300.1-D5.13.5.0-01048511"
                };
                Assert.Equal(0, com.Download(Worker(), dl, true, false).ResultState);
                Assert.Equal("E300.1-D5.13.5.0", com.GetSoftwareInfo());
                // A successful download stores the identifier as the unit's fingerprint.
                Assert.Equal("E300.1-D5.13.5.0-01048511", Ecu("KWP2000").Ident["FINGERPRINT"]);
                Assert.True(Reported(p => p.Item2 is ProgressArgs a && a.BlockID == 2 && a.ProgressPercentage == 100));

                // a dataset for other software is refused, a broken image fails with the code of its part
                var other = new DownloadObject { Loader = null, Software = null, DataSet = dl.DataSet, DownloadIndetifier = "E300.1-D5.13.3.0-00795511" };
                // −333 means software and dataset are incompatible (see ResultTexts); −1003 means
                // the software image could not be loaded.
                Assert.Equal(-333, com.Download(Worker(), other, true, false).ResultState);
                var broken = new DownloadObject { Software = t.Write("bad.hex", "no hex"), DownloadIndetifier = dl.DownloadIndetifier };
                Assert.Equal(-1003, com.Download(Worker(), broken, true, false).ResultState);
                Assert.Equal("ERROR WHILE LOADING SOFTWARE", Transformer.CommunicationResultStateToMessage(-1003));
            }
        }

        [Fact]
        public void UdsProcessSaveDownload_WithoutLoaderKeepsTheConnection()
        {
            K.ProtocolPriority1 = ComProtocolTyp.UDS;
            com.StartCommunication();
            using (var t = new TempFolder())
            {
                var dl = new DownloadObject { Software = t.Write("E300.1-D6.3.0.0.hex", ":00000001FF\r\n"), SoftwareName = "E300.1-D6.3.0.0" };
                // Earlier state changes are drained so that only those of the download are
                // checked.
                while (states.TryDequeue(out _)) { }
                Assert.Equal(0, com.Download(Worker(), dl, false, true).ResultState);
                Assert.Equal("E300.1-D6.3.0.0", Ecu("UDS_ISO_14229").Ident["SOFTWARE"]);
                Assert.DoesNotContain(states, s => s.communicationState == CommunicationState.Initialized);   // no loader step, no restart
            }
        }

        [Fact]
        public void EolData_ReadAndWrittenBack()
        {
            string dir = FileNameMapping.Instance.PathEOLFilesProgramData, file = Path.Combine(dir, "DIWA5_EOL.xml");
            // Any existing EOL file is kept and restored in finally, or deleted if there was none.
            byte[] old = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                Directory.CreateDirectory(dir);
                // Defines one group with LID/DID 40 and one unsigned-char parameter at byte 1.
                File.WriteAllText(file, "<ZenririxDiagnosticToolsEOL><ConfigFileInformation><EOLConfigVersion>1</EOLConfigVersion>" +
                    "<ValidToSoftwareVersion Hardware=\"E300.1\">D5.13.3.0</ValidToSoftwareVersion></ConfigFileInformation><EOLDefines><SID><ID>1</ID>" +
                    "<KommunikationLID>40</KommunikationLID><KommunikationDID>40</KommunikationDID><Name>G</Name><NameEN>G</NameEN><NameIT>G</NameIT>" +
                    "<NameES>G</NameES><NamePL>G</NamePL><EOLparameter><NAME>P</NAME><BIT></BIT><BYTE>1</BYTE><UNIT>-</UNIT><Resolution>1</Resolution>" +
                    "<TYP>UC</TYP><SecureFunction>0</SecureFunction></EOLparameter></SID></EOLDefines></ZenririxDiagnosticToolsEOL>");
                com.StartCommunication();
                var r = com.GetEOLdata(Worker());
                Assert.Equal(1, r.ResultState);
                var p = r.EOLdata.EOLData["40"].EOLParameters[0];
                Assert.Equal(new[] { 5, 10, 0, 200 }, new[] { p.Value, p.Default, p.Min, p.Max });
                Assert.False(r.EOLdata.EOLData["40"].IsReadOnly);

                p.Value = 7;
                Assert.Equal("40 - 1 ;", com.SetEOLdata(Worker(), r.EOLdata.EOLData, false).Result);
                // Byte 1 now holds 7 and the following byte 10 is unchanged.
                Assert.Equal("61 40 07 10", com.SendRequest(Worker(), "21 40").Result);
            }
            finally
            {
                if (old != null) File.WriteAllBytes(file, old); else File.Delete(file);
            }
        }

        [Fact]
        public void TimWrite_RestartsTheEcuWhileOtherJobsWait()
        {
            com.StartCommunication();
            // TIM data is the 27 bytes 01 to 1B.
            string tim = string.Join(" ", Enumerable.Range(1, 27).Select(i => i.ToString("X2")));
            CommunicationResult r = null;
            var job = new Thread(() => r = com.WriteTIMData(Worker(), "3B 90 " + tim));
            job.Start();
            // Waiting for step 3 ensures the TIM job is under way and holds the gate.
            Assert.True(Reported(p => Equals(p.Item2, 3)));
            Assert.False(com.IsJobSynchFree());
            // This request blocks until the TIM job ends, so the thread is finished right after
            // it.
            Assert.Equal("61 90 " + tim, com.SendRequest(Worker(), "21 90").Result);   // waits for the TIM job
            Assert.False(job.IsAlive);
            // 0x7B is the positive reply to 0x3B, and the final report is step 12 at 100 %.
            Assert.Equal("7B 90", r.Result);
            Assert.True(Reported(p => p.Item1 == 100 && Equals(p.Item2, 12)));
        }

        [Fact]
        public void NegativeReply_TimWriteStopsAtStepTwo()
        {
            com.StartCommunication();
            // "3B 90" without data gets a negative reply, reported as −1 at step 2.
            var r = com.WriteTIMData(Worker(), "3B 90");
            Assert.StartsWith("7F 3B", r.Result);
            Assert.True(Reported(p => p.Item1 == -1 && Equals(p.Item2, 2)));
        }

        [Fact]
        public void NoEcuAnswering_StartFailsAndLostEcuStopsTheLink()
        {
            CommandInterface.Ecus.ForEach(e => e.Responding = false);
            com.StartCommunication();
            // The failed start passes through CommunicationError and ends back in Initialized.
            Assert.Contains(states, s => s.communicationState == CommunicationState.CommunicationError);
            Assert.Equal(CommunicationState.Initialized, states.Last().communicationState);
            Assert.Equal(ECUHardwareTyp.Unknown, com.GetHardwareInfo());

            Ecu("KWP2000").Responding = true;
            com.StartCommunication();
            Ecu("KWP2000").Responding = false;
            // Losing the unit after a good start gives −104 for a request and −1 for a poll, and
            // the link returns to Initialized.
            Assert.Equal(-104, com.SendRequest(Worker(), "21 40").ResultState);
            Assert.Equal(-1, com.PollEventem(Worker()).ResultState);
            Assert.Equal(CommunicationState.Initialized, states.Last().communicationState);
        }

        [Fact]
        public void ProbeConnectFails_KwpScanGivesWayToNextProtocol()
        {
            // ISO9141 second, so the start can fall back to the E200H5.
            K.KWP.ScanM3xxArea = true; K.ProtocolPriority2 = ComProtocolTyp.ISO9141;
            // the M300 answers its trial connect, then falls silent before the probe of both units
            com.CommunicationInformationReceived += (s, e) =>
            { if (e.Info.StartsWith("Disconnect from ECU object")) CommandInterface.Ecus.First(x => x.Type == "M300").Responding = false; };
            com.StartCommunication();
            // The failing probe must not end in SystemError; the scan yields to the next protocol.
            Assert.DoesNotContain(states, s => s.communicationState == CommunicationState.SystemError);
            Assert.Equal(ECUHardwareTyp.E200H5, com.GetHardwareInfo());
        }

        [Fact]
        public void E200Recovery_OverRs232UsesTheConfiguredPort()
        {
            K.ComPortRS232Interface = 4;
            var infos = new ConcurrentQueue<string>();
            com.CommunicationInformationReceived += (s, e) => infos.Enqueue(e.Info);
            com.StartE200RecoveryCommunication(ComInterfaceTyp.RS232);
            // The created ISO 9141 object's description carries the configured port as
            // "|RS232=4|".
            Assert.Contains(infos, i => i.StartsWith("Create communication object: ISO_9141") && i.Contains("|RS232=4|"));
            Assert.Equal(ECUHardwareTyp.E200H5, com.GetHardwareInfo());
        }

        [Theory]
        [InlineData(0, "OK")]
        [InlineData(-333, "SOFTWARE AND DATASET NOT COMPATIBLE")]
        [InlineData(-42, "-42 : Pre-Programming error.")]
        [InlineData(-77, "RETURN ERROR UNKNOWN")]
        public void ResultTexts(int code, string text)
        {
            // Known codes map to fixed texts, −42 is formatted with its code, and an unknown code
            // such as −77 gets the generic text.
            Assert.Equal(text, Transformer.CommunicationResultStateToMessage(code));
            Assert.Equal("E300.1", Transformer.GetHardwareString(ECUHardwareTyp.E300_1));
        }

        [Fact]
        public void FittingDatasets_NewestReleasedFirst()
        {
            using (var t = new TempFolder())
            {
                // Two datasets for other hardware or another number, plus three for 007955 on
                // E300.1.
                foreach (string n in new[] { "E300.1-D5.13.3.0-00795511", "E300.1-D5.13.5.0-00795512", "E300.1-D5.13.5.0-00795502", "E300.1-D5.13.3.0-00111111", "E310-D5.13.3.0-00795511" })
                    t.Write(n + ".hex", ":00000001FF\r\n");
                AppSettings.Instance.AllSettings.PathsAndFilesSets.PathDataSet = t.Path;
                // If the program-data dataset folder exists it must hold no hex files, so the rows
                // come only from the temporary folder.
                if (Directory.Exists(FileNameMapping.Instance.PathProgDataDataSet))
                    Assert.Empty(Directory.GetFiles(FileNameMapping.Instance.PathProgDataDataSet, "*.hex"));
                var rows = DownloadHelpers.GetFittingDatasets("E300.1", "007955", "D");
                // Of the three 007955 datasets only the two ending 12 and 11 are listed, newest
                // software first.
                Assert.Equal(new[] { "E300.1-D5.13.5.0-00795512", "E300.1-D5.13.3.0-00795511" }, rows.Select(r => r.Name));
                Assert.Equal(12, rows[0].DatasetVersion);
                // The first row's version is 12, so a newer version than 11 is reported.
                Assert.True(DownloadHelpers.NewerVersionAvailable(rows, 11));
            }
        }
    }
}

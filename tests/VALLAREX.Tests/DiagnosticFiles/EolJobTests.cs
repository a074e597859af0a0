/*
 * Checks DIWA end-of-line data and live values. EOLManager reads a DIWA5_EOL.xml that the tests
 * write through HostFiles, then rates the four replies of a group: current, default, min and max.
 * Measurement windows decode KWP F0h and ISO9141 27h replies. Standard windows take port inversion
 * from an EOL group. DIWASPManager builds the selector-switch configuration either from a 21 0B
 * reply or from the EOL DIDs. Replies pairs requests and responses into positive replies, and one
 * test then turns a reply negative to check that case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Measurement;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using Xunit;

namespace VALLAREX.Tests.DiagnosticFiles
{
    /// <summary>EOL definition plus ECU replies, live measurement, selector-switch configuration.</summary>
    public class EolJobTests
    {
        /// <summary>DIWA5_EOL.xml with one group (LID and DID 4B); each parameter "NAME;BYTE;TYP".</summary>
        private static string EolXml(params string[] parameters)
        {
            // The group name is repeated under every language tag, all "SP".
            string names = string.Concat(new[] { "Name", "NameEN", "NameIT", "NameFR", "NameES", "NameRU", "NamePL", "NameTR" }.Select(n => "<" + n + ">SP</" + n + ">"));
            // Each parameter string is split on ';', so the byte field may hold a comma, as in
            // "3,4" for a two-byte value. BIT stays empty.
            string pars = string.Concat(parameters.Select(p => p.Split(';')).Select(p => "<EOLparameter><NAME>" + p[0] + "</NAME><BIT></BIT><BYTE>" + p[1]
                + "</BYTE><UNIT>-</UNIT><Resolution>1</Resolution><TYP>" + p[2] + "</TYP><SecureFunction>0</SecureFunction></EOLparameter>"));
            return "<ZenririxDiagnosticToolsEOL><ConfigFileInformation><EOLConfigVersion>1.0</EOLConfigVersion></ConfigFileInformation><EOLDefines>"
                + "<SID><ID>1</ID><KommunikationLID>4B</KommunikationLID><KommunikationDID>4B</KommunikationDID>" + names + pars + "</SID></EOLDefines></ZenririxDiagnosticToolsEOL>";
        }

        /// <summary>
        /// The path comes from the FileNameMapping singleton, the same folder the manager reads for
        /// DIWA_5.
        /// </summary>
        private static string EolFile => Path.Combine(FileNameMapping.Instance.PathEOLFilesProgramData, "DIWA5_EOL.xml");

        /// <summary>The four replies of a group: current, default, min, max.</summary>
        private static List<LID_SID_DataValue> Replies(string[] requests, string[] responses)
        {
            // Requests and responses are paired by index, so responses needs at least as many
            // entries as requests.
            return requests.Select((r, i) => new LID_SID_DataValue { Request = r, Response = responses[i], ResponseTyp = ResponseTyp.PositiveResponse }).ToList();
        }

        [Fact]
        public void EolDefinitionAndReplies_SignedTypesRated_RequestLists_NegativeReplyOrNoFile()
        {
            using (var host = new HostFiles())
            {
                // Three parameters: unsigned byte 1, signed byte 2, and signed 16-bit over bytes 3
                // and 4.
                host.Write(EolFile, EolXml("P_UC;1;UC", "P_SC;2;SC", "P_SS;3,4;SS"));
                var manager = new EOLManager();
                EOLConfiguration definition = manager.GetEOLDefiniton(ProjectTyp.DIWA_5);
                Assert.True(definition.ConfigFileIsAvailable);
                Assert.Equal(new[] { "P_UC", "P_SC", "P_SS" }, definition.EOLData["4B"].EOLParameters.Select(p => p.Name));
                Assert.Equal(new[] { "P_UC", "P_SC", "P_SS" }, manager.GetObservableEOLDefiniton(ProjectTyp.DIWA_5).EOLData["4B"].EOLParameters.Select(p => p.Name));

                List<LID_SID_DataValue> replies = Replies(new[] { "21 4B", "BA 4B", "BB 4B", "BC 4B" },
                    new[] { "61 4B 05 FE FF 38", "61 4B 05 00 00 00", "61 4B 00 80 80 00", "61 4B 7A 7A 7A FF" });
                EOLConfiguration data = manager.GetEOLData(replies, ProjectTyp.DIWA_5);
                Assert.True(data.DataIsOk && data.EOLisConfigured && data.EOLData["4B"].IsAvailable);
                List<EOLParameter> p = data.EOLData["4B"].EOLParameters;
                // From the current reply, byte 1 is 05 = 5 and byte 2 is FE = -2. Bytes 3 and 4
                // read as FF38 give -200.
                Assert.Equal(new[] { 5, -2, -200 }, p.Select(x => x.Value));
                // The min reply gives 80 = -128 and 8000 = -32768.
                Assert.Equal(new[] { -128, -32768 }, new[] { p[1].Min, p[2].Min });
                // The max reply gives 7A = 122 and 7AFF = 31487.
                Assert.Equal(new[] { 122, 31487 }, new[] { p[1].Max, p[2].Max });
                Assert.All(p, x => Assert.Equal(EOLparameterState.OK, x.ValueState));
                // The unsigned parameter's MinState is not checked.
                Assert.All(p.Skip(1), x => Assert.Equal(EOLparameterState.OK, x.MinState));

                // The KWP list joins service and group with '_'. The UDS list uses service 22 with
                // DIDs 20 to 23 ahead of group 4B.
                Assert.Equal(new[] { "21_4B", "BA_4B", "BB_4B", "BC_4B" }, manager.GetEOL_KWP_SID_List());
                Assert.Equal(new[] { "22_20_4B", "22_21_4B", "22_22_4B", "22_23_4B" }, manager.GetEOL_UDS_DID_List());

                // A negative reply from one of the four requests makes the whole group
                // unavailable.
                replies[3].ResponseTyp = ResponseTyp.NegativeResponse;
                Assert.False(manager.GetEOLData(replies, ProjectTyp.DIWA_5).EOLData["4B"].IsAvailable);
                File.Delete(EolFile);
                // Once the definition file is deleted, the same replies no longer give DataIsOk.
                Assert.False(manager.GetEOLData(replies, ProjectTyp.DIWA_5).DataIsOk);
            }
        }

        [Fact]
        public void MeasurementF0h_DecodesReply_FFBytesNotAvailable_OtherReplyResets()
        {
            string[] bytes = Enumerable.Repeat("00", 85).ToArray();
            // Bytes 36 and 37 ("10 27") make 0x2710 = 10000, the desired speed expected below. The
            // FF FF pair at 40 and 41 is expected to read as not available.
            bytes[20] = "01"; bytes[21] = "02"; bytes[36] = "10"; bytes[37] = "27"; bytes[40] = "FF"; bytes[41] = "FF";
            var window = new VALLAREX.DiagnosticLayer.Measurement.KWP.MeasurementWindowF0h();
            window.ECUResponse = "61 F0 " + string.Join(" ", bytes);
            Assert.True(window.DataIsValid);
            Assert.Equal(10000, window.VehicleDesiredSpeed.Value);
            Assert.Equal(MeasurementValueState.Value, window.VehicleDesiredSpeed.State);
            Assert.Equal(MeasurementValueState.NotAvailable, window.VehicleActualSpeed.State);
            Assert.Equal((SORT_States)2, window.State);

            // A negative reply must invalidate the window and reset the values already decoded.
            window.ECUResponse = "7F 21 12";
            Assert.False(window.DataIsValid);
            Assert.Equal(MeasurementValueState.NotAvailable, window.VehicleDesiredSpeed.State);
        }

        [Fact]
        public void Measurement27h_OtherLengthReplyResets()
        {
            var window = new VALLAREX.DiagnosticLayer.Measurement.ISO9141.MeasurementWindow27h();
            // A 25-byte reply is valid, while the 3-byte negative reply that follows resets the
            // values.
            window.MeasurementData = string.Join(" ", Enumerable.Repeat("0B", 25));
            Assert.True(window.DataIsValid);
            window.MeasurementData = "7F 21 12";
            Assert.False(window.DataIsValid);
            Assert.Equal(MeasurementValueState.NotAvailable, window.Motordrehzahl.State);
        }

        [Fact]
        public void StandardWindows_KeepEolPortMappingAfterReply()
        {
            var group = new VALLAREX.DiagnosticLayer.EOL.Observable.EOLgroup();
            // The reply bytes are all zero, so an inverted ABS port can only come from this EOL
            // value.
            group.EOLParameters.Add(new VALLAREX.DiagnosticLayer.EOL.Observable.EOLParameter { Name = "EOL_FLEXI_ABS_SETTING_", ValueUnchecked = 0x13, ParameterIsOK = true });
            var eol = new VALLAREX.DiagnosticLayer.EOL.Observable.EOLConfiguration { DataIsOk = true };
            eol.EOLData.Add("4D", group);
            string zeros = string.Join(" ", Enumerable.Repeat("00", 68));
            // The KWP window takes its reply through LID with the 61 prefix, the UDS window
            // through SID with 62. Both get 68 zero bytes.
            var kwp = new VALLAREX.DiagnosticLayer.Measurement.KWP.StandardMeasurementValueWindowDIWA { EOLconfiguration = eol, LID = "61 " + zeros };
            var uds = new VALLAREX.DiagnosticLayer.Measurement.UDS.StandardMeasurementValueWindowDIWA { EOLconfiguration = eol, SID = "62 " + zeros };
            Assert.Equal(MeasurementValueState.Value, kwp.SpeedSensorF4.State);
            Assert.Equal(MeasurementValueState.Value, uds.SpeedSensorF4.State);
            Assert.True(kwp.InputStates.ABS.Port.Inverted && uds.InputStates.ABS.Port.Inverted);
        }

        [Theory]
        [InlineData("61 0B 03 00 00 02 01 00 01 31 00 01 00 01 00 20 01 03 00 00 00 21 00", true)]
        [InlineData("61 0B 03 00 00 02 01 00 01 31 00 01 00 01 00 20 01 03 00 00 00 21", false)]
        [InlineData("61 0B 03 00 00 07 01 00 01 31 00 01 00 01 00 20 01 03 00 00 00 21 00", false)]
        public void SwitchConfigurationKwp_From21_0B(string response, bool valid)
        {
            var sid = new KWP_DIWA5_ECUSIDDataField { DataIsValid = true };
            sid.SIDValues.Add(new LID_SID_DataValue { Request = "21 0B", Response = response, ResponseTyp = ResponseTyp.PositiveResponse });
            DIWASPConfiguration config = new DIWASPManager().GetDIWASPConfiguration(sid);
            Assert.Equal(valid, config.DataIsValid);
            if (!valid) return;
            Assert.Equal(DIWASPConfigurationVariants.LIDconfigured, config.ConfigurationVariant);
            Assert.Equal(DIWASPPosition.V24, config.SPPosition);
            Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationV24.SP3);
            Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationOPEN.SP2);
            Assert.Equal(DIWAECUSwitchStates.Disactive, config.ConfigurationOPEN.SP1);
            Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationGND.SP1);
            Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationOPEN.CharacterActivatAsFix);
            Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown);
        }

        [Theory]
        [InlineData("03", true)]
        [InlineData("07", false)]
        public void SwitchConfigurationUds_FromEolDids(string selectedHigh, bool valid)
        {
            string sel = "EOL_SP_SETUP_AT_SP_SEL_";
            using (var host = new HostFiles())
            {
                // Nine unsigned parameters at bytes 1 to 9, in the order of the current reply
                // below.
                host.Write(EolFile, EolXml(sel + "MASK_;1;UC", sel + "HIGH_SelectedSP_Number;2;UC", sel + "OPEN_SelectedSP_Number;3;UC", sel + "LOW_SelectedSP_Number;4;UC",
                    sel + "HIGH_SensoTopSlider;5;UC", sel + "OPEN_SensoTopSlider;6;UC", sel + "LOW_SensoTopSlider;7;UC", sel + "HIGH_Type;8;UC", sel + "HIGH_DeactivateKickdown;9;UC"));
                var sid = new KWP_DIWA6_ECUSIDDataField { DataIsValid = true };
                // The current bytes are: mask 07, HIGH selected switch, OPEN 02, LOW 01, sliders
                // 0x32/00/0x64, HIGH type 01, kickdown deactivation 00. In the 07 case the HIGH
                // byte exceeds the 06 given for it in the 22 23 4B reply, and the test expects the
                // whole configuration invalid.
                string current = "07 " + selectedHigh + " 02 01 32 00 64 01 00";
                sid.SIDValues.AddRange(Replies(new[] { "22 20 4B", "22 21 4B", "22 22 4B", "22 23 4B" },
                    new[] { "62 20 4B " + current, "62 21 4B " + current, "62 22 4B 00 00 00 00 00 00 00 00 00", "62 23 4B FF 06 06 06 64 64 64 01 01" }));
                DIWASPUDSconfigDP config = new DIWASPManager().GetSPConfigurationUDS(sid);
                Assert.Equal(valid, config.DataIsValid);
                if (!valid) return;
                Assert.Equal(DIWASPConfigurationVariants.EOLconfigured, config.ConfigurationVariant);
                // Selected switch 03 makes only SP3 active on the V24 side. Mask 07 has three low
                // bits set, and SP4 is expected NotAvailable.
                Assert.Equal(new[] { DIWAECUSwitchStates.Disactive, DIWAECUSwitchStates.Disactive, DIWAECUSwitchStates.Active, DIWAECUSwitchStates.NotAvailable },
                    new[] { config.ConfigurationV24.SP1, config.ConfigurationV24.SP2, config.ConfigurationV24.SP3, config.ConfigurationV24.SP4 });
                Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationOPEN.SP2);
                Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationGND.SP1);
                // Sliders come from HIGH 0x32 = 50 on V24 and LOW 0x64 = 100 on GND.
                Assert.Equal(50, config.ConfigurationV24.SensoTopSlider);
                Assert.Equal(100, config.ConfigurationGND.SensoTopSlider);
                // HIGH type 01 and kickdown deactivation 00 give both V24 characters Active. OPEN
                // has no type parameter in the definition and is expected NotAvailable.
                Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationV24.CharacterActivatAsFix);
                Assert.Equal(DIWAECUSwitchStates.Active, config.ConfigurationV24.CharacterActivatKickdown);
                Assert.Equal(DIWAECUSwitchStates.NotAvailable, config.ConfigurationOPEN.CharacterActivatAsFix);
            }
        }
    }
}

/*
 * Tests the delta ECU file built from two read-outs of one unit. Readouts writes each read-out
 * into a TempFolder, RuntimeDataDeltaManager.CreateDeltaRuntimeECUFile writes the delta file, and
 * ECUfileManager reads it back so that counters, key figures and hardware type can be checked. The
 * newer read-out is always passed first. Success returns 0, and the tests also check the -2 and -3
 * codes for missing or mismatched inputs.
 */
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.RuntimeData.Delta;
using Xunit;

namespace VALLAREX.Tests.Analysis
{
    /// <summary>Delta ECU file from two read-outs of one unit, read back through ECUfileManager.</summary>
    public class DeltaFileTests
    {
        [Fact]
        public void Delta_file_holds_the_differences_in_mileage_order()
        {
            using (var dir = new TempFolder())
            {
                // The numeric argument sets the counter level of each read-out, and the expected
                // values below scale with the difference 3 - 1. The newer read-out also carries a
                // later day.
                KWP_DIWA5_ECUFile older = Readouts.ReadDIWA5(dir, "A.ecu", 1), newer = Readouts.ReadDIWA5(dir, "B.ecu", 3, day: 2);
                string path = dir.File("delta.ecu");

                Assert.Equal(0, new RuntimeDataDeltaManager().CreateDeltaRuntimeECUFile(newer, older, path)); // newer first

                // The delta is read back from disk and taken from the first upload's first ECU, so
                // the check covers what was actually written.
                var delta = (KWP_DIWA5_ECUFile)new ECUfileManager(path).GetECUData().ECUFileDataUploads[0].ECUList[0].Object;
                Assert.True(delta.DeltaData.DataIsValid);
                Assert.Equal(3000000L, delta.RuntimeData.DataFields[7].Values[0, 0]); // (3 - 1) x 1,500,000
                // Key figures are computed from the delta file, so they describe only the stretch
                // between the two read-outs.
                DIWAKeyFigues kf = new KeyFigureManager().GetDIWAKeyFigures(delta);
                Assert.Equal(100000.0, kf.E300keyData.TotalMileage.ScaledValue);
                Assert.Equal(100.0, kf.E300keyData.AverageSpeedSORT.ScaledValue);
                Assert.Equal(600.0, kf.E300keyData.NumberOfStops.ScaledValue);
            }
        }

        [Fact]
        public void Delta_file_takes_the_hardware_of_the_older_readout()
        {
            using (var dir = new TempFolder())
            {
                object older = Readouts.ReadDIWA5(dir, "A.ecu", 1);
                // The newer read-out's INI text is edited to change its hardware string, so the
                // two read-outs differ only in hardware.
                object newer = Readouts.Read(dir, "B.ecu", Readouts.Ini(Readouts.Fields(3), 2).Replace("TheHardware=E300", "TheHardware=E300.1")).Object;
                string path = dir.File("delta.ecu");

                Assert.Equal(0, new RuntimeDataDeltaManager().CreateDeltaRuntimeECUFile(newer, older, path)); // newer first

                var delta = (KWP_DIWA5_ECUFile)new ECUfileManager(path).GetECUData().ECUFileDataUploads[0].ECUList[0].Object;
                // The delta file must carry the older read-out's hardware type.
                Assert.Equal(((KWP_DIWA5_ECUFile)older).HardwareTyp, delta.HardwareTyp);
            }
        }

        [Fact]
        public void E200_delta_file_is_ordered_by_mileage()
        {
            using (var dir = new TempFolder())
            {
                // The E200 read-outs use the same level/day pattern, with levels 1 and 3.
                object older = Readouts.Read(dir, "A.ecu", Readouts.IniE200(1, 1)).Object, newer = Readouts.Read(dir, "B.ecu", Readouts.IniE200(3, 2)).Object;
                string path = dir.File("delta.ecu");

                Assert.Equal(0, new RuntimeDataDeltaManager().CreateDeltaRuntimeECUFile(newer, older, path)); // newer first

                var delta = (KWP_DIWA3_E200_ECUFile)new ECUfileManager(path).GetECUData().ECUFileDataUploads[0].ECUList[0].Object;
                Assert.Equal(7200000L, delta.RuntimeData.DataFields[1].Value);  // operating time (3 - 1) x 3,600,000
                // The same difference of 2 gives 2,000,000, that is 1,000,000 per level.
                Assert.Equal(2000000L, delta.RuntimeData.DataFields[4].Value);  // output revolutions
            }
        }

        [Fact]
        public void Missing_or_mismatched_readouts_are_refused()
        {
            using (var dir = new TempFolder())
            {
                KWP_DIWA5_ECUFile a = Readouts.ReadDIWA5(dir, "A.ecu", 1);
                var manager = new RuntimeDataDeltaManager();
                // A null older read-out is refused with -2.
                Assert.Equal(-2, manager.CreateDeltaRuntimeECUFile(a, null, dir.File("d1.ecu")));
                // A DIWA5 read-out paired with a DIWA5H one is refused with -3.
                Assert.Equal(-3, manager.CreateDeltaRuntimeECUFile(a, new KWP_DIWA5H_ECUFile(), dir.File("d2.ecu")));
            }
        }
    }
}

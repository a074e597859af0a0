/*
 * Tests the fuel driving report of DIWADrivingReportManager. It compares a first drive (read-outs
 * A to B) with a second drive (C to D) and derives consumption per 100 km, the delta between the
 * two, and the yearly savings in two currencies. The manager takes the four read-outs, the user's
 * litres for each drive, a fuel price, a yearly mileage, a second-currency factor and a currency
 * name. Other tests cover US units, which are switched through the global settings and restored
 * afterwards, and reports with only one drive or a missing read-out.
 */
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.DrivingAnalysing;
using VALLAREX.DiagnosticLayer.ECUFile;
using Xunit;

namespace VALLAREX.Tests.Analysis
{
    /// <summary>Driving report of two drives (read-outs A→B and C→D) with the user's fuel figures.</summary>
    public class DrivingReportTests
    {
        /// <summary>
        /// Builds a read-out at counter level k with the fuel counter (field 45 of the first block)
        /// replaced, so each drive's fuel is set by the test.
        /// </summary>
        private static ECUFileData.ECUFileDataUpload.ECU Readout(TempFolder dir, string name, long k, long fuel, int day)
        {
            var fields = Readouts.Fields(k);
            fields[0][45] = fuel; // [0.1 l]
            return Readouts.Read(dir, name, Readouts.Ini(fields, day));
        }

        [Fact]
        public void Two_drives_give_consumption_delta_and_yearly_savings()
        {
            using (var dir = new TempFolder())
            {
                var a = Readout(dir, "A.ecu", 1, 150000, 1); var b = Readout(dir, "B.ecu", 2, 300000, 2);    // 50000 km, 15000 l
                var c = Readout(dir, "C.ecu", 3, 450000, 3); var d = Readout(dir, "D.ecu", 5, 650000, 4);    // 100000 km, 20000 l

                // The arguments after the read-outs are user litres of 15000 and 24000, fuel price
                // 1.5, yearly mileage 100000 km, second-currency factor 1.1 and currency name.
                DIWADrivingReportData r = new DIWADrivingReportManager().GetDrivingReportData(a, b, c, d, 15000, 24000, 1.5, 100000, 1.1, "USD");

                Assert.True(r.DataIsValid && r.FirstDrive.DataIsValid && r.SecondDrive.DataIsValid && r.DeltaDrive.DataIsValid);
                Assert.Equal(50000.0, r.FirstDrive.KeyData.TotalMileage.ScaledValue);
                // 15000 l over 50000 km gives 30 l/100 km. The second drive, 20000 l over 100000
                // km, gives 20.
                Assert.Equal(30.0, r.FirstDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue, 6);
                Assert.Equal(20.0, r.SecondDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue, 6);
                Assert.Equal(-10.0, r.DeltaDrive.KeyData.FuelConsumptiomPer_100km.ScaledValue, 6);
                Assert.Equal(-15000.0, r.CalculatedSavingsPerYear, 6);                 // -10 l/100 km x 100000 km x 1.5
                // The savings of -15000 multiplied by the factor 1.1 give -16500.
                Assert.Equal(-16500.0, r.CalculatedSavingsPerYearSecondCurrency, 6);
                Assert.Equal(-6.0, r.DeltaDrive.KeyData.FuelConsumptiomPer_100kmUserData.ScaledValue, 6); // 24 - 30 from the user's litres
                // -6 l/100 km times 1000 hundreds of km times 1.5 gives -9000.
                Assert.Equal(-9000.0, r.CalculatedSavingsPerYearUserData, 6);
                Assert.True(r.DeltaDrive.KeyData.TotalTime.DataIsValid);
                // One hour is 36,000,000 / 1000 = 36,000 raw counts here.
                Assert.Equal(36000000.0, r.DeltaDrive.KeyData.TotalTime.RawValue);     // 2000 h - 1000 h
            }
        }

        [Fact]
        public void Delta_drive_in_US_units_converts_mileage_and_speed_once()
        {
            // The unit is a global setting. It is saved here and restored in finally so other
            // tests still run in metric units.
            var app = Settings.Instance.AllSettings.ApplicationSets;
            Units old = app.Unit;
            using (var dir = new TempFolder())
            {
                try
                {
                    app.Unit = Units.US;
                    var a = Readout(dir, "A.ecu", 1, 150000, 1); var b = Readout(dir, "B.ecu", 2, 300000, 2);    // 50000 km in 1000 h
                    var c = Readout(dir, "C.ecu", 3, 450000, 3);
                    // Field 11 is overridden so the second drive covers its 100000 km in the same
                    // 1000 h as the first drive's 50000 km, giving average speeds of 100 and 50
                    // km/h.
                    var fields = Readouts.Fields(5); fields[0][11] = 36000000L * 4;                              // 100000 km in 1000 h
                    var d = Readouts.Read(dir, "D.ecu", Readouts.Ini(fields, 4));

                    DIWADrivingReportData r = new DIWADrivingReportManager().GetDrivingReportData(a, b, c, d, 15000, 24000, 1.5, 100000, 1.0, "EUR");

                    // The 50000 km and 50 km/h differences must each be multiplied by 0.6215
                    // exactly once.
                    Assert.Equal(50000 * 0.6215, r.DeltaDrive.KeyData.TotalMileage.ScaledValue, 6);
                    Assert.Equal(50 * 0.6215, r.DeltaDrive.KeyData.AverageSpeedWithStops.ScaledValue, 6);
                    Assert.Equal("mph", r.DeltaDrive.KeyData.AverageSpeedWithStops.FormatedUnit);
                }
                finally { app.Unit = old; }
            }
        }

        [Fact]
        public void One_drive_gives_no_delta_and_a_missing_readout_no_report()
        {
            using (var dir = new TempFolder())
            {
                var a = Readout(dir, "A.ecu", 1, 150000, 1); var b = Readout(dir, "B.ecu", 2, 300000, 2);
                var manager = new DIWADrivingReportManager();

                // Without C and D only the first drive can be built, and the second drive's user
                // litres are passed as not available.
                DIWADrivingReportData r = manager.GetDrivingReportData(a, b, null, null, 15000, Constants.dNotAvailable, 1.5, 100000, 1.0, "EUR");

                Assert.True(r.DataIsValid && r.FirstDrive.DataIsValid);
                // The user's 15000 l over 50000 km give 30 l/100 km.
                Assert.Equal(30.0, r.FirstDrive.KeyData.FuelConsumptiomPer_100kmUserData.ScaledValue, 6);
                Assert.False(r.SecondDrive.DataIsValid || r.DeltaDrive.DataIsValid);
                // Without a delta drive no savings can be computed, so they stay at the
                // not-available value.
                Assert.Equal(Constants.dNotAvailable, r.CalculatedSavingsPerYear);
                // A missing B read-out leaves even the first drive incomplete, so the whole report
                // is invalid.
                Assert.False(manager.GetDrivingReportData(a, null, null, null, 15000, 0, 0, 0, 1, "EUR").DataIsValid);
            }
        }
    }
}

/*
 * Builds hand-made DIWA.5, DIWA.3 E200 and DIWA6 read-outs with Readouts, writes each into a
 * temporary folder and reads it back through ECUfileManager before KeyFigureManager computes key
 * figures. Single read-outs go through GetDIWAKeyFigures; pairs go through
 * GetDifferenceKeyFigures, which also takes both read-outs' raw runtime fields. The unit setting
 * lives in the global Settings singleton, so the US tests switch it and restore the old value in
 * finally.
 */
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using Xunit;

namespace VALLAREX.Tests.Analysis
{
    /// <summary>Key figures of one read-out and between two (SI units, the default).</summary>
    public class KeyFigureTests
    {
        /// <summary>
        /// Fields puts 50000 km per k into field 0. For version 6 the expected 62500 is 50000 ×
        /// 1.25.
        /// </summary>
        [Theory]
        [InlineData(7, 50000.0)] // runtime version 7: counters as stored
        [InlineData(6, 62500.0)] // below 7: correction factor 1.25 on distances and speeds
        public void Key_figures_of_one_readout(int version, double km)
        {
            using (var dir = new TempFolder())
            {
                // k = 1, and the version goes into the first word of field 0 as version × 65535.
                KWP_DIWA5_ECUFile file = Readouts.ReadDIWA5(dir, "A.ecu", 1, version);

                DIWAKeyFigues kf = new KeyFigureManager().GetDIWAKeyFigures(file);

                Assert.True(kf.DataIsValid);
                Assert.Equal(version, kf.E300keyData.RuntimeVersion);
                Assert.Equal(km, kf.E300keyData.TotalMileage.ScaledValue);
                Assert.Equal("km", kf.E300keyData.TotalMileage.FormatedUnit);
                // Field 0 value 22 holds 600, which reads as 60.0 %.
                Assert.Equal(60.0, kf.E300keyData.RatioDriveToStandstillTime.ScaledValue);
                // The expected speed is km / 500: 100 for version 7 and 125 for version 6, so the
                // version correction also reaches this speed.
                Assert.Equal(km / 500, kf.E300keyData.AverageSpeedSORT.ScaledValue); // field 80: 50000 km in 5000 h
                // Fields 3, 4 and 5 each hold ten values of 10 × k, so 100 per field and 300 in
                // total.
                Assert.Equal(300.0, kf.E300keyData.NumberOfStops.ScaledValue);       // fields 3, 4, 5
            }
        }

        [Fact]
        public void Difference_of_two_readouts_keeps_the_first_readout_intact()
        {
            using (var dir = new TempFolder())
            {
                // a uses k = 1 and b uses k = 3, so every counter differs by 2 × the per-k amount.
                // For example, mileage is 150000 − 50000 = 100000 km.
                KWP_DIWA5_ECUFile a = Readouts.ReadDIWA5(dir, "A.ecu", 1), b = Readouts.ReadDIWA5(dir, "B.ecu", 3, day: 2);
                var manager = new KeyFigureManager();
                DIWAKeyFigues kA = manager.GetDIWAKeyFigures(a), kB = manager.GetDIWAKeyFigures(b);

                // The raw data fields are passed along because the difference is also built from
                // histograms such as 64.
                DIWAKeyFigues d = manager.GetDifferenceKeyFigures(kA, kB, a.RuntimeData.DataFields, b.RuntimeData.DataFields);

                Assert.True(d.DataIsValid);
                Assert.Equal(100000.0, d.E300keyData.TotalMileage.ScaledValue);
                // The time counter grows by 36,000,000 per k, which is 1000 h, so two k give 2000
                // h, and 100000 / 2000 = 50.
                Assert.Equal(50.0, d.E300keyData.AverageSpeedWithStops.ScaledValue);   // 100000 km in 2000 h
                Assert.Equal(60.0, d.E300keyData.RatioDriveToStandstillTime.ScaledValue);
                Assert.Equal(87.5, d.E300keyData.AverageTemperatureTransOil.ScaledValue); // histogram 64
                Assert.Equal(100.0, d.E300keyData.AverageSpeedSORT.ScaledValue);          // field 80
                // Stops are 3 × 300 − 300 = 600.
                Assert.Equal(600.0, d.E300keyData.NumberOfStops.ScaledValue);
                // For the difference the operation-cycle header shows "n.a.", while kA still holds
                // raw 101 (100 + k with k = 1). Building the difference must not overwrite the
                // first read-out's figures.
                Assert.Equal("n.a.", d.E300keyData.HeaderParameterNumOfOperationCycles.FormatedValue);
                Assert.Equal(101, kA.E300keyData.HeaderParameterNumOfOperationCycles.RawValue);
                Assert.NotEqual("n.a.", kA.E300keyData.HeaderParameterNumOfOperationCycles.FormatedValue);
            }
        }

        [Fact]
        public void Difference_in_US_units_converts_each_value_once()
        {
            // The setting is global, so the unit is saved here and put back in finally even when
            // an assert fails.
            var app = Settings.Instance.AllSettings.ApplicationSets;
            Units old = app.Unit;
            using (var dir = new TempFolder())
            {
                try
                {
                    app.Unit = Units.US;
                    KWP_DIWA5_ECUFile a = Readouts.ReadDIWA5(dir, "A.ecu", 1), b = Readouts.ReadDIWA5(dir, "B.ecu", 3, day: 2);
                    var manager = new KeyFigureManager();

                    DIWAKeyFigues d = manager.GetDifferenceKeyFigures(manager.GetDIWAKeyFigures(a), manager.GetDIWAKeyFigures(b), a.RuntimeData.DataFields, b.RuntimeData.DataFields);

                    // Each expected value carries exactly one conversion factor. A second
                    // conversion would give, for example, 100000 × 0.6215².
                    Assert.Equal(100000 * 0.6215, d.E300keyData.TotalMileage.ScaledValue, 6);
                    Assert.Equal(50 * 0.6215, d.E300keyData.AverageSpeedWithStops.ScaledValue, 6);
                    Assert.Equal(30000 * 1.05669, d.E300keyData.TotalFuelConsumption.ScaledValue, 6);
                    // 87.5 °C × 1.8 + 32 = 189.5.
                    Assert.Equal(189.5, d.E300keyData.AverageTemperatureTransOil.ScaledValue, 6); // 87.5 °C from histogram 64
                }
                finally { app.Unit = old; }
            }
        }

        [Fact]
        public void E200_average_speed_in_US_units_is_converted_once()
        {
            var app = Settings.Instance.AllSettings.ApplicationSets;
            Units old = app.Unit;
            using (var dir = new TempFolder())
            {
                try
                {
                    app.Unit = Units.US;
                    // IniE200(1) sets operating time and output revolutions in the E200 block and
                    // gives SmartBoxInfo iAxle = 500 and rDyn = 500.
                    var f = (KWP_DIWA3_E200_ECUFile)Readouts.Read(dir, "A.ecu", Readouts.IniE200(1)).Object;

                    // This overload gets axle and dynamic tyre radius separately, here taken from
                    // the read-out's SmartBoxInfo data.
                    DIWAKeyFigues kf = new KeyFigureManager().GetDIWAKeyFigures(f.RuntimeData, ProjectTyp.DIWA_3_E2, f.SmartBoxInfoData.Axle, f.SmartBoxInfoData.DynamicTyreRadius);

                    // Mileage is checked on RawValue, so the US factor is already present in the
                    // raw value.
                    Assert.Equal(2000 * System.Math.PI * 0.6215, kf.E200keyData.TotalMileage.RawValue, 6);
                    Assert.Equal(2 * System.Math.PI * 0.6215, kf.E200keyData.AverageSpeedWithStops.ScaledValue, 6); // 2000π km in 100 h
                }
                finally { app.Unit = old; }
            }
        }

        /// <summary>
        /// 500 lies inside the range and 100 lies below it.
        /// </summary>
        [Theory]
        [InlineData(500, true)]
        [InlineData(100, false)] // tire radius outside 200 to 1000: no distances
        public void E200_distances_need_a_header_tire_radius_in_range(long radius, bool valid)
        {
            string runtime = Reports.EcuFiles.RuntimeWithKeyData(new long[] { 2, 500, 3, radius }); // header rows: axis correction, tire radius
            // The E200 block is appended after the runtime hex. Block12 points at 0x400000 plus
            // the runtime part's byte count (its hex length halved).
            string ini = Reports.EcuFiles.ReadOut("DIWA6", runtime + Readouts.E200Bds(1)) + "Block12=" + (0x400000 + runtime.Length / 2).ToString("X") + ", 180\r\n";
            using (var dir = new TempFolder())
            {
                DIWAKeyFigues kf = new KeyFigureManager().GetDIWAKeyFigures((UDS_DIWA6_ECUFile)Readouts.Read(dir, "A.ecu", ini).Object);

                Assert.Equal(valid, kf.E200keyData.TotalMileage.DataIsValid);
                // The SI default brings no factor, so the mileage is 2000π.
                if (valid) Assert.Equal(2000 * System.Math.PI, kf.E200keyData.TotalMileage.RawValue, 6);
            }
        }

        [Fact]
        public void Difference_without_the_histograms_is_empty_not_null()
        {
            using (var dir = new TempFolder())
            {
                KWP_DIWA5_ECUFile a = Readouts.ReadDIWA5(dir, "A.ecu", 1), b = Readouts.ReadDIWA5(dir, "B.ecu", 2);
                var manager = new KeyFigureManager();
                // An empty dictionary stands for both read-outs, so no histogram is found.
                var none = new Dictionary<int, RuntimeDataField>();

                DIWAKeyFigues d = manager.GetDifferenceKeyFigures(manager.GetDIWAKeyFigures(a), manager.GetDIWAKeyFigures(b), none, none);

                Assert.NotNull(d);
                // Without histograms the difference still comes back as an object, marked invalid
                // rather than null.
                Assert.False(d.DataIsValid);
            }
        }
    }
}

/*
 * Builds read-outs for each ECU family with EcuFiles and parses them through ECUfileManager. It
 * passes them to ServiceReportManager and checks the ratings in the resulting reports: the
 * sump-temperature rating against the limit in the settings, the hybrid adaption section, the oil
 * index, the speed profile and the SORT cycle. It also checks averages and deltas of several
 * reports. The constructor redirects the template path and turns limit evaluation on, and Dispose
 * restores both along with the limit that individual tests set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.DIWAServiceReport;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;
using Xunit;

namespace VALLAREX.Tests.Reports
{
    /// <summary>
    /// Service reports from hand-made read-outs read through ECUfileManager. The rating
    /// used is the maximum sump temperature (runtime table 64, highest class with at least 10
    /// counts, 5 °C per class) against the settings' TmaxSump limit.
    /// </summary>
    public class ServiceReportTests : IDisposable
    {
        readonly TempFolder tmp = new TempFolder();
        readonly ZenririxDiagnosticToolsSetting settings = Settings.Instance.AllSettings;
        readonly string oldTemplates;
        readonly double oldLimit;
        readonly bool oldEvaluate;

        public ServiceReportTests()
        {
            oldTemplates = settings.PathsAndFilesSets.PathServiceTemplates;
            oldLimit = settings.ServiceReportClassification.TmaxSumpSets.Limit;
            oldEvaluate = settings.ServiceReportClassification.TmaxSumpSets.EvaluateLimit;
            // Every report builds a ServiceDataManager, which creates its template folders.
            settings.PathsAndFilesSets.PathServiceTemplates = tmp.File("Templates");
            // Without limit evaluation the sump temperature would not be rated against the limit,
            // which every rating assertion here depends on.
            settings.ServiceReportClassification.TmaxSumpSets.EvaluateLimit = true;
        }

        public void Dispose()
        {
            settings.PathsAndFilesSets.PathServiceTemplates = oldTemplates;
            settings.ServiceReportClassification.TmaxSumpSets.Limit = oldLimit;
            settings.ServiceReportClassification.TmaxSumpSets.EvaluateLimit = oldEvaluate;
            tmp.Dispose();
        }

        /// <summary>
        /// Writes the text as name.ecu, parses it, fails the test when parsing gives nothing, and
        /// returns the typed read-out of the first ECU of the first upload.
        /// </summary>
        object Read(string name, string text)
        {
            ECUFileData data = new ECUfileManager(tmp.Write(name + ".ecu", text)).GetECUData();
            Assert.NotNull(data);
            return data.ECUFileDataUploads[0].ECUList[0].Object;
        }

        /// <summary>
        /// Picks the GetServiceReportData overload that matches the read-out's runtime type; switch
        /// cases are tried in order, so a type derived from another listed type would have to stay
        /// above it.
        /// </summary>
        static DIWAServiceReportData Report(object readOut)
        {
            ServiceReportManager manager = new ServiceReportManager();
            switch (readOut)
            {
                case UDS_DIWA6_ECUFile f: return manager.GetServiceReportData(f);
                case KWP_DIWA5H_ECUFile f: return manager.GetServiceReportData(f);
                case KWP_DIWA5_ECUFile f: return manager.GetServiceReportData(f);
                case KWP_DIWA3_E310_ECUFile f: return manager.GetServiceReportData(f);
                case KWP_DIWA3_E200_ECUFile f: return manager.GetServiceReportData(f);
                // An unknown or null read-out throws, with the type name in the message when there
                // is one.
                default: throw new ArgumentException(readOut?.GetType().Name);
            }
        }

        [Theory]
        [InlineData("DIWA6", typeof(UDS_DIWA6_ECUFile), 90.0, STATE.Warning)]
        [InlineData("DIWA6", typeof(UDS_DIWA6_ECUFile), 110.0, STATE.OK)]
        [InlineData("DIWA5", typeof(KWP_DIWA5_ECUFile), 90.0, STATE.Warning)]
        [InlineData("DIWA5", typeof(KWP_DIWA5_ECUFile), 110.0, STATE.OK)]
        [InlineData("DIWA5H", typeof(KWP_DIWA5H_ECUFile), 90.0, STATE.Warning)]
        [InlineData("DIWA5H", typeof(KWP_DIWA5H_ECUFile), 110.0, STATE.OK)]
        [InlineData("E310", typeof(KWP_DIWA3_E310_ECUFile), 100.0, STATE.Warning)]
        [InlineData("E310", typeof(KWP_DIWA3_E310_ECUFile), 100.5, STATE.OK)]
        public void ReportOfEachFamilyRatesSumpTemperatureAgainstTheSettingsLimit(string family, Type type, double limit, STATE expected)
        {
            // Worked example: classes 19, 20 and 21 get 40, 10 and 9 counts; class 21 falls below
            // the 10-count threshold, so the maximum is class 20 × 5 = 100 °C, a Warning against
            // 90 and OK against 110.
            settings.ServiceReportClassification.TmaxSumpSets.Limit = limit;
            // The same runtime data is wrapped in each family's read-out format, so only the
            // family differs between cases.
            object readOut = Read(family, EcuFiles.ReadOut(family, EcuFiles.Runtime(19, 40, 20, 10, 21, 9)));
            Assert.IsType(type, readOut);

            DIWAServiceReportData report = Report(readOut);

            Assert.True(report.DataIsValid);
            // The report keeps a reference to the exact read-out it was built from.
            Assert.Same(readOut, report.OriginalDataObject);
            Assert.True(report.ServiceClassification.TsumpMax.DataIsValid);
            Assert.Equal(100.0, report.ServiceClassification.TsumpMax.Value);
            Assert.Equal(expected, report.ServiceClassification.TsumpMax.ValueState);
        }

        [Theory]
        [InlineData(100.0, STATE.Warning)]
        [InlineData(100.5, STATE.OK)]
        public void E200ReportRatesSumpTemperatureAgainstTheSettingsLimit(double limit, STATE expected)
        {
            // Each oil-temperature time field of the E200 is spread ×10 over two 5 °C classes:
            // field 37 = 2 puts 10 counts in classes 19 and 20, so the maximum is 100 °C.
            settings.ServiceReportClassification.TmaxSumpSets.Limit = limit;
            // The E200 cases expect a Warning at a limit of 100 with a value of exactly 100 °C, so
            // reaching the limit already counts as a warning.
            object readOut = Read("E200", EcuFiles.ReadOut("E200", EcuFiles.E200Runtime(2), extra: "iAxle=400\r\nrDyn=500\r\n"));

            DIWAServiceReportData report = Report(Assert.IsType<KWP_DIWA3_E200_ECUFile>(readOut));

            Assert.True(report.DataIsValid);
            Assert.Equal(100.0, report.ServiceClassification.TsumpMax.Value);
            Assert.Equal(expected, report.ServiceClassification.TsumpMax.ValueState);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DIWA5HReportCarriesTheHybridAdaptionRating(bool withAdaption)
        {
            // The hybrid adaption block needs at least 830 bytes; without it the analysis is
            // invalid and the report keeps its empty, invalid adaption section.
            KWP_DIWA5H_ECUFile readOut = (KWP_DIWA5H_ECUFile)Read("h", EcuFiles.ReadOut("DIWA5H", EcuFiles.Runtime(20, 10),
                adaptionHex: withAdaption ? new string('0', 1700) : null));
            // The analysis is computed on its own, so the report's adaption section can be
            // compared against it.
            var analysis = new VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionManager().GetDIWAAdaptionAnalysis(readOut.AdaptionData);
            Assert.Equal(withAdaption, analysis.DataIsValid);

            DIWAServiceReportData report = new ServiceReportManager().GetServiceReportData(readOut);

            Assert.True(report.DataIsValid);
            Assert.Equal(withAdaption, report.AdaptionData.DataIsValid);
            if (withAdaption)
            {
                Assert.Equal(analysis.Status, report.AdaptionData.Status);
                Assert.Equal(analysis.Brake_PR_M3.Value, report.AdaptionData.Brake_PR_M3.Value);
            }
        }

        [Fact]
        public void OilIndexWeighsEachRatioWithItsOwnFactor()
        {
            // Retarder time at twice its maximum: (0.8 + 2 x 0.9 + 1.2 + 1.1) / 4.
            Assert.Equal(1.225, ServiceReportCalculator.GetOilIndex(95, 1.6, 90, 93), 9);
        }

        [Theory]
        [InlineData("E310", 3, 7.5)]
        [InlineData("E310", 24, 90.0)]
        [InlineData("DIWA5", 3, 7.5)]
        public void SpeedProfileRatingReadsTheLegendOfItsNinetyPercentClass(string family, int row, double expected)
        {
            // Table 35, 25 speed classes x 4 columns, all counts in one class of column 0.
            string table = "04192300" + string.Concat(Enumerable.Range(0, 100).Select(i => i == row ? "0A000000" : "00000000"));
            DIWAServiceReportData report = Report(Read("v", EcuFiles.ReadOut(family, EcuFiles.Runtime(20, 10) + table)));

            Assert.True(report.ServiceClassification.SpeedProfilRating.DataIsValid);
            Assert.Equal(expected, report.ServiceClassification.SpeedProfilRating.Value);
        }

        [Fact]
        public void AverageOfTwoReportsAndTheirDelta()
        {
            // A's maximum is class 20 (100 °C) and B's is class 24 (120 °C); the average of 110 °C
            // is above 105, so it rates as a Warning.
            settings.ServiceReportClassification.TmaxSumpSets.Limit = 105;
            KWP_DIWA5_ECUFile a = (KWP_DIWA5_ECUFile)Read("a", EcuFiles.ReadOut("DIWA5", EcuFiles.Runtime(20, 10)));
            KWP_DIWA5_ECUFile b = (KWP_DIWA5_ECUFile)Read("b", EcuFiles.ReadOut("DIWA5", EcuFiles.Runtime(20, 10, 24, 15)));
            ServiceReportManager manager = new ServiceReportManager();
            DIWAServiceReportData reportA = manager.GetServiceReportData(a);
            DIWAServiceReportData reportB = manager.GetServiceReportData(b);
            Assert.True(reportA.ServiceReportKeyData.DataIsValid);

            DIWAServiceReportData average = manager.GetAverageData(new List<DIWAServiceReportData> { reportA, reportB });

            Assert.True(average.DataIsValid);
            Assert.Equal(110.0, average.ServiceClassification.TsumpMax.Value);
            Assert.Equal(STATE.Warning, average.ServiceClassification.TsumpMax.ValueState);

            // The delta is B − A: class 20 cancels out, class 24 (120 °C) keeps its 15 counts.
            // Called as the driving report calls it: key figures and report-ready runtime tables.
            KeyFigureManager keys = new KeyFigureManager();
            RuntimeDataManager runtime = new RuntimeDataManager();
            // Both runtime tables go through RuntimeUpdateForReport first, as in a driving report.
            DIWAServiceReportData delta = manager.GetDeltaData(reportA, reportB, keys.GetDIWAKeyFigures(a), keys.GetDIWAKeyFigures(b),
                runtime.RuntimeUpdateForReport(a.RuntimeData.DataFields), runtime.RuntimeUpdateForReport(b.RuntimeData.DataFields));

            Assert.Equal(120.0, delta.ServiceClassification.TsumpMax.Value);
            Assert.Equal(STATE.Warning, delta.ServiceClassification.TsumpMax.ValueState);
        }

        [Fact]
        public void AverageOfReportsNoneOfThemValidIsInvalid()
        {
            // A failed report is left out of the average; with none left there is nothing to average.
            DIWAServiceReportData failed = new DIWAServiceReportData();

            // A default-constructed report stands for a failed one.
            DIWAServiceReportData average = new ServiceReportManager().GetAverageData(new List<DIWAServiceReportData> { failed, failed });

            Assert.False(average.DataIsValid);
            Assert.False(average.ServiceClassification.TsumpMax.DataIsValid);
        }

        [Fact]
        public void SortCycle4SetsItsQualityInReportAndAverage()
        {
            // Key data: 35 h × 360000 / 36000 distance counts = SORT speed 35.0 km/h, 0.5 stops per
            // km (index 19, tenths), 90 % drive to standstill (index 22, tenths): all three
            // scales point fully to SORT 4.
            string runtime = EcuFiles.RuntimeWithKeyData(new long[] { 12, 35, 19, 5, 22, 900 }, 20, 10);
            ServiceReportManager manager = new ServiceReportManager();
            DIWAServiceReportData report = manager.GetServiceReportData((KWP_DIWA5_ECUFile)Read("s", EcuFiles.ReadOut("DIWA5", runtime)));

            Assert.Equal(SortZyklus.Sort4, report.ServiceClassification.SORTclassification.SortCycle);
            // Quality is compared to six decimal places.
            Assert.Equal(100.0, report.ServiceClassification.SORTclassification.Quality, 6);

            // Averaging a report with itself must keep its cycle and quality unchanged.
            DIWAServiceReportData average = manager.GetAverageData(new List<DIWAServiceReportData> { report, report });

            Assert.Equal(SortZyklus.Sort4, average.ServiceClassification.SORTclassification.SortCycle);
            Assert.Equal(100.0, average.ServiceClassification.SORTclassification.Quality, 6);
        }

        [Fact]
        public void DIWA6FewStopsPointToSortCycle4()
        {
            // As above, but 0.3 stops per km: the lowest stop range, which points to SORT 4 too.
            string runtime = EcuFiles.RuntimeWithKeyData(new long[] { 12, 35, 19, 3, 22, 900 }, 20, 10);
            DIWAServiceReportData report = Report(Read("u", EcuFiles.ReadOut("DIWA6", runtime)));

            Assert.Equal(SortZyklus.Sort4, report.ServiceClassification.SORTclassification.SortCycle);
        }

        [Theory]
        [InlineData("iAxle=400\r\nrDyn=500\r\n", "iAxle=400\r\nrDyn=500\r\n", false)]
        [InlineData("iAxle=400\r\nrDyn=500\r\n", "iAxle=410\r\nrDyn=500\r\n", true)]
        [InlineData("iAxle=400\r\nrDyn=500\r\n", "iAxle=400\r\nrDyn=510\r\n", true)]
        public void E200DeltaIsNullWhenAxleOrTyreDiffer(string first, string second, bool isNull)
        {
            // Neither read-out has runtime data; they differ only in the axle ratio and dynamic
            // radius given as extra lines.
            KWP_DIWA3_E200_ECUFile a = (KWP_DIWA3_E200_ECUFile)Read("a", EcuFiles.ReadOut("E200", null, extra: first));
            KWP_DIWA3_E200_ECUFile b = (KWP_DIWA3_E200_ECUFile)Read("b", EcuFiles.ReadOut("E200", null, extra: second));

            // The two-read-out overload is used here, with the second read-out passed first.
            DIWAServiceReportData delta = new ServiceReportManager().GetDeltaData(b, a);

            Assert.Equal(isNull, delta == null);
        }
    }
}

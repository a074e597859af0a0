/*
 * Declares the security-change delegate and the enumerations naming application features. These
 * are grouped as main features, service features, reporting features, reporting-service pages,
 * iService pages and special services. The enums pinned to 0 number the rest by declaration order,
 * and the remaining enums start at 0 implicitly too. Every numeric value therefore depends on
 * position, and reordering or inserting a member changes the meaning of any stored number.
 */
using System;

using System.Windows;
using System.Windows.Forms;



namespace VALLAREX.BasicApplicationLayer.Security
{
    #region events

    public delegate void SecurityChangedEventHandler(object sender, EventArgs e);

    #endregion
    
    #region Enums

    /// <summary>
    /// Values run 0 to 4 by position, so ReportingFeature is 4.
    /// </summary>
    public enum ALADINMainFeatures
    {
	    FlashFeature = 0,
        
	    UploadFeature,
        
	    ServiceFeatures,
        
	    SettingsFeature,

	    ReportingFeature
    }
    
    /// <summary>
    /// Holds 22 members numbered 0 to 21, ending with SORTDriving at 21. Inserting a member above
    /// it would move SORTDriving to 22.
    /// </summary>
    public enum ALADINServiceFeatures
    { 
        ResetFeature = 0,

	    TIMFeature,

	    SPconfigFeature,

	    EOLFeature,
                
	    ActuatorTestFeature,
        
	    EventMonitorFeature,

	    TransmissionMonitorFeature,
        
	    ServiceDataFeature,

	    OilChangeFeature,

	    EventListExportFeature,
  
        TestBoxFeature,

	    LogFilesFeature,

        ECUExcelExportFeature,

        GearRangeSelectorTest,

        IOTest,

        BrakingTest,

        ThrottelTest,

        SensorTest,


        WarningLampTest,
                
	    EcuFileConverterFeature,

        DIWACalculator,

        SORTDriving
    }

    public enum ALADINReportingFeatures
    {
        DifferenceReport = 0,
        
        FleetReport,
           
        DrivingReport,

        FleetExport
    }

    /// <summary>
    /// It has no explicit values, so PageSORT is 0 and each later page is one higher than the one
    /// before it.
    /// </summary>
    public enum ALADINReportingService
    {
        PageSORT,
        PageAdaption,
        PageConfiguration,
        PageDataSet,
        PageEOL,
        PageEvent,
        PageHistory,
        PageIdent,
        PageIdentScaling,
        PageKeydata,
        PageLIDs,
        PageOverview,
        PageRuntime,
        PageScourcer,
        PageService,
        PageStoptimes,
        PageServiceReport,
        PageBodeDoor,
        AdaptionTrafficLights,
        RuntimeAdministratorMode,
        TemperatureAdministratorMode,
        E200atE300RuntimeData,
        E200atE300Keydata,
        ServiceComment,
        MirrorMemoryHistoricalStack,
        InternInfos,
        EventPrio1,
        EventPrio2,
        EventPrio3,
        EventPrio4,
        EventPrio5,
        EventPrio6,
        EventPrio7,
        EventPrio8,
        EventCustomisation,
        AdaptionFleet,
        SpecificParameterTrafficLights,
        paramterT100,
        paramterTretarder,
        paramterTsumpMAX,
        paramterTretarderMAX,
        paramterRB2500,
        paramterRB3000,
        paramterRB90n2,
        paramterAPPX,
        paramterG4to3,
        paramterV90,
        paramterSORT,
        paramterPressureReduction,
        paramterTopoAverage,
        paramterTopoMaxDownhill,
        paramterTopoMaxUphill,
        parameterTopoDeviation,
        paramterShowFuelCharts,
        paramterLOR,
        RestoreReport
    }

    public enum ALADINiService
    {
        DriverAssisst,
        DriverAssisstDetails,
        DriverAssisstSettings,
        DriverAssistReporting
    }

    /// <summary>
    /// It has a single member, ResourceUpgrading, with the value 0.
    /// </summary>
    public enum ALADINSpecialServices
    {
        ResourceUpgrading
    }

    #endregion
}

/*
 * Declares the event delegate types and shared enumerations of the communication layer. The three
 * delegates differ only in the event-argument type they carry: information, state or trace. The
 * enums give the states a communication object can report, the kind of upload, and numeric block
 * identifiers.
 */
using System;

using System.Windows;


using InterfaceManagerV4Lib;

using VALLAREX.BasicApplicationLayer;

using VALLAREX.BasicApplicationLayer.IO.Logging;
#region EventHandler

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public delegate void CommunicationInformationEventHandler(object sender, InformationEventArgs e);
    public delegate void CommunicationStateEventHandler(object sender, StateEventArgs e);
    public delegate void CommunicationTraceEventHandler(object sender, TraceEventArgs e);
}
#endregion

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    /// <summary>
    /// Idle is declared first, so it is the value 0 and the default of any unassigned
    /// CommunicationState field.
    /// </summary>
    public enum CommunicationState
    {
        Idle,
        Initialized,
        CommunicationReady,
        CommunicationError,
        BusyDoUpload,
        BusySendRequest,
        BusySendRequestList,
        BusyDownload,
        BusyChangeCommunication,
        BusyChangeECU,
        BusyGetVersion,
        SystemError,
        BusyReadFingerprint,
        BusyAutoPollECUstate,
        BusyWriteMemoryByAdr,
        DiagnosisReady
    }

    public enum UploadVariant
    {
        Unknown,
        StandardUpload,
        ServiceDataUpload
    }

    /// <summary>
    /// Every value before CheckFingerprint is pinned explicitly, and the numbers are not
    /// contiguous. CheckFingerprint = 11011 sits between 99 and 102 in declaration order, so a
    /// numeric cast must use exactly these values, not positions.
    /// </summary>
    public enum BlockIDs
    {
        Start_Download = 0,

        Pre_Programming = 1,
        Main_Programming = 2,
        Post_Programming = 3,

        ECU_UpgradeStatus = 4,
        Download_Finished = 5,
        Waiting_AfterDownload = 20,
        Waiting_AfterSecurityAccess = 21,

        RestartDownload = 22,

        Process_SecurityAccess = 23,

        File_Checking = 88,

        Communication_Check = 99,
        Invalid_File = 101,

        CheckFingerprint = 11011,
        EOLWriteData = 102,
        EOLReadConfig = 103,
        EOLReadValues = 104,
        EOLCOMCheck = 105
    }
}

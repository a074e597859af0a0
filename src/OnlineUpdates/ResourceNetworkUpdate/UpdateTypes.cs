/*
 * Plain carriers for the resource-pack update code: the pack's version record, a report text, and
 * EventArgs types for the busy flag, the current state with its progress, the installed version, a
 * time stamp and an information text. They hold data only and do no work of their own.
 */
using System;

namespace VALLAREX.OnlineUpdates.ResourceNetworkUpdate
{
    /// <summary>Version of a resource pack; XML-serialised as the .ari file (UpgradeInfo.ari).</summary>
    public class UpdateIdentification
    {
        public int MajorVersion;
        public int MinorVersion;
        public string UpgradeInfo;
    }

    /// <summary>A text the update worker reports.</summary>
    public class UpdateInformation
    {
        public string Info;
    }

    public class UpdateManagerBusy_EventArgs : EventArgs
    {
        /// <summary>
        /// IsBusy is fixed by the constructor; a handler can read it but cannot change it.
        /// </summary>
        public UpdateManagerBusy_EventArgs(bool isBusy) { IsBusy = isBusy; }
        public bool IsBusy { get; private set; }
    }

    public class UpdateManagerState_EventArgs : EventArgs
    {
        public UpdateState TheState { get; set; }
        public int Progress { get; set; }
    }

    public class UpdateManagerVerion_EventArgs : EventArgs
    {
        public UpdateIdentification InstalledUpdates { get; set; }
    }

    public class TimeDateEvent : EventArgs
    {
        public TimeDateEvent(DateTime timeDate) { TimeDate = timeDate; }
        public DateTime TimeDate { get; private set; }
    }

    public class InformationEvent : EventArgs
    {
        public string Information { get; set; }
    }
}

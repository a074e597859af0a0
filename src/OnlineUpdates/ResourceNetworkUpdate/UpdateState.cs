namespace VALLAREX.OnlineUpdates.ResourceNetworkUpdate
{
    /// <summary>
    /// Defines the possible states of Resource-Network-Update tool
    /// </summary>
	public enum UpdateState
	{
        //Tool ready after start or user abort. 
        Idle = 0,

        //Load config from Laptop and config FTP
        CheckForUpdates,

        // Work through update list from tool config XML
        Downloading,
        
        // Cleanup after update
        Finalize,
        
        // Unexpected problem occurres
        Error,
        
        //Update abort by system
        Abort,

        //file copy using robocopy
        FileCopy
	}
}

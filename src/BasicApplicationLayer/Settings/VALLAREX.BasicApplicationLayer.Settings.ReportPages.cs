/*
 * Defines two plain flag structs: one records which report pages are selected, the other holds
 * eight Prio flags for an event memory selection. Both only store the flags their constructors
 * receive.
 */
namespace VALLAREX.BasicApplicationLayer.Settings
{
	public struct SelectedReportPages
	{
		public bool ServiceReport;
		public bool Service;
		public bool Ident;
		public bool Event;
		public bool History;
		public bool Downloads;
		public bool Keydata;
		public bool Runtime;
		public bool Stoptimes;
		public bool SORT;
		public bool Adaption;
		public bool Dataset;
		public bool Configuration;
		public bool Scourcer;
        public bool LIDs;
		public bool EOL;
		public bool Overview;
		public bool MirrorMemory;

		/// <summary>
		/// ServiceReport is the first field declared but the seventeenth parameter, between
		/// Overview and MirrorMemory, so positional calls must follow this parameter list rather
		/// than the field order.
		/// </summary>
		public SelectedReportPages(bool Service, bool Ident, bool Event, bool History, bool Downloads, bool Keydata,
			bool Runtime,	bool Stoptimes, bool SORT, bool Adaption, bool Dataset,
			bool Configuration, bool Scourcer, bool LIDs, bool EOL, bool Overview, bool ServiceReport, bool MirrorMemory)
		{
			this.Service = Service;
			this.Ident = Ident;
			this.Event = Event;
			this.History=History;
			this.Downloads =Downloads ;
			this.Keydata =Keydata ;
			this.Runtime=Runtime;
			this.Stoptimes=Stoptimes;
			this.SORT=SORT;
			this.Adaption=Adaption;
			this.Dataset=Dataset;
			this.Configuration=Configuration;
			this.Scourcer=Scourcer;
            this.EOL = EOL;
			this.LIDs= LIDs;
			this.Overview=Overview;
			this.ServiceReport=ServiceReport;
			this.MirrorMemory = MirrorMemory;
		}
	}

	/// <summary>
	/// The parameterless default sets all eight flags to false. The constructor maps each argument
	/// to the field of the same name.
	/// </summary>
	public struct CustomeEventMemory
	{
		public bool  Prio1;
		public bool  Prio2;
		public bool  Prio3;
		public bool  Prio4;
		public bool  Prio5;
		public bool  Prio6;
		public bool  Prio7;
		public bool  Prio8;
        
		public CustomeEventMemory(bool Prio1, bool Prio2, bool Prio3, bool Prio4, bool Prio5, bool Prio6, bool Prio7, bool Prio8)
		{
			this.Prio1=Prio1;
			this.Prio2=Prio2;
			this.Prio3=Prio3;
			this.Prio4=Prio4;
			this.Prio5=Prio5;
			this.Prio6=Prio6;
			this.Prio7=Prio7;
			this.Prio8=Prio8;
		}
	}
}

/*
 * Models end-of-line parameters, and the groups that hold them, as change-notifying objects for
 * data binding. EOLParameter keeps an integer value together with Min, Max and Default. Its Min,
 * Max and Value setters clamp or replace the value to keep it in range, then recompute
 * ParameterIsConfigured from whether the value differs from Default. EOLgroup owns a list of such
 * parameters and exposes it as a WPF collection view. It derives IsConfigurated from its
 * parameters, either when the view's current item changes or when CheckConfigurated is called, and
 * RestGroup writes each Default back through the range-checked Value setter.
 */
using System;
using VALLAREX;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EOL.Observable
{
	/// <summary>
	/// Only the setters that call NotifyPropertyChanged raise PropertyChanged, synchronously on the
	/// caller's thread. The text and layout properties such as Name, Unit, Byte and BitStart raise
	/// nothing, so a bound view does not see changes to them.
	/// </summary>
	public class EOLParameter: System.ComponentModel.INotifyPropertyChanged
	{
		#region INotifyPropertyChanged Members
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		private EOLparameterTyps objTyp;
		private EOLparameterState objValueState;
		private EOLparameterState objMinState;
		private EOLparameterState objMaxState;
		private EOLparameterState objDefaultState;
		
		private string strName;  
		private string strUnit;  
		private string strResolution;  
		private string strByte;  
		private string strBit;  
		private string strReport2Name;
		private string strDesciptionDE;
		private string strDesciptionEN;

		/// <summary>
		/// Min, Max, Default and Value all start at Constants.i32NotAvailable. Min therefore equals
		/// Max on a new object, and the first Min or Max assignment passes its guard.
		/// </summary>
		private int iMin;
		private int iMax;
		private int iDefault;
		private int iValue;
		private int iByteStart;
		private int iByteLength;
		private int iBitStart;
		private int iBitLength;

		private bool bParameterIsOK;
		private bool bParameterIsConfigured;
		private bool bParameterIsSecureFunction;

		public EOLparameterTyps Typ 
		{ 
			get
			{ 
				return this.objTyp;
			}
			set 
			{ 
				this.objTyp = value;
			}
		}

		public string Name 
		{
			get 
			{ 
				return this.strName;
			}
			set 
			{ 
				this.strName = value;
			}
		}
		
		public int Min 
		{ 
			get 
			{ 
				return this.iMin;
			}
			set 
			{
				// The new value is stored only while the current Min is not above Max; otherwise
				// the assignment is dropped, but a Min notification still fires. Example: Min 0,
				// Max 5, Value 2; setting Min to 8 raises Max to 8 and then Value to 8.
				if (this.iMin <= this.iMax)
				{
					this.iMin = value;
					if (this.iMax < this.iMin)
					{
						this.iMax = this.iMin;
						NotifyPropertyChanged("Max");
					}
					// Going through Value rather than the field keeps ParameterIsConfigured in
					// step with the clamped value.
					if(this.Value < this.iMin)
					{
						this.Value = this.iMin;
					}
				}
				NotifyPropertyChanged("Min");
			}
		}
		public int Max 
		{ 
			get 
			{ 
				return this.iMax;
			}
			set 
			{
				// Stored only while the current Max is not below Min. Example: Min 0, Max 100,
				// Value 80; setting Max to 50 stores 50 and pulls Value down to 50 through the
				// Value setter.
				if (this.iMax >= this.iMin)
				{
					this.iMax = value;
					if(this.Value > this.iMax)
					{
						this.Value = this.iMax;
					}
				}
				NotifyPropertyChanged("Max");
			}
		}
		public int Default 
		{ 
			get 
			{ 
				return this.iDefault;
			}
			set 
			{ 
				this.iDefault = value;
				NotifyPropertyChanged("Default");
			}
		}
		/// <summary>
		/// Stores the value with no range check against Min or Max. It notifies under the name
		/// "Value" so bindings to Value refresh, and it raises that event before
		/// ParameterIsConfigured is recomputed.
		/// </summary>
		public int ValueUnchecked 
		{ 
			get 
			{ 
				return this.iValue;
			}
			set 
			{
				this.iValue = value;
				NotifyPropertyChanged("Value");
				if (value != this.iDefault)
					this.ParameterIsConfigured = true;
				else
					this.ParameterIsConfigured = false;
			}
		}
		public int Value 
		{ 
			get 
			{ 
				return this.iValue;
			}
			set 
			{
				// Out-of-range input is not clamped but replaced by Default, and
				// ParameterIsConfigured keeps its old state. Example: Min 0, Max 10, Default 3;
				// assigning 12 stores 3.
				if(value >= this.Min && value <= this.Max)
				{
					this.iValue = value;
					if (value != this.iDefault)
						this.ParameterIsConfigured = true;
					else
						this.ParameterIsConfigured = false;
				}
				else
				{
					this.iValue = this.Default;
				}
				// Raised on both paths, even when the stored value did not change.
				NotifyPropertyChanged("Value");
			}
		}


        /// <summary>
        /// Wird für Inputparameter benötigt - Einheit bei Softversion
        /// </summary>
		public string Unit 
		{ 
			get 
			{ 
				return this.strUnit;
			}
			set 
			{ 
				this.strUnit = value;
			}
		}

        /// <summary>
        /// Wird für Inputparameter benötigt - Auflösung bei Softversion
        /// </summary>
		public string Resolution 
		{ 
			get 
			{ 
				return this.strResolution;
			}
			set 
			{ 
				this.strResolution = value;
			}
		}
	
		public string  Byte 
		{ 
			get 
			{ 
				return this.strByte;
			}
			set 
			{ 
				this.strByte = value;
			}
		}

		public int ByteStart 
		{ 
			get 
			{ 
				return this.iByteStart;
			}
			set 
			{ 
				this.iByteStart = value;
			}
		}
		public int ByteLength 
		{ 
			get 
			{ 
				return this.iByteLength;
			}
			set 
			{ 
				this.iByteLength = value;
			}
		}
	
		public string Bit 
		{ 
			get 
			{ 
				return this.strBit;
			}
			set 
			{ 
				this.strBit = value;
			}
		}

		public int BitStart 
		{ 
			get 
			{ 
				return this.iBitStart;
			}
			set 
			{ 
				this.iBitStart = value;
			}
		}

		public int BitLength 
		{ 
			get 
			{ 
				return this.iBitLength;
			}
			set 
			{ 
				this.iBitLength = value;
			}
		}

		public bool ParameterIsOK 
		{
			get
			{
				return this.bParameterIsOK;
			}
			set
			{
				this.bParameterIsOK = value;
				NotifyPropertyChanged("ParameterIsOK");
			}
		}

        /// <summary>
        /// Gibt an ob hinterlegte Funktion sicher ist, sprich ob Parameter nach der Ausführen zurück gesetzt wird oder nicht  
        /// </summary>
		public bool ParameterIsSecureFunction 
		{
			get
			{
				return this.bParameterIsSecureFunction;
			}
			set
			{
				this.bParameterIsSecureFunction = value;
				NotifyPropertyChanged("ParameterIsSecureFunction");
			}
		}

		public EOLparameterState ValueState 
		{
			get
			{
				return this.objValueState;
			}
			set
			{
				this.objValueState = value;
				NotifyPropertyChanged("ValueState");
			}
		}
		public EOLparameterState MinState 
		{
			get
			{
				return this.objMinState;
			}
			set
			{
				this.objMinState = value;
				NotifyPropertyChanged("MinState");
			}
		}
		public EOLparameterState MaxState 
		{
			get
			{
				return this.objMaxState;
			}
			set
			{
				this.objMaxState = value;
				NotifyPropertyChanged("MaxState");
			}
		}
		public EOLparameterState DefaultState 
		{
			get
			{
				return this.objDefaultState;
			}
			set
			{
				this.objDefaultState = value;
				NotifyPropertyChanged("DefaultState");
			}
		}

		public string Report2Name 
		{ 
			get 
			{ 
				return this.strReport2Name;
			}
			set 
			{ 
				this.strReport2Name = value;
			}
		}

		public string DesciptionDE 
		{ 
			get 
			{ 
				return this.strDesciptionDE;
			}
			set 
			{ 
				this.strDesciptionDE = value;
			}
		}
		public string DesciptionEN 
		{ 
			get 
			{ 
				return this.strDesciptionEN;
			}
			set 
			{ 
				this.strDesciptionEN = value;
			}
		}
		
		public bool ParameterIsConfigured 
		{ 
			get
			{
				return this.bParameterIsConfigured;
			}
			set
			{
				this.bParameterIsConfigured = value;
				NotifyPropertyChanged("ParameterIsConfigured");
			}
		}
		

		public EOLParameter()
		{
			this.objTyp = EOLparameterTyps.UNKNOWN;
			this.objValueState = EOLparameterState.NotAvailable;
			this.objMinState = EOLparameterState.NotAvailable;
			this.objMaxState = EOLparameterState.NotAvailable;
			this.objDefaultState = EOLparameterState.NotAvailable;

			this.strName = Constants.strNotAvailable;
			this.strUnit = Constants.strNotAvailable;
			this.strResolution = Constants.strNotAvailable;
			this.strByte = Constants.strNotAvailable;
			this.strBit = Constants.strNotAvailable;
			this.strReport2Name = Constants.strNotAvailable;
			this.strDesciptionDE = Constants.strNotAvailable;
			this.strDesciptionEN = Constants.strNotAvailable;

			this.iMin = Constants.i32NotAvailable;
			this.iMax = Constants.i32NotAvailable;
			this.iDefault = Constants.i32NotAvailable;
			this.iValue = Constants.i32NotAvailable;
			this.iByteStart = Constants.i32NotAvailable;
			this.iByteLength = Constants.i32NotAvailable;
			this.iBitStart = Constants.i32NotAvailable;
			this.iBitLength = Constants.i32NotAvailable;

	
			
			// ParameterIsConfigured is not set here and so starts false, while
			// ParameterIsSecureFunction starts true.
			this.bParameterIsOK = false;
			this.bParameterIsSecureFunction = true;
		}

		/// <summary>
		/// Raises PropertyChanged only when there are subscribers. The name passed in must match
		/// the property's name for bindings to react.
		/// </summary>
		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	/// <summary>
	/// Holds one group of parameters with its identifiers and names in several languages.
	/// IsConfigurated is the only member of the group that raises PropertyChanged.
	/// </summary>
	public class EOLgroup: System.ComponentModel.INotifyPropertyChanged
	{
		private System.ComponentModel.ICollectionView _view;
		/// <summary>
		/// WPF view over the parameter list, made on first read, so the group itself needs no WPF
		/// (none under Mono). It wraps the list held at that read; a later new list is not rebound.
		/// </summary>
		public System.ComponentModel.ICollectionView parameters
		{
			get
			{
				if (_view == null)
				{
					_view = System.Windows.Data.CollectionViewSource.GetDefaultView(this._parameters);
					_view.CurrentChanged += new EventHandler(parameters_CurrentChanged);
				}
				return _view;
			}
		}

		#region INotifyPropertyChanged Members
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;



		private bool bIsConfigurated;

		public bool IsConfigurated 
		{
			get
			{
				return this.bIsConfigurated;
			}
			set
			{
				this.bIsConfigurated = value;
				NotifyPropertyChanged("IsConfigurated");
			}
		}

		#endregion

		/// <summary>
		/// Created empty in the constructor; it is null only if a caller assigns null through
		/// EOLParameters, in which case the group's loops throw and fall into their catch blocks.
		/// </summary>
		private System.Collections.Generic.List<EOLParameter> _parameters;

		public System.Collections.Generic.List<EOLParameter> EOLParameters
		{
			get 
			{ 
				return _parameters;
			}
			set 
			{
				_parameters = value;
			}
		}

		public int ID { get; set; }

		public string Name { get; set; }
		public string NameEN { get; set; }
		public string NameIT { get; set; }
		public string NameES { get; set; }
		public string NamePL { get; set; }
		
		public string hexSID { get; set; }
		public string hexDID { get; set; }

		public bool IsAvailable { get; set; }
		public bool IsReadOnly { get; set; }
		public bool IsOverwriteSafe { get; set; }

		public string OrginalECUResponse { get; set; }
		
		public EOLgroup()
		{
			this._parameters = new System.Collections.Generic.List<EOLParameter>();
		}

		/// <summary>
		/// Runs when the view's current item moves, not when a parameter value changes. It sets
		/// IsConfigurated to true if at least one parameter reports ParameterIsConfigured,
		/// otherwise to false; for example, flags false, true, false give true.
		/// </summary>
		void parameters_CurrentChanged(object sender, EventArgs e)
		{
			try
			{
				bool b = true;
				foreach (EOLParameter item in this.EOLParameters)
				{
					if (item.ParameterIsConfigured)
						b = false;
				}
				if (b)
					this.IsConfigurated = false;
				else
					this.IsConfigurated = true;
			}
			catch (Exception ex)
			{
				// On any failure, such as a null list, the exception is logged and the group is
				// reported as not configured.
				BasicApplicationLayer.IO.Logging.Logger l = new BasicApplicationLayer.IO.Logging.Logger();
				l.Log(ex);
				this.IsConfigurated = false;
			}
		
		}

		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Does nothing for read-only groups. Each Default is written through the range-checked
		/// Value setter, so the in-range case also clears that parameter's ParameterIsConfigured; a
		/// Default outside Min and Max is still stored but leaves the flag as it was.
		/// </summary>
		public void RestGroup()
		{
			try
			{
				if (!this.IsReadOnly)
				{
					foreach (EOLParameter item in this.EOLParameters)
					{
						item.Value = item.Default;
					}
					// Cleared after the loop, whatever the individual parameter flags now hold.
					this.IsConfigurated = false;
				}
			}	
			catch (Exception ex)
			{
				// Errors are logged and swallowed. Parameters reset before the failure keep their
				// Default values, and IsConfigurated is left unchanged.
				BasicApplicationLayer.IO.Logging.Logger l = new BasicApplicationLayer.IO.Logging.Logger();
				l.Log(ex);
			}
		
		}


		/// <summary>
		/// Compares each Value with Default directly rather than reading ParameterIsConfigured, and
		/// only ever sets IsConfigurated to true. A group whose values all equal their defaults
		/// keeps its previous state, and read-only groups are skipped entirely.
		/// </summary>
		public void CheckConfigurated()
		{
			try
			{
				if (!this.IsReadOnly)
				{
					foreach (EOLParameter item in this.EOLParameters)
					{
						if(item.Value != item.Default)
							this.IsConfigurated = true;
					}
				}
			}
			catch (Exception ex)
			{
				BasicApplicationLayer.IO.Logging.Logger l = new BasicApplicationLayer.IO.Logging.Logger();
				l.Log(ex);
			}

		}

	}
}

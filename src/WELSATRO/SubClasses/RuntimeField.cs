/*
 * Describes one runtime field: its identity, group, X and Y counts, cumulation type and a
 * two-dimensional grid of 64-bit values. A new instance starts with not-available placeholders and
 * no values, and is marked invalid until a caller fills it in.
 */
using System;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.WELSATRO.SubClasses
{
	public class RuntimeField : DataField
	{
		private Int32 iID;
		private Int32 ixNum;
		private Int32 iyNum;
		private CumulationTyp mzTypes;
		private Int32 iGroup;
		private String strGroupName;
		private String strFieldName;
		/// <summary>
		/// Nothing here sizes this array from xNum and yNum, so whoever assigns it must keep the
		/// dimensions and the counts in step.
		/// </summary>
		private Int64[,] iaValues; //Two Dim. Array to hold X and Y values

		#region Properties
		public Int32 ID
		{
			get
			{
				return iID;
			}
			set
			{
				iID = value;
			}
		}

		public int xNum
		{
			get
			{
				return ixNum;
			}
			set
			{
				ixNum = value;
			}
		}

		public int yNum
		{
			get
			{
				return iyNum;
			}
			set
			{
				iyNum = value;
			}
		}

		public CumulationTyp zTypes
		{
			get
			{
				return mzTypes;
			}
			set
			{
				mzTypes = value;
			}
		}

		public Int32 Group
		{
			get
			{
				return iGroup;
			}
			set
			{
				iGroup = value;
			}
		}

		public String GroupName
		{
			get
			{
				return strGroupName;
			}
			set
			{
				strGroupName = value;
			}
		}

		public String FieldName
		{
			get
			{
				return strFieldName;
			}
			set
			{
				strFieldName = value;
			}
		}

		/// <summary>
		/// The getter hands out the stored array itself, so writing to its elements changes this
		/// field's data directly.
		/// </summary>
		public Int64[,] Values
		{
			get
			{
				return iaValues;
			}
			set
			{
				iaValues = value;
			}
		}
		#endregion

		public RuntimeField()
		{
			// Group is the only member not set here, so it stays at the default of 0 rather than
			// the not-available placeholder.
			iID = Constants.i32NotAvailable;
			ixNum = Constants.i32NotAvailable;
			iyNum = Constants.i32NotAvailable;
			mzTypes = CumulationTyp.Events;
			strGroupName = Constants.strNotAvailable;
			strFieldName = Constants.strNotAvailable;
			iaValues = null;
			DataIsValid = false;
		}
	}
}

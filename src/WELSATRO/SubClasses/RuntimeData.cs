/*
 * Holds one block of runtime data: the original E200 runtime record, plus a collection of parsed
 * runtime fields keyed by integer. Both come back from the properties exactly as stored, and the
 * block starts out marked invalid.
 */
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.BDSFile;
using System.Collections.Generic;

namespace VALLAREX.WELSATRO.SubClasses
{
	public class RuntimeData : DataField
	{
		Dictionary<int, RuntimeField> diDataFields;
		private KWP_DIWA3_E200_BDSRuntimeDataField diOrginalE200Data;

		public RuntimeData()
		{
			// Both members start as fresh empty objects, so the getters do not return null unless
			// a caller assigns null through a setter.
			diOrginalE200Data = new KWP_DIWA3_E200_BDSRuntimeDataField();
			diDataFields = new Dictionary<int, RuntimeField>();
			DataIsValid = false;
		}
		public KWP_DIWA3_E200_BDSRuntimeDataField OrginalE200RuntimeDataFields
		{
			get
			{
				return diOrginalE200Data;
			}
			set
			{
				diOrginalE200Data = value;
			}

		}

		public Dictionary<int, RuntimeField> DataFields
		{
			get
			{
				return diDataFields;
			}
			set
			{
				diDataFields = value;
			}
		}
	}
}

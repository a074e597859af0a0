using System;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
	/// <summary>
	/// SP configuration for DIWA 6 (UDS): twin of DIWASPKWPconfigDP as a plain class, holding its
	/// result in the fields of DIWASPConfiguration. The configuration comes only from the EOL group
	/// "4B" of the DIWA_6 EOL definition, read by the DIDs "22 20/21/22/23 [hexDID]" (value,
	/// default, min, max); DataIsValid only after a complete parse. UDS has no 0B layout and no 3E
	/// position reply, so SPPosition stays UNKOWN.
	/// </summary>
	public class DIWASPUDSconfigDP : DIWASPConfiguration
	{
		/// <summary>
		/// Last fully parsed reply to "22 20 [hexDID]"; an equal reply is not parsed again unless
		/// NewSet is given.
		/// </summary>
		private string strLastUDSResponse = Constants.strNotAvailable;
		private EOLManager objEOLManager = new EOLManager();

		/// <summary>
		/// 0/1 to switch state; anything else (-1 = parameter not found) is NotAvailable.
		/// </summary>
		private DIWAECUSwitchStates GetECUSwitchState(int value)
		{
			if (value == 0) return DIWAECUSwitchStates.Disactive;
			else if (value == 1) return DIWAECUSwitchStates.Active;
			else return DIWAECUSwitchStates.NotAvailable;
		}

		/// <summary>
		/// For reversed parameters such as DeactivateKickdown: 1 is Disactive, 0 is Active.
		/// </summary>
		private DIWAECUSwitchStates GetECUSwitchStateInverted(int value)
		{
			if (value == 1) return DIWAECUSwitchStates.Disactive;
			else if (value == 0) return DIWAECUSwitchStates.Active;
			else return DIWAECUSwitchStates.NotAvailable;
		}

		private static void SetSP(DIWASPSPPositionConfiguration conf, int sp, DIWAECUSwitchStates state)
		{
			switch (sp)
			{
				case 1: conf.SP1 = state; break;
				case 2: conf.SP2 = state; break;
				case 3: conf.SP3 = state; break;
				case 4: conf.SP4 = state; break;
				case 5: conf.SP5 = state; break;
				case 6: conf.SP6 = state; break;
			}
		}

		/// <summary>
		/// Takes the stored UDS replies and fills the configuration the way the LID 4B branch of
		/// DIWASPKWPconfigDP.SetKWPLIDData does: parameters EOL_SP_SETUP_AT_SP_SEL_{HIGH|OPEN|LOW}_*
		/// map to ConfigurationV24, ConfigurationOPEN and ConfigurationGND.
		/// </summary>
		public void SetUDSLIDData(List<LID_SID_DataValue> SPConfigUDSRequestList, bool NewSet)
		{
			try
			{
				if (SPConfigUDSRequestList != null)
				{
					// The reply to the current-value DID is searched before GetEOLData, which cuts
					// the leading "62" off the stored replies.
					EOLConfiguration objEOL = objEOLManager.GetEOLDefiniton(ProjectTyp.DIWA_6);
					string strDIDrequest = "22 20 " + objEOL.EOLData["4B"].hexDID;
					LID_SID_DataValue objDID = SPConfigUDSRequestList.Find(delegate(LID_SID_DataValue DidValue) { return DidValue.Request == strDIDrequest; });

					if (objDID != null && objDID.ResponseTyp == ResponseTyp.PositiveResponse)
					{
						string strResponse = objDID.Response;
						if (strLastUDSResponse != strResponse || NewSet)
						{
							EOLConfiguration objEOLData = objEOLManager.GetEOLData(SPConfigUDSRequestList, ProjectTyp.DIWA_6);
							if (objEOLData.DataIsOk && objEOLData.EOLData["4B"].IsAvailable)
							{
								// Values of the parameters found and OK; a missing one reads -1.
								Dictionary<string, int> values = new Dictionary<string, int>();
								foreach (EOLParameter item in objEOLData.EOLData["4B"].EOLParameters)
								{
									if (!item.ParameterIsOK) continue;
									values[item.Name] = item.Value;
									values[item.Name + "#Max"] = item.Max;
								}
								Func<string, int> P = name => values.ContainsKey("EOL_SP_SETUP_AT_SP_SEL_" + name) ? values["EOL_SP_SETUP_AT_SP_SEL_" + name] : -1;

								int mask = P("MASK_");
								if (mask < 0) return;

								// SPs whose mask bit is clear are NotAvailable, the others start
								// Disactive before the selection is applied (bit 0 = SP1).
								ConfigurationVariant = DIWASPConfigurationVariants.EOLconfigured;
								DIWASPSPPositionConfiguration[] confs = { ConfigurationV24, ConfigurationOPEN, ConfigurationGND };
								string[] inputs = { "HIGH_", "OPEN_", "LOW_" };
								for (int sp = 1; sp <= 6; sp++)
									foreach (DIWASPSPPositionConfiguration conf in confs)
										SetSP(conf, sp, ((mask >> (sp - 1)) & 1) == 1 ? DIWAECUSwitchStates.Disactive : DIWAECUSwitchStates.NotAvailable);

								// Each input must select SP1 to SP6, else the parse stops here.
								for (int i = 0; i < 3; i++)
								{
									int selected = P(inputs[i] + "SelectedSP_Number");
									if (selected < 1 || selected > 6) return;
									SetSP(confs[i], selected, DIWAECUSwitchStates.Active);
								}

								// Slider position and maximum are taken when found; a position
								// below 0 or above its maximum stops the parse.
								for (int i = 0; i < 3; i++)
								{
									int max = P(inputs[i] + "SensoTopSlider#Max");
									int pos = P(inputs[i] + "SensoTopSlider");
									if (max != -1) confs[i].SensoTopSliderMax = max;
									if (pos != -1) confs[i].SensoTopSlider = pos;
									if (pos > max || pos < 0) return;
								}

								for (int i = 0; i < 3; i++)
								{
									confs[i].CharacterActivatAsFix = GetECUSwitchState(P(inputs[i] + "Type"));
									confs[i].CharacterActivatKickdown = GetECUSwitchStateInverted(P(inputs[i] + "DeactivateKickdown"));
									confs[i].CharacterActivatAltTorqueLimit = GetECUSwitchState(P(inputs[i] + "AlternativeTorqueLimit"));
									confs[i].CharacterConsiderACClimit = GetECUSwitchState(P(inputs[i] + "ConsiderAccelerationLimit"));
									confs[i].CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(P(inputs[i] + "DeactivateAccelerationLimitAtKickdown"));
									confs[i].CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(P(inputs[i] + "DrivelineDisengageWhileBrakingInFirstGear"));
									confs[i].CharacterAccLimitOptimization = GetECUSwitchState(P(inputs[i] + "ConsiderAccelerationLimitOptimization"));
								}

								strLastUDSResponse = strResponse;
								DataIsValid = true;
							}
						}
					}
				}
				else
				{
					DataIsValid = false;
				}
			}
			catch (Exception ex)
			{
				Logger loc_objLogger = new Logger();
				loc_objLogger.Log(ex);
				DataIsValid = false;
			}
		}
	}
}

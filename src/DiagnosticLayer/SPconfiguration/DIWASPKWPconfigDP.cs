/*
 * Keeps the switch-position configuration of a DIWA SP unit as WPF dependency properties and
 * converts it between ECU responses and write requests. SetKWPLIDData finds the responses to the
 * read requests "21 0B", "21 4B" and "21 3E" in a list. It decodes the fixed 23-token 0B layout,
 * or the named 4B parameters through EOLManager, into three DIWASPSPPositionConfiguration objects
 * (24V, open, GND), and it reads the current position. GetKWPLIDData turns the objects back into a
 * "3B" request in the layout that the decode recorded in ConfigurationVariantTyp. It returns null
 * until a decode sets DataIsValid, and each change of SPPosition raises the bubbling
 * SPPositionChanged routed event.
 */
using System;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Converter;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
	/// <summary>
	/// Implementation of SP Configuration for DIWA.
	/// KWPconfigDP → DIWA SP = Kommunikation zw. Handeinheit und DIWA SP
	/// </summary>
	public class DIWASPKWPconfigDP : System.Windows.UIElement
	{
		#region Event

		/// <summary>
		/// The routed event uses the Bubble strategy, so after handlers on this element run it
		/// travels up through its ancestors. OnSPPositionChanged raises it when the SPPosition
		/// dependency property changes.
		/// </summary>
		public static readonly System.Windows.RoutedEvent SPPositionChangedEvent =
			System.Windows.EventManager.RegisterRoutedEvent("SPPositionChanged", System.Windows.RoutingStrategy.Bubble,
			typeof(System.Windows.RoutedEventHandler), typeof(DIWASPKWPconfigDP));

		/// <summary>
		/// The CLR event wrapper stores handlers in the UIElement handler store under
		/// SPPositionChangedEvent rather than in a delegate field, so subscribers added here and
		/// those added with AddHandler elsewhere receive the same raised event.
		/// </summary>
		public event System.Windows.RoutedEventHandler SPPositionChanged
		{
			add { AddHandler(SPPositionChangedEvent, value); }
			remove { RemoveHandler(SPPositionChangedEvent, value); }
		}

		/// <summary>
		/// RaiseSPPositionChangedEvent has only one caller, the SPPosition property-changed
		/// callback, so the event carries no payload. Handlers read the new value from SPPosition
		/// on the sender.
		/// </summary>
		private void RaiseSPPositionChangedEvent()
		{
			System.Windows.RoutedEventArgs newEventArgs = new System.Windows.RoutedEventArgs(DIWASPKWPconfigDP.SPPositionChangedEvent);
			RaiseEvent(newEventArgs);
		}


		#endregion

		#region Dependency Properties

		#region Anzeige Konfigurationsvariante

		/// <summary>
		/// ConfigurationVariant holds display text for bindings. Within this class only the
		/// ConfigurationVariantTyp setter writes it, so setting the text directly does not change
		/// the enum that GetKWPLIDData branches on.
		/// </summary>
		public string ConfigurationVariant
		{
			get { return (string)GetValue(DIWASPKWPconfigDP.ConfigurationVariantProperty); }
			set { SetValue(DIWASPKWPconfigDP.ConfigurationVariantProperty, value); }
		}

		/// <summary>
		/// This dependency property is registered without metadata, so its default is null until
		/// the constructor's ConfigurationVariantTyp assignment fills in the text.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ConfigurationVariantProperty =
			System.Windows.DependencyProperty.Register("ConfigurationVariant", typeof(string), typeof(DIWASPKWPconfigDP));

		/// <summary>
		/// objConfigurationVariant is a plain field rather than a dependency property. It records
		/// which decode path (0B or 4B) last filled the configuration objects, and GetKWPLIDData
		/// uses it to choose the request layout.
		/// </summary>
		private DIWASPConfigurationVariants objConfigurationVariant;
		/// <summary>
		/// The setter keeps the enum and its display text in step. Unknown and any value not listed
		/// both show "not available", so the text never stays stale after an unexpected value.
		/// </summary>
		public DIWASPConfigurationVariants ConfigurationVariantTyp
		{
			get { return objConfigurationVariant; }
			set
			{
				objConfigurationVariant = value;
				switch (value)
				{
					case DIWASPConfigurationVariants.EOLconfigured:
						ConfigurationVariant = "configured via EOL";
						break;
					case DIWASPConfigurationVariants.LIDconfigured:
						ConfigurationVariant = "configured via LID";
						break;
					case DIWASPConfigurationVariants.Unknown:
						ConfigurationVariant = "not available";
						break;
					default:
						ConfigurationVariant = "not available";
						break;
				}
			}
		}

		#endregion

		#region Anzeige Konfig-Daten gültig?

		/// <summary>
		/// DataIsValid becomes true only at the end of a complete 0B or 4B decode. It goes false on
		/// a null list, on a 0B response with the wrong token count, or on an exception.
		/// GetKWPLIDData and the 3E position update both require it to be true.
		/// </summary>
		public bool DataIsValid
		{
			get { return (bool)GetValue(DIWASPKWPconfigDP.DataIsValidProperty); }
			set { SetValue(DIWASPKWPconfigDP.DataIsValidProperty, value); }
		}

		/// <summary>
		/// The default is false, and the constructor sets false again explicitly.
		/// </summary>
		public static readonly System.Windows.DependencyProperty DataIsValidProperty =
			System.Windows.DependencyProperty.Register("DataIsValid", typeof(bool), typeof(DIWASPKWPconfigDP));

		#endregion

		#region Anzeige Konfigurationen für 24V, Open und GND


		/// <summary>
		/// There is one configuration object per switch position, each with slots SP1 to SP6 and
		/// feature flags. In the 4B parameter names, HIGH maps to ConfigurationV24, OPEN to
		/// ConfigurationOpen and LOW to ConfigurationGND. The decode methods change members of
		/// these objects in place and never replace the objects.
		/// </summary>
		public DIWASPSPPositionConfiguration ConfigurationV24
		{
			get { return (DIWASPSPPositionConfiguration)GetValue(DIWASPKWPconfigDP.ConfigurationV24Property); }
			set { SetValue(DIWASPKWPconfigDP.ConfigurationV24Property, value); }
		}

		public DIWASPSPPositionConfiguration ConfigurationOpen
		{
			get { return (DIWASPSPPositionConfiguration)GetValue(DIWASPKWPconfigDP.ConfigurationOpenProperty); }
			set { SetValue(DIWASPKWPconfigDP.ConfigurationOpenProperty, value); }
		}

		public DIWASPSPPositionConfiguration ConfigurationGND
		{
			get { return (DIWASPSPPositionConfiguration)GetValue(DIWASPKWPconfigDP.ConfigurationGNDProperty); }
			set { SetValue(DIWASPKWPconfigDP.ConfigurationGNDProperty, value); }
		}



		/// <summary>
		/// The three properties are registered without metadata or callbacks. Changing members of
		/// the objects they hold raises nothing through this class.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ConfigurationV24Property =
			System.Windows.DependencyProperty.Register("ConfigurationV24",
			typeof(DIWASPSPPositionConfiguration), typeof(DIWASPKWPconfigDP));

		public static readonly System.Windows.DependencyProperty ConfigurationOpenProperty =
			System.Windows.DependencyProperty.Register("ConfigurationOpen",
			typeof(DIWASPSPPositionConfiguration), typeof(DIWASPKWPconfigDP));

		public static readonly System.Windows.DependencyProperty ConfigurationGNDProperty =
			System.Windows.DependencyProperty.Register("ConfigurationGND",
			typeof(DIWASPSPPositionConfiguration), typeof(DIWASPKWPconfigDP));

		#endregion

		#region Anzeige SP Position

		/// <summary>
		/// SPPosition is taken from token 2 of a 0B response or from characters 6 to 7 of a trimmed
		/// 3E response. It falls back to UNKOWN for unmatched values, a null list or an exception.
		/// </summary>
		public DIWASPPosition SPPosition
		{
			get { return (DIWASPPosition)GetValue(DIWASPKWPconfigDP.SPPositionProperty); }
			set { SetValue(DIWASPKWPconfigDP.SPPositionProperty, value); }
		}

		/// <summary>
		/// The PropertyMetadata callback links the property to the routed event. WPF invokes it
		/// only when the effective value changes, so assigning the same position again raises no
		/// event.
		/// </summary>
		public static readonly System.Windows.DependencyProperty SPPositionProperty =
			System.Windows.DependencyProperty.Register("SPPosition", typeof(DIWASPPosition),
			typeof(DIWASPKWPconfigDP), new System.Windows.PropertyMetadata(OnSPPositionChanged));

		/// <summary>
		/// strLastKWPResponse holds the last response that a 0B or 4B decode accepted. Both paths
		/// compare against it to skip unchanged data, and GetKWPLIDData reads its tokens to keep
		/// the high digit of bytes 6, 12 and 18. It starts as Constants.strNotAvailable.
		/// </summary>
		private string strLastKWPResponse;

		/// <summary>
		/// The callback must be static for PropertyMetadata. It casts the owner back to this type
		/// to reach the private raise method.
		/// </summary>
		public static void OnSPPositionChanged(System.Windows.DependencyObject d,
			System.Windows.DependencyPropertyChangedEventArgs e)
		{
			((DIWASPKWPconfigDP)d).RaiseSPPositionChangedEvent();
		}

		#endregion

		#endregion

		#region Var

		/// <summary>
		/// objEOLData holds the 4B result from the last GetEOLData call and stays null until a 4B
		/// response is processed. The 4B decode reads its parameters. GetKWPLIDData overwrites
		/// their values and hands the group to GetEOLRequestString, so its state carries from one
		/// call to the next.
		/// </summary>
		private EOLConfiguration objEOLData = null;
		/// <summary>
		/// The EOL manager is created once in the constructor and reused for each 4B decode.
		/// </summary>
		private EOLManager objEOLManager = null;

		#endregion

		#region Methoden

		/// <summary>
		/// Constructor. 
		/// </summary>
		public DIWASPKWPconfigDP()
		{
			// The configuration objects are created before ConfigurationVariantTyp is set and
			// before any decode runs, because every later step only assigns their members. The
			// remaining lines put the object into the "nothing read yet" state that
			// SetKWPLIDData's null-list branch also produces.
			objEOLManager = new EOLManager();
			ConfigurationV24 = new DIWASPSPPositionConfiguration();
			ConfigurationOpen = new DIWASPSPPositionConfiguration();
			ConfigurationGND = new DIWASPSPPositionConfiguration();
			ConfigurationVariantTyp = DIWASPConfigurationVariants.Unknown;
			SPPosition = DIWASPPosition.UNKOWN;
			DataIsValid = false;
			strLastKWPResponse = Constants.strNotAvailable;
		}

		#region Helper

		/// <summary>
		/// This decodes one flag value: 0 gives Disactive, 1 gives Active and every other value,
		/// including the -1 "missing" marker of the 4B decode, gives NotAvailable.
		/// </summary>
		private DIWAECUSwitchStates GetECUSwitchState(int value)
		{
			if (value == 0)
				return DIWAECUSwitchStates.Disactive;
			else if (value == 1)
				return DIWAECUSwitchStates.Active;
			else
				return DIWAECUSwitchStates.NotAvailable;
		}

		/// <summary>
		/// This is the reverse of the integer overload for writing. NotAvailable, and any state
		/// other than Active or Disactive, yields -1, which the 4B write loop treats as "keep the
		/// value read from the ECU".
		/// </summary>
		private int GetECUSwitchState(DIWAECUSwitchStates value)
		{
			if (value == DIWAECUSwitchStates.Disactive)
				return 0;
			else if (value == DIWAECUSwitchStates.Active)
				return 1;
			else
				return -1;
		}

		/// <summary>
		/// The inverted mapping serves the DeactivateKickdown parameters, whose stored meaning is
		/// the opposite of CharacterActivatKickdown. A stored 1 shows as Disactive and a stored 0
		/// as Active. Other values give NotAvailable.
		/// </summary>
		private DIWAECUSwitchStates GetECUSwitchStateInverted(int value)
		{
			if (value == 1)
				return DIWAECUSwitchStates.Disactive;
			else if (value == 0)
				return DIWAECUSwitchStates.Active;
			else
				return DIWAECUSwitchStates.NotAvailable;
		}

		/// <summary>
		/// Reverse of the inverted mapping above. NotAvailable maps to -1, and the EOL write loop
		/// treats -1 as "leave the parameter unchanged".
		/// </summary>
		private int GetECUSwitchStateInverted(DIWAECUSwitchStates value)
		{
			if (value == DIWAECUSwitchStates.Disactive)
				return 1;
			else if (value == DIWAECUSwitchStates.Active)
				return 0;
			else
				return -1;
		}

		/// <summary>
		/// This decodes the first digit of 0B tokens 9, 15 and 21, where 2 means Disactive and 3
		/// means Active. GetKWPLIDData writes the same digits back as the prefix of those tokens.
		/// </summary>
		private DIWAECUSwitchStates GetECUSwitchStateKickDownAccLimit(int value)
		{
			if (value == 2)
				return DIWAECUSwitchStates.Disactive;
			else if (value == 3)
				return DIWAECUSwitchStates.Active;
			else
				return DIWAECUSwitchStates.NotAvailable;
		}

		/// <summary>
		/// Create LID RequestString for EOL
		/// </summary>
		/// <param name="NewValue"></param>
		/// <returns></returns>
		private string GetEOLRequestString(EOLGroup NewValue)
		{
			// The request is built from the stored positive response of the 4B read, not from a
			// fresh template. Example: "7B 4B 12 34" keeps "4B" as the LID id and "12 34" as the
			// body, which gives "3B 4B 12 34". Each parameter then overwrites its own bytes.
			string strRequest = NewValue.OrginalECUResponse.Trim();
			try
			{
				// Characters 3 to 4 are the second token of a space-separated hex response, the
				// LID id after the response service byte.
				string strLidID = strRequest.Substring(3, 2);
				strRequest = strRequest.Substring(5, strRequest.Length - 5).Trim();
				strRequest = "3B " + strLidID + " " + strRequest;

				#region änderung am EOLRequest String für die dieselbaureihe

				// When the GND configuration has no AccLimitOptimization value, meaning the 4B
				// decode did not find that parameter, and the group has 28 parameters, the last
				// three parameters are dropped so they are not written into the request.
				if (ConfigurationGND.CharacterAccLimitOptimization == DIWAECUSwitchStates.NotAvailable
					&& NewValue.EOLParameters.Count == 28)
				{
					// The indices are removed from highest to lowest so each RemoveAt leaves the
					// next lower index unchanged. The removal changes the group's own list, so on
					// later calls the count is 25 and this block is skipped.
					NewValue.EOLParameters.RemoveAt(27);
					NewValue.EOLParameters.RemoveAt(26);
					NewValue.EOLParameters.RemoveAt(25);
				}
				#endregion

				// Each call receives the string produced by the previous one, so parameters are
				// applied in list order and a later parameter on the same byte wins. Once a step
				// returns null, every later step also yields null.
				foreach (EOLParameter item in NewValue.EOLParameters)
				{
					strRequest = SetEOLValue(item.Value, item.Typ, item.Byte,
						item.ByteStart, item.ByteLength, item.Bit, item.BitStart, item.BitLength, strRequest);
				}
				return strRequest;
			}
			catch (Exception ex)
			{
				// Any exception, for example from a response shorter than five characters, is
				// logged, and the method returns null, which GetKWPLIDData passes on to its
				// caller.
				Logger loc_objLogger = new Logger();
				loc_objLogger.Log(ex);
				System.Diagnostics.Debug.WriteLine(ex.Message);
				return null;
			}
		}

		/// <summary>
		/// SetEOLValue returns a new request string with one or two byte tokens replaced. It
		/// assumes tokens of two hex digits separated by single spaces, so byte n of the parameter
		/// sits at character 3 + 3n. Byte 0 is the token after the service byte.
		/// </summary>
		private string SetEOLValue(int NewValue, EOLparameterTyps Typ, string Byte,
			int ByteStart, int ByteLength, string Bit, int BitStart,
			int BitLength, string Response)
		{
			try
			{
				// strResponseHexStr is returned unchanged for UNKNOWN. The other cases replace it
				// with the rebuilt string.
				string strResponseHexStr = Response;
				string strLidID = "";
				string strHexValue = "";
				// The start value 3 skips the leading service byte token ("3B ").
				int intByteStart = 3;

				switch (Typ)
				{
					case EOLparameterTyps.BIN:
						// Example: a Byte of "2" gives 3 + 3 × 2 = 9, the fourth token of "3B 4B
						// 12 34 56", which is "34".
						intByteStart = intByteStart + (3 * ConvertByteStringToByteStart(Byte));

						// BIN is the only case that reads the existing byte, because it changes
						// just a 2-bit field and keeps the other six bits.
						string strHexValueTmp = Response.Substring(intByteStart, 2);
						byte bytHexValue = Convert.ToByte(strHexValueTmp, 16);
						byte bytHexValueMask = 0xFF;
						// Each mask clears exactly the two bits at BitStart: 0xFC clears bits 0 to
						// 1, 0xF3 clears bits 2 to 3, 0xCF clears bits 4 to 5 and 0x3F clears bits
						// 6 to 7. Any other BitStart keeps the mask at 0xFF and clears nothing.
						if (BitStart == 0)
							bytHexValueMask = 0xFC;
						else if (BitStart == 2)
							bytHexValueMask = 0xF3;
						else if (BitStart == 4)
							bytHexValueMask = 0xCF;
						else if (BitStart == 6)
							bytHexValueMask = 0x3F;

						//Alten Wert löschen 
						bytHexValue = (byte)(bytHexValue & bytHexValueMask);
						//Neuen Wert setzen
						byte bytHexValueNew;
						// NewValue is cast to a byte and then shifted by the same BitStart that
						// chose the mask. For other BitStart values it is ORed in unshifted.
						byte bytHelpHexNewValue = (byte)NewValue;
						if (BitStart == 2) bytHelpHexNewValue = (byte)(bytHelpHexNewValue << 2);
						else if (BitStart == 4) bytHelpHexNewValue = (byte)(bytHelpHexNewValue << 4);
						else if (BitStart == 6) bytHelpHexNewValue = (byte)(bytHelpHexNewValue << 6);

						// Example: old byte 0xA5, BitStart 2, NewValue 3. Then 0xA5 & 0xF3 = 0xA1,
						// 3 << 2 = 0x0C, and 0xA1 | 0x0C = 0xAD, which is written as "AD".
						bytHexValueNew = (byte)(bytHelpHexNewValue | bytHexValue);

						// The string is rebuilt as the trimmed prefix, a space, the new two-digit
						// token and a space, followed by the rest after the old token and its
						// separator (3 characters).
						strLidID = strResponseHexStr.Substring(0, intByteStart).Trim();
						strLidID = strLidID + " " + bytHexValueNew.ToString("X2") + " ";
						// The tail is appended only if characters remain after the replaced token.
						// When the last byte is rewritten, nothing follows it.
						if (intByteStart + 3 < strResponseHexStr.Length)
							strLidID += strResponseHexStr.Substring(intByteStart + 3,
								strResponseHexStr.Length - (intByteStart + 3));

						strResponseHexStr = strLidID;
						break;

					// COD and UC write NewValue directly with at least two uppercase hex digits,
					// for example 10 becomes "0A", and replace one token.
					case EOLparameterTyps.COD:
						intByteStart = intByteStart + (3 * ConvertByteStringToByteStart(Byte));

						strLidID = strResponseHexStr.Substring(0, intByteStart).Trim();
						strLidID = strLidID + " " + NewValue.ToString("X2") + " ";
						if (intByteStart + 3 < strResponseHexStr.Length)
							strLidID += strResponseHexStr.Substring(intByteStart + 3,
								strResponseHexStr.Length - (intByteStart + 3));

						strResponseHexStr = strLidID;
						break;

					// SC values may be negative, so only the low byte is kept: -3 becomes 0xFD and
					// is written as "FD".
					case EOLparameterTyps.SC:
						intByteStart = intByteStart + (3 * ConvertByteStringToByteStart(Byte));

						strLidID = strResponseHexStr.Substring(0, intByteStart).Trim();
						strLidID = strLidID + " " + (NewValue & 0xFF).ToString("X2") + " ";
						if (intByteStart + 3 < strResponseHexStr.Length)
							strLidID += strResponseHexStr.Substring(intByteStart + 3,
								strResponseHexStr.Length - (intByteStart + 3));

						strResponseHexStr = strLidID;
						break;

					// The unsigned one-byte case handles the value the same way as COD.
					case EOLparameterTyps.UC:
						intByteStart = intByteStart + (3 * ConvertByteStringToByteStart(Byte));

						strLidID = strResponseHexStr.Substring(0, intByteStart).Trim();
						strLidID = strLidID + " " + NewValue.ToString("X2") + " ";
						if (intByteStart + 3 < strResponseHexStr.Length)
							strLidID += strResponseHexStr.Substring(intByteStart + 3,
								strResponseHexStr.Length - (intByteStart + 3));

						strResponseHexStr = strLidID;
						break;

					case EOLparameterTyps.SS:
						intByteStart = intByteStart + (3 * ConvertByteStringToByteStart(Byte));

						// The prefix ends before the first of the two tokens that the 16-bit value
						// replaces.
						strLidID = strResponseHexStr.Substring(0, intByteStart).Trim();
						// The SS and US types write a 16-bit value high byte first, across two
						// bytes (six characters). Example: 0x1234 gives "12 34"; SS values are signed
						// (EOLManager), so -2 gives "FF FE".
						strHexValue = (NewValue & 0xFFFF).ToString("X4").Trim();
						// This splits the four hex digits into two space-separated tokens so the
						// string keeps its one-token-per-byte layout.
						strHexValue = strHexValue.Substring(0, 2) + " " + strHexValue.Substring(2, 2);
						strLidID = strLidID + " " + strHexValue + " ";
						// For 16-bit values the old two tokens and their separators are skipped, 6
						// characters, before the tail is appended.
						if (intByteStart + 6 < strResponseHexStr.Length)
							strLidID += strResponseHexStr.Substring(intByteStart + 6,
								strResponseHexStr.Length - (intByteStart + 6));

						strResponseHexStr = strLidID;
						break;

					case EOLparameterTyps.US:
						intByteStart = intByteStart + (3 * ConvertByteStringToByteStart(Byte));

						strLidID = strResponseHexStr.Substring(0, intByteStart).Trim();
						// US applies no mask before formatting. 0x1234 gives "1234", which is
						// split into "12 34".
						strHexValue = NewValue.ToString("X4").Trim();
						strHexValue = strHexValue.Substring(0, 2) + " " + strHexValue.Substring(2, 2);
						strLidID = strLidID + " " + strHexValue + " ";
						if (intByteStart + 6 < strResponseHexStr.Length)
							strLidID += strResponseHexStr.Substring(intByteStart + 6,
								strResponseHexStr.Length - (intByteStart + 6));

						strResponseHexStr = strLidID;
						break;

					// UNKNOWN parameters leave the string untouched, so their bytes keep the
					// values from the ECU response.
					case EOLparameterTyps.UNKNOWN:
						break;
				}
				return strResponseHexStr;
			}
			catch (Exception ex)
			{
				// An exception is logged and the method returns null, which ends the chain in
				// GetEOLRequestString with null.
				Logger loc_objLogger = new Logger();
				loc_objLogger.Log(ex);
				System.Diagnostics.Debug.Write(ex.Message);
				return null;
			}
		}

		/// <summary>
		/// ConvertByteStringToByteStart reads a byte index from the parameter's Byte text, keeping
		/// the part before the first comma: "4,5" gives 4 and "7" gives 7. An empty text or a value
		/// that cannot be parsed gives -1.
		/// </summary>
		private int ConvertByteStringToByteStart(string value)
		{
			try
			{
				if (value == "")
					return -1;

				// Convert.ToInt32 parses decimal text, so an entry such as "0A" throws and ends in
				// the catch below.
				int intNewValue = Convert.ToInt32(value.Split(',')[0]);
				return intNewValue;
			}
			catch (Exception ex)
			{
				// Parse failures and a null value both end here, so callers see -1 and no
				// exception.
				Logger loc_objLogger = new Logger();
				loc_objLogger.Log(ex);
				return -1;
			}
		}

		#endregion Helper

		/// <summary>
		/// Empfangen der gerade anstehende Payload-Daten (KWPResponse) und aufbereiten für die Anzeige in der GUI.
		/// LID-LesenAnfrage:  3B 0B FF FF FF FF 06 31 22 00 00 20 00 01 30 20 00 00 20 27 04 1A 27 28 00 
		/// LID-LesenAntwort:  7B 0B 00 FF FF FF 06 31 22 00 00 20 00 01 30 20 00 00 20 27 04 1A 27 28 00 
		/// </summary>
		/// <remarks>Die Anzeige erfolgt generell in der GUI (UC_VTO_ECU_DIWAConfigSP.*).</remarks>
		public void SetKWPLIDData(List<LID_SID_DataValue> SPConfigKWPRequestList, bool NewSet)
		{
			// The responses are processed in the order 0B, 4B, 3E. A complete 0B decode returns
			// early, so in that call the 4B and 3E responses are ignored. After a 4B decode, the
			// 3E block can still update the position.
			try
			{
				// A null list puts the object back to an unknown position with invalid data and
				// leaves the configuration objects as they were.
				if (SPConfigKWPRequestList != null)
				{
					// The responses are matched by the exact request text, so the spacing and case
					// of Request in the list must match these strings.
					string strLID0Brequest = "21 0B";
					string strLID4Brequest = "21 4B";
					string strLID3Erequest = "21 3E";
					LID_SID_DataValue objLID0B = null;
					LID_SID_DataValue objLID4B = null;
					LID_SID_DataValue objLID3E = null;

					#region Hole Objekte für Sensortop (Kompatibilität nach 4.11.4 noch gewährleisten)

					// List.Find returns null when no entry matches, and each block below checks
					// for null. The catch only covers exceptions thrown by Find itself and
					// substitutes an empty entry.
					try
					{
						objLID0B =
							SPConfigKWPRequestList.Find(delegate(LID_SID_DataValue LidValue)
							{ return LidValue.Request == strLID0Brequest; });
					}
					catch (Exception ex)
					{
						Logger loc_objLogger = new Logger();
						loc_objLogger.Log(ex);
						objLID0B = new LID_SID_DataValue();
					}

					try
					{
						objLID4B =
						SPConfigKWPRequestList.Find(delegate(LID_SID_DataValue LidValue)
						{ return LidValue.Request == strLID4Brequest; });
					}
					catch (Exception ex)
					{
						Logger loc_objLogger = new Logger();
						loc_objLogger.Log(ex);
						objLID4B = new LID_SID_DataValue();
					}

					try
					{
						objLID3E =
						SPConfigKWPRequestList.Find(delegate(LID_SID_DataValue LidValue)
						{ return LidValue.Request == strLID3Erequest; });
					}
					catch (Exception ex)
					{
						Logger loc_objLogger = new Logger();
						loc_objLogger.Log(ex);
						objLID3E = new LID_SID_DataValue();
					}

					#endregion

					#region LID0B

					// The 0B block runs only for a positive response. Negative or missing
					// responses leave the current display as it is.
					if (objLID0B != null && objLID0B.ResponseTyp == ResponseTyp.PositiveResponse)
					{
						// If the response equals the last accepted one, only the position is
						// refreshed, and only while DataIsValid is true. This keeps user edits to
						// the configuration objects from being overwritten by an unchanged
						// response.
						if (strLastKWPResponse == objLID0B.Response)
						{
							if (DataIsValid)
							{
								// The 0B layout has exactly 23 space-separated tokens. Any other
								// count skips the refresh here and is rejected below.
								if (objLID0B.Response.Split(' ').Length == 23)
								{
									// Token 2 holds the current position, parsed as hex: 1 is
									// OPEN, 2 is GND, 3 is V24 and anything else is UNKOWN.
									// Example: "7B 0B 03 ..." gives V24.
									string[] TmpValues = new string[23];
									TmpValues = objLID0B.Response.Split(' ');

									//####### Lese Vorhaltung der SP-Position ######
									switch (Converter.strHex2Int32(TmpValues[2], Endian.little))
									{
										case 1:
											SPPosition = DIWASPPosition.OPEN;
											break;
										case 2:
											SPPosition = DIWASPPosition.GND;
											break;
										case 3:
											SPPosition = DIWASPPosition.V24;
											break;
										default:
											SPPosition = DIWASPPosition.UNKOWN;
											break;
									}
								}
							} //Ende Aktualisiere Anzeige
						}
						// A changed response, or NewSet set to true, forces a full decode. When
						// NewSet is true and the response is unchanged, the position refresh above
						// and this decode both run.
						if (strLastKWPResponse != objLID0B.Response || NewSet)
						{
							// Only a 23-token response is decoded. Other counts fall to the else
							// branch, which marks the data invalid.
							if (objLID0B.Response.Split(' ').Length == 23)
							{
								string[] TmpValues = new string[23];

								TmpValues = objLID0B.Response.Split(' ');
								// The variant is set before the range checks, so an early return
								// below leaves LIDconfigured with freshly reset slots while
								// DataIsValid and strLastKWPResponse keep their earlier values.
								ConfigurationVariantTyp = DIWASPConfigurationVariants.LIDconfigured;

								//####### Lese Vorhaltung der SP-Position ######
								switch (Converter.strHex2Int32(TmpValues[2], Endian.little))
								{
									case 1:
										SPPosition = DIWASPPosition.OPEN;
										break;
									case 2:
										SPPosition = DIWASPPosition.GND;
										break;
									case 3:
										SPPosition = DIWASPPosition.V24;
										break;
									default:
										SPPosition = DIWASPPosition.UNKOWN;
										break;
								}

								//####### Schreibe auswertung der LID-Anfrage in die Variablen für die GUI ein ########
								ConfigurationGND.SP1 = DIWAECUSwitchStates.Disactive;
								// Every slot is reset before the selected one is marked. SP1 to
								// SP5 become Disactive and SP6 becomes NotAvailable, because a 0B
								// selection can only name slots 1 to 5.
								ConfigurationGND.SP2 = DIWAECUSwitchStates.Disactive;
								ConfigurationGND.SP3 = DIWAECUSwitchStates.Disactive;
								ConfigurationGND.SP4 = DIWAECUSwitchStates.Disactive;
								ConfigurationGND.SP5 = DIWAECUSwitchStates.Disactive;
								ConfigurationGND.SP6 = DIWAECUSwitchStates.NotAvailable;

								ConfigurationOpen.SP1 = DIWAECUSwitchStates.Disactive;
								ConfigurationOpen.SP2 = DIWAECUSwitchStates.Disactive;
								ConfigurationOpen.SP3 = DIWAECUSwitchStates.Disactive;
								ConfigurationOpen.SP4 = DIWAECUSwitchStates.Disactive;
								ConfigurationOpen.SP5 = DIWAECUSwitchStates.Disactive;
								ConfigurationOpen.SP6 = DIWAECUSwitchStates.NotAvailable;

								ConfigurationV24.SP1 = DIWAECUSwitchStates.Disactive;
								ConfigurationV24.SP2 = DIWAECUSwitchStates.Disactive;
								ConfigurationV24.SP3 = DIWAECUSwitchStates.Disactive;
								ConfigurationV24.SP4 = DIWAECUSwitchStates.Disactive;
								ConfigurationV24.SP5 = DIWAECUSwitchStates.Disactive;
								ConfigurationV24.SP6 = DIWAECUSwitchStates.NotAvailable;

								// Each position owns six tokens: open uses 5 to 10, GND uses 11 to
								// 16 and 24V uses 17 to 22. The first token of each group is the
								// selected slot number.
								int intSPOpen = Converter.strHex2Int32(TmpValues[5], Endian.little);
								int intSPGND = Converter.strHex2Int32(TmpValues[11], Endian.little);
								int intSPV24 = Converter.strHex2Int32(TmpValues[17], Endian.little);

								// The groups are checked in the order 24V, GND, open. A number
								// outside 1 to 5 returns at once, so groups after it keep the
								// reset Disactive slots and their flags are not decoded.
								if (1 <= intSPV24 && intSPV24 <= 5)
								{
									if (intSPV24 == 1) ConfigurationV24.SP1 = DIWAECUSwitchStates.Active;
									if (intSPV24 == 2) ConfigurationV24.SP2 = DIWAECUSwitchStates.Active;
									if (intSPV24 == 3) ConfigurationV24.SP3 = DIWAECUSwitchStates.Active;
									if (intSPV24 == 4) ConfigurationV24.SP4 = DIWAECUSwitchStates.Active;
									if (intSPV24 == 5) ConfigurationV24.SP5 = DIWAECUSwitchStates.Active;
								}
								else
								{
									return;
								}
								if (1 <= intSPGND && intSPGND <= 5)
								{
									if (intSPGND == 1) ConfigurationGND.SP1 = DIWAECUSwitchStates.Active;
									if (intSPGND == 2) ConfigurationGND.SP2 = DIWAECUSwitchStates.Active;
									if (intSPGND == 3) ConfigurationGND.SP3 = DIWAECUSwitchStates.Active;
									if (intSPGND == 4) ConfigurationGND.SP4 = DIWAECUSwitchStates.Active;
									if (intSPGND == 5) ConfigurationGND.SP5 = DIWAECUSwitchStates.Active;
								}
								else
								{
									return;
								}
								if (1 <= intSPOpen && intSPOpen <= 5)
								{
									if (intSPOpen == 1) ConfigurationOpen.SP1 = DIWAECUSwitchStates.Active;
									if (intSPOpen == 2) ConfigurationOpen.SP2 = DIWAECUSwitchStates.Active;
									if (intSPOpen == 3) ConfigurationOpen.SP3 = DIWAECUSwitchStates.Active;
									if (intSPOpen == 4) ConfigurationOpen.SP4 = DIWAECUSwitchStates.Active;
									if (intSPOpen == 5) ConfigurationOpen.SP5 = DIWAECUSwitchStates.Active;
								}
								else
								{
									return;
								}

								string strTemp;
								string strBinBitState;

								// Only the second character of tokens 18, 6 and 12 carries the fix
								// flag. "21" gives '1' and therefore Active, and its first digit
								// is kept for GetKWPLIDData to write back.
								strBinBitState = TmpValues[18].ToCharArray()[1].ToString();
								ConfigurationV24.CharacterActivatAsFix = GetECUSwitchState(Convert.ToInt32(strBinBitState));

								strBinBitState = TmpValues[6].ToCharArray()[1].ToString();
								ConfigurationOpen.CharacterActivatAsFix = GetECUSwitchState(Convert.ToInt32(strBinBitState));

								strBinBitState = TmpValues[12].ToCharArray()[1].ToString();
								ConfigurationGND.CharacterActivatAsFix = GetECUSwitchState(Convert.ToInt32(strBinBitState));

								// Whole tokens are parsed as decimal text: "01" gives 1 (Active),
								// "00" gives 0 (Disactive) and other numbers give NotAvailable. A
								// hex digit such as "0A" throws and reaches the outer catch, which
								// sets the position to UNKOWN and marks the data invalid.
								ConfigurationV24.CharacterActivatKickdown = GetECUSwitchState(Convert.ToInt32(TmpValues[19]));
								ConfigurationOpen.CharacterActivatKickdown = GetECUSwitchState(Convert.ToInt32(TmpValues[7]));
								ConfigurationGND.CharacterActivatKickdown = GetECUSwitchState(Convert.ToInt32(TmpValues[13]));

								// Tokens 20, 8 and 14 hold the alternative torque limit flag, and
								// tokens 22, 10 and 16 hold the driveline flag. Both use the same
								// 0/1 decimal rule.
								ConfigurationV24.CharacterActivatAltTorqueLimit = GetECUSwitchState(Convert.ToInt32(TmpValues[20]));
								ConfigurationOpen.CharacterActivatAltTorqueLimit = GetECUSwitchState(Convert.ToInt32(TmpValues[8]));
								ConfigurationGND.CharacterActivatAltTorqueLimit = GetECUSwitchState(Convert.ToInt32(TmpValues[14]));

								ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(Convert.ToInt32(TmpValues[22]));
								ConfigurationOpen.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(Convert.ToInt32(TmpValues[10]));
								ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(Convert.ToInt32(TmpValues[16]));

								// Tokens 21, 9 and 15 pack two flags. The first digit gives the
								// kickdown acceleration limit (2 or 3) and the second gives the
								// consider-limit flag (0 or 1). Example: "31" sets both to Active,
								// and "20" sets both to Disactive.
								strTemp = TmpValues[21].ToCharArray()[0].ToString();
								strBinBitState = TmpValues[21].ToCharArray()[1].ToString();
								ConfigurationV24.CharacterConsiderACClimit = GetECUSwitchState(Convert.ToInt32(strBinBitState));
								ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchStateKickDownAccLimit(Convert.ToInt32(strTemp));

								strTemp = TmpValues[9].ToCharArray()[0].ToString();
								strBinBitState = TmpValues[9].ToCharArray()[1].ToString();
								ConfigurationOpen.CharacterConsiderACClimit = GetECUSwitchState(Convert.ToInt32(strBinBitState));
								ConfigurationOpen.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchStateKickDownAccLimit(Convert.ToInt32(strTemp));

								strTemp = TmpValues[15].ToCharArray()[0].ToString();
								strBinBitState = TmpValues[15].ToCharArray()[1].ToString();
								ConfigurationGND.CharacterConsiderACClimit = GetECUSwitchState(Convert.ToInt32(strBinBitState));
								ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchStateKickDownAccLimit(Convert.ToInt32(strTemp));

								// Storing the response here lets the next call with the same data
								// take the position-only path. The return skips the 4B and 3E
								// blocks for this call.
								strLastKWPResponse = objLID0B.Response;
								DataIsValid = true;
								return;
							}
							else
							{
								// A 0B response with the wrong length clears the variant and the
								// validity but does not return, so a 4B response in the same list
								// can still fill the data.
								ConfigurationVariantTyp = DIWASPConfigurationVariants.Unknown;
								DataIsValid = false;
							}
						}
					}

					#endregion LID0B

					#region LID4B

					// The 4B block shares strLastKWPResponse with 0B, so a 4B response is decoded
					// again whenever the last accepted response came from 0B.
					if (objLID4B != null && objLID4B.ResponseTyp == ResponseTyp.PositiveResponse)
					{
						if (strLastKWPResponse != objLID4B.Response || NewSet)
						{
							//Rufe LID4B mit der EOLProzedure ab
							objEOLData = objEOLManager.GetEOLData(SPConfigKWPRequestList, ProjectTyp.DIWA_5);
							// GetEOLData receives the whole list and the DIWA_5 project type.
							// objEOLData is replaced even when the result is not OK, and then
							// nothing below changes the display.
							if (objEOLData.DataIsOk)
							{
								if (objEOLData.EOLData["4B"].IsAvailable)
								{
									// Every value starts as -1, or "error_false" for the mask, as
									// a "not found" marker. The loop below overwrites a value only
									// when the parameter name matches and the parameter is marked
									// OK.
									string strSensoTopSelectedSensors = "error_false";
									int intSensorTopMax_high = -1;
									int intSensorTopMax_open = -1;
									int intSensorTopMax_low = -1;

									#region EOLDaten

									int intSensorTopAktivPosition_high = -1;
									int intSensorTopAktivPosition_open = -1;
									int intSensorTopAktivPosition_low = -1;
									int intStSpHigh = -1;
									int intStSpOpen = -1;
									int intStSpLow = -1;

									int intStSpconfig_high = -1;
									int intStSpconfig_open = -1;
									int intStSpconfig_low = -1;
									int intStKdTq_high = -1;
									int intStKdTq_open = -1;
									int intStKdTq_low = -1;
									int intStActTq_high = -1;
									int intStActTq_open = -1;
									int intStActTq_low = -1;
									int intStCacl_high = -1;
									int intStCacl_open = -1;
									int intStCacl_low = -1;
									int intStKdA_high = -1;
									int intStKdA_open = -1;
									int intStKdA_low = -1;
									int intStNoDriveline_high = -1;
									int intStNoDriveline_open = -1;
									int intStNoDriveline_low = -1;
									int intStLoptim_high = -1;
									int intStLoptim_open = -1;
									int intStLoptim_low = -1;

									foreach (EOLParameter item in objEOLData.EOLData["4B"].EOLParameters)
									{
										// The slot mask is kept as two hex digits for the bit
										// split below, for example a value of 44 becomes "2C".
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_MASK_" && item.ParameterIsOK)
											strSensoTopSelectedSensors = item.Value.ToString("X2");

										//Selectable SensoTop position
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_SelectedSP_Number" && item.ParameterIsOK)
											intStSpHigh = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_SelectedSP_Number" && item.ParameterIsOK)
											intStSpOpen = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_SelectedSP_Number" && item.ParameterIsOK)
											intStSpLow = item.Value;

										// SensoTop slider position and its maximum
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_SensoTopSlider" && item.ParameterIsOK)
										{
											// The slider parameters provide both the current value
											// and the allowed maximum, which the range check
											// further down compares.
											intSensorTopAktivPosition_high = item.Value;
											intSensorTopMax_high = item.Max;
										}
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_SensoTopSlider" && item.ParameterIsOK)
										{
											intSensorTopAktivPosition_open = item.Value;
											intSensorTopMax_open = item.Max;
										}
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_SensoTopSlider" && item.ParameterIsOK)
										{
											intSensorTopAktivPosition_low = item.Value;
											intSensorTopMax_low = item.Max;
										}


										// The trailing comments name the configuration property
										// that each group of three parameters feeds in the mapping
										// step.
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_Type" && item.ParameterIsOK)
											intStSpconfig_high = item.Value;                        //CharacterActivatAsFix
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_Type" && item.ParameterIsOK)
											intStSpconfig_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_Type" && item.ParameterIsOK)
											intStSpconfig_low = item.Value;

										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DeactivateKickdown" && item.ParameterIsOK)
											intStKdTq_high = item.Value;                            //CharacterActivatKickdown
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DeactivateKickdown" && item.ParameterIsOK)
											intStKdTq_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DeactivateKickdown" && item.ParameterIsOK)
											intStKdTq_low = item.Value;

										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_AlternativeTorqueLimit" && item.ParameterIsOK)
											intStActTq_high = item.Value;                           //CharacterActivatAltTorqueLimit
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_AlternativeTorqueLimit" && item.ParameterIsOK)
											intStActTq_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_AlternativeTorqueLimit" && item.ParameterIsOK)
											intStActTq_low = item.Value;

										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_ConsiderAccelerationLimit" && item.ParameterIsOK)
											intStCacl_high = item.Value;                            //CharacterConsiderACClimit
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_ConsiderAccelerationLimit" && item.ParameterIsOK)
											intStCacl_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_ConsiderAccelerationLimit" && item.ParameterIsOK)
											intStCacl_low = item.Value;

										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DeactivateAccelerationLimitAtKickdown" && item.ParameterIsOK)
											intStKdA_high = item.Value;                             //CharacterDeactivateAccelerationLimitAtKickdown
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DeactivateAccelerationLimitAtKickdown" && item.ParameterIsOK)
											intStKdA_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DeactivateAccelerationLimitAtKickdown" && item.ParameterIsOK)
											intStKdA_low = item.Value;

										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DrivelineDisengageWhileBrakingInFirstGear" && item.ParameterIsOK)
											intStNoDriveline_high = item.Value;                       //CharacterDrivelineDisengageWhileBrakingInFirstGear
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DrivelineDisengageWhileBrakingInFirstGear" && item.ParameterIsOK)
											intStNoDriveline_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DrivelineDisengageWhileBrakingInFirstGear" && item.ParameterIsOK)
											intStNoDriveline_low = item.Value;

										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_ConsiderAccelerationLimitOptimization" && item.ParameterIsOK)
											intStLoptim_high = item.Value;                            //CharacterAccLimitOptimization
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_ConsiderAccelerationLimitOptimization" && item.ParameterIsOK)
											intStLoptim_open = item.Value;
										if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_ConsiderAccelerationLimitOptimization" && item.ParameterIsOK)
											intStLoptim_low = item.Value;
									}

									#endregion

									#region SensorTop Daten auswertung
									// The mask string is converted to binary, and its characters
									// are stored in reverse, so array index i holds bit i.
									// Example: "2C" is 00101100, which gives bits 2, 3 and 5,
									// meaning slots SP3, SP4 and SP6 are available. Bits 6 and 7
									// are read but not used.
									bool[] boolSensoTopSelectedSensors = new bool[8];
									string strSensoTopSelectedSensorsBin = Converter.strHex2Bin(strSensoTopSelectedSensors);

									if (strSensoTopSelectedSensorsBin[0] == '1') boolSensoTopSelectedSensors[7] = true; else boolSensoTopSelectedSensors[7] = false;
									if (strSensoTopSelectedSensorsBin[1] == '1') boolSensoTopSelectedSensors[6] = true; else boolSensoTopSelectedSensors[6] = false;
									if (strSensoTopSelectedSensorsBin[2] == '1') boolSensoTopSelectedSensors[5] = true; else boolSensoTopSelectedSensors[5] = false;
									if (strSensoTopSelectedSensorsBin[3] == '1') boolSensoTopSelectedSensors[4] = true; else boolSensoTopSelectedSensors[4] = false;
									if (strSensoTopSelectedSensorsBin[4] == '1') boolSensoTopSelectedSensors[3] = true; else boolSensoTopSelectedSensors[3] = false;
									if (strSensoTopSelectedSensorsBin[5] == '1') boolSensoTopSelectedSensors[2] = true; else boolSensoTopSelectedSensors[2] = false;
									if (strSensoTopSelectedSensorsBin[6] == '1') boolSensoTopSelectedSensors[1] = true; else boolSensoTopSelectedSensors[1] = false;
									if (strSensoTopSelectedSensorsBin[7] == '1') boolSensoTopSelectedSensors[0] = true; else boolSensoTopSelectedSensors[0] = false;

									// The variant is set before the checks below, so an early
									// return leaves EOLconfigured in place while DataIsValid keeps
									// its earlier value.
									ConfigurationVariantTyp = DIWASPConfigurationVariants.EOLconfigured;
									// A cleared mask bit makes the slot NotAvailable in all three
									// positions at once. A set bit makes it Disactive until the
									// selected slot is marked Active.
									if (!boolSensoTopSelectedSensors[0])
									{
										ConfigurationGND.SP1 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationOpen.SP1 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationV24.SP1 = DIWAECUSwitchStates.NotAvailable;
									}
									else
									{
										ConfigurationGND.SP1 = DIWAECUSwitchStates.Disactive;
										ConfigurationOpen.SP1 = DIWAECUSwitchStates.Disactive;
										ConfigurationV24.SP1 = DIWAECUSwitchStates.Disactive;
									}
									if (!boolSensoTopSelectedSensors[1])
									{
										ConfigurationGND.SP2 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationOpen.SP2 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationV24.SP2 = DIWAECUSwitchStates.NotAvailable;
									}
									else
									{
										ConfigurationGND.SP2 = DIWAECUSwitchStates.Disactive;
										ConfigurationOpen.SP2 = DIWAECUSwitchStates.Disactive;
										ConfigurationV24.SP2 = DIWAECUSwitchStates.Disactive;
									}
									if (!boolSensoTopSelectedSensors[2])
									{
										ConfigurationGND.SP3 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationOpen.SP3 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationV24.SP3 = DIWAECUSwitchStates.NotAvailable;
									}
									else
									{
										ConfigurationGND.SP3 = DIWAECUSwitchStates.Disactive;
										ConfigurationOpen.SP3 = DIWAECUSwitchStates.Disactive;
										ConfigurationV24.SP3 = DIWAECUSwitchStates.Disactive;
									}
									if (!boolSensoTopSelectedSensors[3])
									{
										ConfigurationGND.SP4 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationOpen.SP4 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationV24.SP4 = DIWAECUSwitchStates.NotAvailable;
									}
									else
									{
										ConfigurationGND.SP4 = DIWAECUSwitchStates.Disactive;
										ConfigurationOpen.SP4 = DIWAECUSwitchStates.Disactive;
										ConfigurationV24.SP4 = DIWAECUSwitchStates.Disactive;
									}
									if (!boolSensoTopSelectedSensors[4])
									{
										ConfigurationGND.SP5 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationOpen.SP5 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationV24.SP5 = DIWAECUSwitchStates.NotAvailable;
									}
									else
									{
										ConfigurationGND.SP5 = DIWAECUSwitchStates.Disactive;
										ConfigurationOpen.SP5 = DIWAECUSwitchStates.Disactive;
										ConfigurationV24.SP5 = DIWAECUSwitchStates.Disactive;
									}
									if (!boolSensoTopSelectedSensors[5])
									{
										ConfigurationGND.SP6 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationOpen.SP6 = DIWAECUSwitchStates.NotAvailable;
										ConfigurationV24.SP6 = DIWAECUSwitchStates.NotAvailable;
									}
									else
									{
										ConfigurationGND.SP6 = DIWAECUSwitchStates.Disactive;
										ConfigurationOpen.SP6 = DIWAECUSwitchStates.Disactive;
										ConfigurationV24.SP6 = DIWAECUSwitchStates.Disactive;
									}

									// Each position must name a slot from 1 to 6. Any other value,
									// including the missing marker -1, returns before the flags
									// are mapped and before DataIsValid or strLastKWPResponse
									// change. The chosen slot is set Active whether or not its
									// mask bit is set.
									if (intStSpHigh == 1) ConfigurationV24.SP1 = DIWAECUSwitchStates.Active;
									else if (intStSpHigh == 2) ConfigurationV24.SP2 = DIWAECUSwitchStates.Active;
									else if (intStSpHigh == 3) ConfigurationV24.SP3 = DIWAECUSwitchStates.Active;
									else if (intStSpHigh == 4) ConfigurationV24.SP4 = DIWAECUSwitchStates.Active;
									else if (intStSpHigh == 5) ConfigurationV24.SP5 = DIWAECUSwitchStates.Active;
									else if (intStSpHigh == 6) ConfigurationV24.SP6 = DIWAECUSwitchStates.Active;
									else return;

									if (intStSpOpen == 1) ConfigurationOpen.SP1 = DIWAECUSwitchStates.Active;
									else if (intStSpOpen == 2) ConfigurationOpen.SP2 = DIWAECUSwitchStates.Active;
									else if (intStSpOpen == 3) ConfigurationOpen.SP3 = DIWAECUSwitchStates.Active;
									else if (intStSpOpen == 4) ConfigurationOpen.SP4 = DIWAECUSwitchStates.Active;
									else if (intStSpOpen == 5) ConfigurationOpen.SP5 = DIWAECUSwitchStates.Active;
									else if (intStSpOpen == 6) ConfigurationOpen.SP6 = DIWAECUSwitchStates.Active;
									else return;

									if (intStSpLow == 1) ConfigurationGND.SP1 = DIWAECUSwitchStates.Active;
									else if (intStSpLow == 2) ConfigurationGND.SP2 = DIWAECUSwitchStates.Active;
									else if (intStSpLow == 3) ConfigurationGND.SP3 = DIWAECUSwitchStates.Active;
									else if (intStSpLow == 4) ConfigurationGND.SP4 = DIWAECUSwitchStates.Active;
									else if (intStSpLow == 5) ConfigurationGND.SP5 = DIWAECUSwitchStates.Active;
									else if (intStSpLow == 6) ConfigurationGND.SP6 = DIWAECUSwitchStates.Active;
									else return;

									#region Sensor TOP

									// Values marked -1 (not found) are skipped, so the previous
									// slider value and maximum stay in place.
									if (intSensorTopMax_high != -1) ConfigurationV24.SensoTopSliderMax = intSensorTopMax_high;
									if (intSensorTopMax_low != -1) ConfigurationGND.SensoTopSliderMax = intSensorTopMax_low;
									if (intSensorTopMax_open != -1) ConfigurationOpen.SensoTopSliderMax = intSensorTopMax_open;

									// Slider positions are assigned before they are validated, so
									// a rejected value is still visible in the configuration
									// objects.
									if (intSensorTopAktivPosition_high != -1) ConfigurationV24.SensoTopSlider = intSensorTopAktivPosition_high;
									if (intSensorTopAktivPosition_low != -1) ConfigurationGND.SensoTopSlider = intSensorTopAktivPosition_low;
									if (intSensorTopAktivPosition_open != -1) ConfigurationOpen.SensoTopSlider = intSensorTopAktivPosition_open;

									// A missing position (-1) fails the "< 0" test, and a position
									// above its maximum fails the other test. Either case returns
									// without marking the data valid.
									if (intSensorTopAktivPosition_high > intSensorTopMax_high || intSensorTopAktivPosition_high < 0) return;
									if (intSensorTopAktivPosition_low > intSensorTopMax_low || intSensorTopAktivPosition_low < 0) return;
									if (intSensorTopAktivPosition_open > intSensorTopMax_open || intSensorTopAktivPosition_open < 0) return;

									#endregion
									#endregion

									#region Decimal to Bin

									// Values that are 0 or 1 become Disactive or Active. A
									// parameter that was not found (-1) or holds another value
									// shows as NotAvailable.
									ConfigurationV24.CharacterActivatAsFix = GetECUSwitchState(intStSpconfig_high);
									ConfigurationOpen.CharacterActivatAsFix = GetECUSwitchState(intStSpconfig_open);
									ConfigurationGND.CharacterActivatAsFix = GetECUSwitchState(intStSpconfig_low);

									// Kickdown uses the inverted mapping because the stored
									// parameter means "deactivate": a stored 1 shows as Disactive.
									ConfigurationV24.CharacterActivatKickdown = GetECUSwitchStateInverted(intStKdTq_high);
									ConfigurationOpen.CharacterActivatKickdown = GetECUSwitchStateInverted(intStKdTq_open);
									ConfigurationGND.CharacterActivatKickdown = GetECUSwitchStateInverted(intStKdTq_low);

									ConfigurationV24.CharacterActivatAltTorqueLimit = GetECUSwitchState(intStActTq_high);
									ConfigurationOpen.CharacterActivatAltTorqueLimit = GetECUSwitchState(intStActTq_open);
									ConfigurationGND.CharacterActivatAltTorqueLimit = GetECUSwitchState(intStActTq_low);

									ConfigurationV24.CharacterConsiderACClimit = GetECUSwitchState(intStCacl_high);
									ConfigurationOpen.CharacterConsiderACClimit = GetECUSwitchState(intStCacl_open);
									ConfigurationGND.CharacterConsiderACClimit = GetECUSwitchState(intStCacl_low);

									ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(intStKdA_high);
									ConfigurationOpen.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(intStKdA_open);
									ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown = GetECUSwitchState(intStKdA_low);

									ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(intStNoDriveline_high);
									ConfigurationOpen.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(intStNoDriveline_open);
									ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear = GetECUSwitchState(intStNoDriveline_low);

									// A missing optimization parameter leaves these flags
									// NotAvailable. GetEOLRequestString checks the GND one to
									// decide whether to drop the last three of 28 parameters.
									ConfigurationV24.CharacterAccLimitOptimization = GetECUSwitchState(intStLoptim_high);
									ConfigurationOpen.CharacterAccLimitOptimization = GetECUSwitchState(intStLoptim_open);
									ConfigurationGND.CharacterAccLimitOptimization = GetECUSwitchState(intStLoptim_low);

									#endregion

									// The accepted response is also stored as the group's
									// OrginalECUResponse. GetEOLRequestString later starts from
									// it, so the request keeps every byte that no parameter
									// rewrites.
									strLastKWPResponse = objLID4B.Response;

									//geänderte Daten übergeben
									objEOLData.EOLData["4B"].OrginalECUResponse = strLastKWPResponse;
									// There is no return here, so a 3E response in the same list
									// can still update the position.
									DataIsValid = true;
								}
							}
						}
					}

					#endregion LID4B

					#region LID3E

					// The 3E block only refreshes the position and does not compare against
					// strLastKWPResponse.
					if (objLID3E != null && objLID3E.ResponseTyp == ResponseTyp.PositiveResponse)
					{
						// Trimming makes the fixed offset below count from the first token.
						objLID3E.Response = objLID3E.Response.Trim();
						// The position is taken from 3E only after a 0B or 4B decode has
						// succeeded.
						if (DataIsValid)
						{
							try
							{
								//7B 3B 06 00 12 00 ** 01 01 01** 3A 06 01 * // 7B 3E 06 00 12 00 * 01 * 01 01 * 3A 06 00 01 00 
								string intStSpInfoTap = objLID3E.Response.Substring(6, 2);
								// Characters 6 to 7 are the third token, parsed as decimal text.
								// "7B 3E 01 ..." gives 1, which is OPEN, and the same 1/2/3 codes
								// as 0B token 2 apply.
								int intStSpInfoTapTmp = Convert.ToInt32(intStSpInfoTap);
								if (intStSpInfoTapTmp == 1)
									SPPosition = DIWASPPosition.OPEN;
								else if (intStSpInfoTapTmp == 2)
									SPPosition = DIWASPPosition.GND;
								else if (intStSpInfoTapTmp == 3)
									SPPosition = DIWASPPosition.V24;
								else
									SPPosition = DIWASPPosition.UNKOWN;
							}
							catch (Exception ex)
							{
								// A short or non-decimal response is logged only, and the position
								// keeps its previous value.
								Logger loc_objLogger = new Logger();
								loc_objLogger.Log(ex);
							}
						}
					}

					#endregion LID3E
				}
				else
				{
					#region Set Default

					// This is the same reset as the end of the outer catch. The configuration
					// objects and ConfigurationVariantTyp are left unchanged.
					SPPosition = DIWASPPosition.UNKOWN;
					DataIsValid = false;

					#endregion Set Default
				}
			}
			catch (Exception ex)
			{
				// A failure anywhere in the decode, including a token that cannot be parsed, marks
				// the data invalid, so GetKWPLIDData then returns null.
				Logger loc_objLogger = new Logger();
				loc_objLogger.Log(ex);
				SPPosition = DIWASPPosition.UNKOWN;
				DataIsValid = false;
			}
		}



		/// <summary>
		/// Aktualisierte anzeigende (Anzeige zur Laufzeit im KWP-Dispatcher-DP) Lesedaten des SP-Config-DTPs in einen KWPResponse-String umwandeln.
		/// LID-LesenAnfrage:  3B 0B FF FF FF FF 06 31 22 00 00 20 00 01 30 20 00 00 20 27 04 1A 27 28 00 
		/// </summary>
		/// <remarks>Anzeige erfolgt generell in der GUI (UC_VTO_ECU_DIWAConfigSP.*).</remarks>
		public string GetKWPLIDData()
		{
			// GetKWPLIDData builds a write request for the layout that the last successful decode
			// used. It returns null when the data is invalid, the variant is Unknown, the 4B data
			// is not OK, no slot is Active in some position, or an exception is thrown.
			try
			{
				//Request LID 0B
				if (DataIsValid && ConfigurationVariantTyp == DIWASPConfigurationVariants.LIDconfigured)
				{
					// The array mirrors the 23-token 0B layout that SetKWPLIDData decodes, with
					// the response header replaced by "3B 0B" and three "FF" tokens.
					string[] strLIDData0B = new string[23];

					// Constant LID 0B
					strLIDData0B[0] = "3B";
					strLIDData0B[1] = "0B";
					strLIDData0B[2] = "FF";
					strLIDData0B[3] = "FF";
					strLIDData0B[4] = "FF";

					// Aus dem View die Anzeigedaten entnehmen
					if (ConfigurationOpen.SP1 == DIWAECUSwitchStates.Active) strLIDData0B[5] = "01";
					// All six slots are tested, so if several are Active the highest slot number
					// wins.
					if (ConfigurationOpen.SP2 == DIWAECUSwitchStates.Active) strLIDData0B[5] = "02";
					if (ConfigurationOpen.SP3 == DIWAECUSwitchStates.Active) strLIDData0B[5] = "03";
					if (ConfigurationOpen.SP4 == DIWAECUSwitchStates.Active) strLIDData0B[5] = "04";
					if (ConfigurationOpen.SP5 == DIWAECUSwitchStates.Active) strLIDData0B[5] = "05";
					if (ConfigurationOpen.SP6 == DIWAECUSwitchStates.Active) strLIDData0B[5] = "06";

					// The last accepted response is split to keep its data. It must have at least
					// 19 tokens, which a decoded 0B response (23 tokens) has.
					string[] strCurrentResponse = strLastKWPResponse.Split(' ');
					string strTempSpSelectedForOpen = "0"; //Value 1 (for ctrl) has no Effekt, because the Value isn't interpret

					// Only a first digit of 2 or 3 is copied from the last response, and any other
					// digit becomes 0. Example: a previous "31" with the fix flag Disactive gives
					// "30", and a previous "11" gives "00".
					if (strCurrentResponse[6].ToCharArray()[0].ToString() == "2"
						|| strCurrentResponse[6].ToCharArray()[0].ToString() == "3")
					{
						strTempSpSelectedForOpen = strCurrentResponse[6].ToCharArray()[0].ToString();//SP-Selected for (ctrl) is like the current Response
					}
					if (ConfigurationOpen.CharacterActivatAsFix == DIWAECUSwitchStates.Active)
						strLIDData0B[6] = strTempSpSelectedForOpen + "1"; else strLIDData0B[6] = strTempSpSelectedForOpen + "0";
					// Flags stored as whole tokens are written as "01" for Active. Disactive and
					// NotAvailable are both written as "00".
					if (ConfigurationOpen.CharacterActivatKickdown == DIWAECUSwitchStates.Active)
						strLIDData0B[7] = "01"; else strLIDData0B[7] = "00";
					if (ConfigurationOpen.CharacterActivatAltTorqueLimit == DIWAECUSwitchStates.Active)
						strLIDData0B[8] = "01"; else strLIDData0B[8] = "00";
					// Token 9 is built in two steps: first the consider-limit digit, then the
					// kickdown acceleration-limit digit (3 or 2) placed before it. Example:
					// consider Active and deactivate NotAvailable gives "21", which decodes back
					// as Disactive and Active.
					if (ConfigurationOpen.CharacterConsiderACClimit == DIWAECUSwitchStates.Active)
						strLIDData0B[9] = "1"; else strLIDData0B[9] = "0";
					if (ConfigurationOpen.CharacterDrivelineDisengageWhileBrakingInFirstGear == DIWAECUSwitchStates.Active)
						strLIDData0B[10] = "01"; else strLIDData0B[10] = "00";
					if (ConfigurationOpen.CharacterDeactivateAccelerationLimitAtKickdown == DIWAECUSwitchStates.Active)
						strLIDData0B[9] = "3" + strLIDData0B[9]; else strLIDData0B[9] = "2" + strLIDData0B[9];

					// The GND group (tokens 11 to 16) is built by the same rules as the open
					// group, with its own previous-response token 12.
					if (ConfigurationGND.SP1 == DIWAECUSwitchStates.Active) strLIDData0B[11] = "01";
					if (ConfigurationGND.SP2 == DIWAECUSwitchStates.Active) strLIDData0B[11] = "02";
					if (ConfigurationGND.SP3 == DIWAECUSwitchStates.Active) strLIDData0B[11] = "03";
					if (ConfigurationGND.SP4 == DIWAECUSwitchStates.Active) strLIDData0B[11] = "04";
					if (ConfigurationGND.SP5 == DIWAECUSwitchStates.Active) strLIDData0B[11] = "05";
					if (ConfigurationGND.SP6 == DIWAECUSwitchStates.Active) strLIDData0B[11] = "06";

					strTempSpSelectedForOpen = "0"; //Value 1 (for ctrl) has no Effekt, because the Value isn't interpret
					if (strCurrentResponse[12].ToCharArray()[0].ToString() == "2"
						|| strCurrentResponse[12].ToCharArray()[0].ToString() == "3")
					{
						strTempSpSelectedForOpen = strCurrentResponse[12].ToCharArray()[0].ToString();//SP-Selected for (ctrl) is like the current Response
					}
					if (ConfigurationGND.CharacterActivatAsFix == DIWAECUSwitchStates.Active)
						strLIDData0B[12] = strTempSpSelectedForOpen + "1"; else strLIDData0B[12] = strTempSpSelectedForOpen + "0";
					if (ConfigurationGND.CharacterActivatKickdown == DIWAECUSwitchStates.Active)
						strLIDData0B[13] = "01"; else strLIDData0B[13] = "00";
					if (ConfigurationGND.CharacterActivatAltTorqueLimit == DIWAECUSwitchStates.Active)
						strLIDData0B[14] = "01"; else strLIDData0B[14] = "00";
					if (ConfigurationGND.CharacterConsiderACClimit == DIWAECUSwitchStates.Active)
						strLIDData0B[15] = "1"; else strLIDData0B[15] = "0";
					if (ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear == DIWAECUSwitchStates.Active)
						strLIDData0B[16] = "01"; else strLIDData0B[16] = "00";
					if (ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown == DIWAECUSwitchStates.Active)
						strLIDData0B[15] = "3" + strLIDData0B[15]; else strLIDData0B[15] = "2" + strLIDData0B[15];

					// The 24V group (tokens 17 to 22) is built by the same rules as the open
					// group, with its own previous-response token 18.
					if (ConfigurationV24.SP1 == DIWAECUSwitchStates.Active) strLIDData0B[17] = "01";
					if (ConfigurationV24.SP2 == DIWAECUSwitchStates.Active) strLIDData0B[17] = "02";
					if (ConfigurationV24.SP3 == DIWAECUSwitchStates.Active) strLIDData0B[17] = "03";
					if (ConfigurationV24.SP4 == DIWAECUSwitchStates.Active) strLIDData0B[17] = "04";
					if (ConfigurationV24.SP5 == DIWAECUSwitchStates.Active) strLIDData0B[17] = "05";
					if (ConfigurationV24.SP6 == DIWAECUSwitchStates.Active) strLIDData0B[17] = "06";

					strTempSpSelectedForOpen = "0"; //Value 1 (for ctrl) has no Effekt, because the Value isn't interpret
					if (strCurrentResponse[18].ToCharArray()[0].ToString() == "2"
						|| strCurrentResponse[18].ToCharArray()[0].ToString() == "3")
					{
						strTempSpSelectedForOpen = strCurrentResponse[18].ToCharArray()[0].ToString();//SP-Selected for (ctrl) is like the current Response
					}
					if (ConfigurationV24.CharacterActivatAsFix == DIWAECUSwitchStates.Active)
						strLIDData0B[18] = strTempSpSelectedForOpen + "1"; else strLIDData0B[18] = strTempSpSelectedForOpen + "0";
					if (ConfigurationV24.CharacterActivatKickdown == DIWAECUSwitchStates.Active)
						strLIDData0B[19] = "01"; else strLIDData0B[19] = "00";
					if (ConfigurationV24.CharacterActivatAltTorqueLimit == DIWAECUSwitchStates.Active)
						strLIDData0B[20] = "01"; else strLIDData0B[20] = "00";
					if (ConfigurationV24.CharacterConsiderACClimit == DIWAECUSwitchStates.Active)
						strLIDData0B[21] = "1"; else strLIDData0B[21] = "0";
					if (ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear == DIWAECUSwitchStates.Active)
						strLIDData0B[22] = "01"; else strLIDData0B[22] = "00";
					if (ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown == DIWAECUSwitchStates.Active)
						strLIDData0B[21] = "3" + strLIDData0B[21]; else strLIDData0B[21] = "2" + strLIDData0B[21];

					// The tokens are joined with single spaces into the 23-token request "3B 0B FF
					// FF FF ...", in the same byte order that the 0B decode reads.
					return strLIDData0B[0] + " " //Byte 0
						+ strLIDData0B[1] + " " //Byte 1
						+ strLIDData0B[2] + " " //Byte 2
						+ strLIDData0B[3] + " " //Byte 3
						+ strLIDData0B[4] + " " //Byte 4
						//Opens
						+ strLIDData0B[5] + " " //Byte 5
						+ strLIDData0B[6] + " " //Byte 6
						+ strLIDData0B[7] + " " //Byte 7
						+ strLIDData0B[8] + " " //Byte 8
						+ strLIDData0B[9] + " " //Byte 9
						+ strLIDData0B[10] + " "//Byte 10
						//GND
						+ strLIDData0B[11] + " "//Byte 11
						+ strLIDData0B[12] + " "//Byte 12
						+ strLIDData0B[13] + " "//Byte 13
						+ strLIDData0B[14] + " "//Byte 14
						+ strLIDData0B[15] + " "//Byte 15
						+ strLIDData0B[16] + " "//Byte 16
						//v24
						+ strLIDData0B[17] + " "//Byte 17
						+ strLIDData0B[18] + " "//Byte 18
						+ strLIDData0B[19] + " "//Byte 19
						+ strLIDData0B[20] + " "//Byte 20
						+ strLIDData0B[21] + " "//Byte 21
						+ strLIDData0B[22];     //Byte 22
				}
				else if (DataIsValid && ConfigurationVariantTyp == DIWASPConfigurationVariants.EOLconfigured)
				{
					//Request LID 4B
					if (objEOLData.DataIsOk)
					{
						// The 4B branch writes the edited states into the EOL parameter objects
						// and leaves the byte layout to GetEOLRequestString and SetEOLValue.
						if (objEOLData.EOLData["4B"].IsAvailable)
						{
							// Each value starts as -1. The flag values may stay -1 after mapping,
							// which the write loop treats as "keep the value from the ECU".
							int intNoV24 = -1;
							int intSelSpOpen = -1;
							int intNoGND = -1;
							int intTopPosHigh = -1;
							int intTopPosOpen = -1;
							int intTopPosLow = -1;
							int intStSpV24 = -1;
							int intStSpOpen = -1;
							int intStSpGND = -1;
							int intStKdTqV24 = -1;
							int intStKdTqOpen = -1;
							int intStKdTqGND = -1;
							int intStActTqV24 = -1;
							int intStActTqOpen = -1;
							int intStActTqGND = -1;
							int intStKdAccHigh = -1;
							int intStKdAccOpen = -1;
							int intStKdAccLow = -1;
							int intStNoDrivelineHigh = -1;
							int intStNoDrivelineOpen = -1;
							int intStNoDrivelineLow = -1;
							int intStConsiderAccLimitOptimHigh = -1;
							int intStConsiderAccLimitOptimOpen = -1;
							int intStConsiderAccLimitOptimLow = -1;

							#region Vorbereite SpSel-Informaionen

							// The first Active slot from SP1 upward is taken. If a position has no
							// Active slot, the method returns null before any parameter is
							// changed.
							if (ConfigurationV24.SP1 == DIWAECUSwitchStates.Active) intNoV24 = 1;
							else if (ConfigurationV24.SP2 == DIWAECUSwitchStates.Active) intNoV24 = 2;
							else if (ConfigurationV24.SP3 == DIWAECUSwitchStates.Active) intNoV24 = 3;
							else if (ConfigurationV24.SP4 == DIWAECUSwitchStates.Active) intNoV24 = 4;
							else if (ConfigurationV24.SP5 == DIWAECUSwitchStates.Active) intNoV24 = 5;
							else if (ConfigurationV24.SP6 == DIWAECUSwitchStates.Active) intNoV24 = 6;
							else return null;

							if (ConfigurationOpen.SP1 == DIWAECUSwitchStates.Active) intSelSpOpen = 1;
							else if (ConfigurationOpen.SP2 == DIWAECUSwitchStates.Active) intSelSpOpen = 2;
							else if (ConfigurationOpen.SP3 == DIWAECUSwitchStates.Active) intSelSpOpen = 3;
							else if (ConfigurationOpen.SP4 == DIWAECUSwitchStates.Active) intSelSpOpen = 4;
							else if (ConfigurationOpen.SP5 == DIWAECUSwitchStates.Active) intSelSpOpen = 5;
							else if (ConfigurationOpen.SP6 == DIWAECUSwitchStates.Active) intSelSpOpen = 6;
							else return null;

							if (ConfigurationGND.SP1 == DIWAECUSwitchStates.Active) intNoGND = 1;
							else if (ConfigurationGND.SP2 == DIWAECUSwitchStates.Active) intNoGND = 2;
							else if (ConfigurationGND.SP3 == DIWAECUSwitchStates.Active) intNoGND = 3;
							else if (ConfigurationGND.SP4 == DIWAECUSwitchStates.Active) intNoGND = 4;
							else if (ConfigurationGND.SP5 == DIWAECUSwitchStates.Active) intNoGND = 5;
							else if (ConfigurationGND.SP6 == DIWAECUSwitchStates.Active) intNoGND = 6;
							else return null;

							// Slider positions are copied as they stand, without the range check
							// that the decode applies.
							intTopPosHigh = ConfigurationV24.SensoTopSlider;
							intTopPosLow = ConfigurationGND.SensoTopSlider;
							intTopPosOpen = ConfigurationOpen.SensoTopSlider;
							#endregion

							#region ConfigParameters for 4B

							// Active gives 1 and Disactive gives 0. NotAvailable gives -1, so that
							// parameter is not written.
							intStSpV24 = GetECUSwitchState(ConfigurationV24.CharacterActivatAsFix);
							intStSpOpen = GetECUSwitchState(ConfigurationOpen.CharacterActivatAsFix);
							intStSpGND = GetECUSwitchState(ConfigurationGND.CharacterActivatAsFix);

							// Kickdown is inverted again so the stored "deactivate" value matches
							// what the decode read: Active writes 0.
							intStKdTqV24 = GetECUSwitchStateInverted(ConfigurationV24.CharacterActivatKickdown);
							intStKdTqOpen = GetECUSwitchStateInverted(ConfigurationOpen.CharacterActivatKickdown);
							intStKdTqGND = GetECUSwitchStateInverted(ConfigurationGND.CharacterActivatKickdown);

							intStActTqV24 = GetECUSwitchState(ConfigurationV24.CharacterActivatAltTorqueLimit);
							intStActTqOpen = GetECUSwitchState(ConfigurationOpen.CharacterActivatAltTorqueLimit);
							intStActTqGND = GetECUSwitchState(ConfigurationGND.CharacterActivatAltTorqueLimit);

							int intStActConsiderCACLimitV24 = GetECUSwitchState(ConfigurationV24.CharacterConsiderACClimit);
							int intStActConsiderCACLimitOpen = GetECUSwitchState(ConfigurationOpen.CharacterConsiderACClimit);
							int intStActConsiderCACLimitGND = GetECUSwitchState(ConfigurationGND.CharacterConsiderACClimit);

							intStKdAccHigh = GetECUSwitchState(ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown);
							intStKdAccOpen = GetECUSwitchState(ConfigurationOpen.CharacterDeactivateAccelerationLimitAtKickdown);
							intStKdAccLow = GetECUSwitchState(ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown);

							intStNoDrivelineHigh = GetECUSwitchState(ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear);
							intStNoDrivelineOpen = GetECUSwitchState(ConfigurationOpen.CharacterDrivelineDisengageWhileBrakingInFirstGear);
							intStNoDrivelineLow = GetECUSwitchState(ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear);

							intStConsiderAccLimitOptimHigh = GetECUSwitchState(ConfigurationV24.CharacterAccLimitOptimization);
							intStConsiderAccLimitOptimOpen = GetECUSwitchState(ConfigurationOpen.CharacterAccLimitOptimization);
							intStConsiderAccLimitOptimLow = GetECUSwitchState(ConfigurationGND.CharacterAccLimitOptimization);


							#endregion

							#region Auslesen und Ausfüllen

							// Values are written directly into the parameter objects held by
							// objEOLData, so the edits remain there after the call, and a later
							// decode replaces them only when a changed 4B response arrives or
							// NewSet is true.
							foreach (EOLParameter item in objEOLData.EOLData["4B"].EOLParameters)
							{
								#region Vorbereite Parameter

								// The slot numbers and slider positions are written whenever the
								// parameter is marked OK. Only the flag parameters below honour
								// the -1 marker.
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_SelectedSP_Number" && item.ParameterIsOK)
									item.Value = intNoV24;                      //SenoTop Selected for v24 - DP: ConfigurationV24.SP1 - ConfigurationV24.SP6
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_SelectedSP_Number" && item.ParameterIsOK)
									item.Value = intSelSpOpen;                       //SenoTop Selected for Open - DP: ConfigurationOpen.SP1 - ConfigurationOpen.SP6
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_SelectedSP_Number" && item.ParameterIsOK)
									item.Value = intNoGND;                          //SenoTop Selected for GND - DP: ConfigurationGND.SP1 - ConfigurationGND.SP6

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_SensoTopSlider" && item.ParameterIsOK)
									item.Value = intTopPosHigh;             //SenoTop Position vor V24 - DP: ConfigurationV24.SensoTopSlider
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_SensoTopSlider" && item.ParameterIsOK)
									item.Value = intTopPosOpen;             //SenoTop Position for Open - DP: ConfigurationOpen.SensoTopSlider
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_SensoTopSlider" && item.ParameterIsOK)
									item.Value = intTopPosLow;              //SenoTop Position for GND - DP: ConfigurationGND.SensoTopSlider

								// Each flag parameter is written only when its state maps to 0 or
								// 1. Otherwise it keeps the value read from the ECU, which
								// SetEOLValue then writes back unchanged.
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_Type" && item.ParameterIsOK)
									if (intStSpV24 != -1) item.Value = intStSpV24;//SenoTop Typ v24 - DP: ConfigurationV24.CharacterActivatAsFix
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_Type" && item.ParameterIsOK)
									if (intStSpOpen != -1) item.Value = intStSpOpen;//SenoTop Typ for Open - DP: ConfigurationOpen.CharacterActivatAsFix
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_Type" && item.ParameterIsOK)
									if (intStSpGND != -1) item.Value = intStSpGND;//SenoTop Typ for GND - DP: ConfigurationGND.CharacterActivatAsFix

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DeactivateKickdown" && item.ParameterIsOK)
									if (intStKdTqV24 != -1) item.Value = intStKdTqV24;  //Kickd-Sw v24 - DP: ConfigurationV24.CharacterActivatKickdown
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DeactivateKickdown" && item.ParameterIsOK)
									if (intStKdTqOpen != -1) item.Value = intStKdTqOpen;//Kickd-Sw. for Open - DP: ConfigurationOpen.CharacterActivatKickdown
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DeactivateKickdown" && item.ParameterIsOK)
									if (intStKdTqGND != -1) item.Value = intStKdTqGND;  //Kickd-Sw. for GND - DP: ConfigurationGND.CharacterActivatKickdown

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_AlternativeTorqueLimit" && item.ParameterIsOK)
									if (intStActTqV24 != -1) item.Value = intStActTqV24;//AltTrqLim v24 - DP: ConfigurationV24.CharacterActivatAltTorqueLimit
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_AlternativeTorqueLimit" && item.ParameterIsOK)
									if (intStActTqOpen != -1) item.Value = intStActTqOpen;//AltTrqLim for Open - DP: ConfigurationOpen.CharacterActivatAltTorqueLimit
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_AlternativeTorqueLimit" && item.ParameterIsOK)
									if (intStActTqGND != -1) item.Value = intStActTqGND;//AltTrqLim FO GND - DP: ConfigurationGND.CharacterActivatAltTorqueLimit

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_ConsiderAccelerationLimit" && item.ParameterIsOK)
									if (intStActConsiderCACLimitV24 != -1) item.Value = intStActConsiderCACLimitV24;//ConsiderAC v24 - DP: ConfigurationV24.CharacterConsiderACClimit
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_ConsiderAccelerationLimit" && item.ParameterIsOK)
									if (intStActConsiderCACLimitOpen != -1) item.Value = intStActConsiderCACLimitOpen;//ConsiderAC. for Open - DP: ConfigurationOpen.CharacterConsiderACClimit
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_ConsiderAccelerationLimit" && item.ParameterIsOK)
									if (intStActConsiderCACLimitGND != -1) item.Value = intStActConsiderCACLimitGND;//ConsiderAC. FO GND - DP: ConfigurationGND.CharacterConsiderACClimit

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DeactivateAccelerationLimitAtKickdown" && item.ParameterIsOK)
									if (intStKdAccHigh != -1) item.Value = intStKdAccHigh;//AccLimit-KD v24 - DP: ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DeactivateAccelerationLimitAtKickdown" && item.ParameterIsOK)
									if (intStKdAccOpen != -1) item.Value = intStKdAccOpen;//AccLimit-KD. for Open - DP: ConfigurationOpen.CharacterDeactivateAccelerationLimitAtKickdown
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DeactivateAccelerationLimitAtKickdown" && item.ParameterIsOK)
									if (intStKdAccLow != -1) item.Value = intStKdAccLow;//AccLimit-KD. for GND - DP: ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_DrivelineDisengageWhileBrakingInFirstGear" && item.ParameterIsOK)
									if (intStNoDrivelineHigh != -1) item.Value = intStNoDrivelineHigh;//NoDriveline v24 - ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_DrivelineDisengageWhileBrakingInFirstGear" && item.ParameterIsOK)
									if (intStNoDrivelineOpen != -1) item.Value = intStNoDrivelineOpen;//NoDriveline for Open - ConfigurationOpen.CharacterDrivelineDisengageWhileBrakingInFirstGear
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_DrivelineDisengageWhileBrakingInFirstGear" && item.ParameterIsOK)
									if (intStNoDrivelineLow != -1) item.Value = intStNoDrivelineLow;//NoDriveline for GND - ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear

								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_HIGH_ConsiderAccelerationLimitOptimization" && item.ParameterIsOK)
									if (intStConsiderAccLimitOptimHigh != -1) item.Value = intStConsiderAccLimitOptimHigh;//LOptim v24 - DP: ConfigurationV24.CharacterAccLimitOptimization
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_OPEN_ConsiderAccelerationLimitOptimization" && item.ParameterIsOK)
									if (intStConsiderAccLimitOptimOpen != -1) item.Value = intStConsiderAccLimitOptimOpen;//LOptim for Open - DP: ConfigurationOpen.CharacterAccLimitOptimization
								if (item.Name == "EOL_SP_SETUP_AT_SP_SEL_LOW_ConsiderAccelerationLimitOptimization" && item.ParameterIsOK)
									if (intStConsiderAccLimitOptimLow != -1) item.Value = intStConsiderAccLimitOptimLow;//LOptim for GND - DP: ConfigurationGND.CharacterAccLimitOptimization


								#endregion
							}

							#endregion

							// GetEOLRequestString starts from the stored 4B response and rewrites
							// the parameter bytes. Its null result on failure is returned as it
							// is.
							return GetEOLRequestString(objEOLData.EOLData["4B"]);
						}
						else return null;
					}
					else return null;
				}
				else return null;
			}
			catch (Exception ex)
			{
				// An exception is logged, and the method returns null, the same result as the
				// invalid-state branches, so callers cannot tell the two cases apart.
				Logger loc_objLogger = new Logger();
				loc_objLogger.Log(ex);
				return null;
			}
		}

		#endregion Methoden

	}
}

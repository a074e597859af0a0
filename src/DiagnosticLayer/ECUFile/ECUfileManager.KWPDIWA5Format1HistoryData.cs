/*
 * Reads the history block "DataBlock9" from the ECU file and turns it into a result object that
 * carries a list of event records and validity flags. ReadHistoryData checks a header key, then
 * cuts fixed-width records from the hex string and decodes each into a HistoryDataValue. Text
 * fields are decoded according to the event id and the hardware type held in mHardwareTyp. Any
 * exception during parsing is logged and reported as a corrupt, unavailable block.
 */
#region Imports
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using System.Windows;

#endregion



namespace VALLAREX.DiagnosticLayer.ECUFile
{
	public partial class ECUfileManager : BaseClass, IECUFileManager
	{
		internal partial class ECUfileParserDIWA5Format1 : BaseClass
		{
			#region History Data Stuff
			/*******************************************************************************
			 * Parsing of history data
			 ******************************************************************************/
			private KWP_DIWA5_ECUHistoryDataField ReadHistoryData()
			{
				try
				{
					// Offsets below count hex characters, so two characters make one byte.
					string strHex = ParseIntelHexString("DataBlock9");
					// An empty block is judged by hardware type: for E300_1 it counts as available
					// but invalid, and for every other type as valid but not available.
					if (strHex == "")
					{
						KWP_DIWA5_ECUHistoryDataField lRet_Format1 = new KWP_DIWA5_ECUHistoryDataField();
						if (mHardwareTyp == Defines.ECUHardwareTyp.E300_1)
						{
							lRet_Format1.DataIsValid = false;
							lRet_Format1.DataIsAvailable = true;
							lRet_Format1.ErrorCode = ErrorHandling.ECUFileDataEmpty;
						}
						else
						{
							lRet_Format1.DataIsValid = true;
							lRet_Format1.DataIsAvailable = false;
							lRet_Format1.ErrorCode = ErrorHandling.ECUFileDataEmpty;
						}
						lRet_Format1.HistoryData = null;
						return lRet_Format1;
					}
					else
					{
						KWP_DIWA5_ECUHistoryDataField lRet_Format1 = new KWP_DIWA5_ECUHistoryDataField();
						// Header layout in hex characters: key 0-3, struct size 4-7, a size field
						// 8-11, current time in seconds 12-19, a product field 20-23 and event
						// count 24-27. Only the key, time and count are used below.
						int magicKeyForm1 = Converter.strHex2Int32(strHex.Substring(0, 4), Endian.little);
						int sizeOfStruct_Format1 = Converter.strHex2Int32(strHex.Substring(4, 4), Endian.little);
						int sizeOfFWCUB = Converter.strHex2Int32(strHex.Substring(8, 4), Endian.little);
						int timeInSec = Converter.strHex2Int32(strHex.Substring(12, 8), Endian.little);
						int new_product = Converter.strHex2Int32(strHex.Substring(20, 4), Endian.little);
						int numberOfEvents = Converter.strHex2Int32(strHex.Substring(24, 4), Endian.little);
						// Any other key value marks the block as corrupt.
						if (magicKeyForm1 == 5514)
						{
							// Fehlerspeichereinträge auslesen
							lRet_Format1.HistoryData = new List<HistoryDataValue>();
							// A count larger than the string holds makes Substring throw, which
							// ends in the outer catch.
							for (int idx = 1; idx <= numberOfEvents; idx++)
							{
								int tmp = 28;
								//28 ende vom Kopf
								int offset_Bytes = tmp + (112 * (idx - 1));
								int EFEntrySize = 111;
								string strFehler = strHex.Substring(offset_Bytes, EFEntrySize);

								int error_status = 0;
								int error_id = 0;
								int yearMinus2000 = 0;
								int month = 0;
								int day = 0;
								int hour = 0;
								int minute = 0;
								int second = 0;
								int subSeconds = 0;
								int seconds = 0;
								int vehicleMileage = 0;
								int productMileage = 0;
								string errorMessage = "";
								error_status = Converter.strHex2Int32(strFehler.Substring(0, 4), Endian.little);
								error_id = Converter.strHex2Int32(strFehler.Substring(4, 2), Endian.little);
								//Event-ID
								yearMinus2000 = Converter.strHex2Int32(strFehler.Substring(12, 2), Endian.little);
								month = Converter.strHex2Int32(strFehler.Substring(14, 2), Endian.little);
								day = Converter.strHex2Int32(strFehler.Substring(16, 2), Endian.little);
								hour = Converter.strHex2Int32(strFehler.Substring(18, 2), Endian.little);
								minute = Converter.strHex2Int32(strFehler.Substring(20, 2), Endian.little);
								second = Converter.strHex2Int32(strFehler.Substring(22, 2), Endian.little);
								// Characters 24-25 are also the first byte of the 4-byte seconds
								// field read next; a value of 255 there marks the system time as
								// unavailable.
								subSeconds = Converter.strHex2Int32(strFehler.Substring(24, 2), Endian.little);
								//1/5s time resolution
								seconds = Converter.strHex2Int32(strFehler.Substring(24, 8), Endian.little);
								//Gesamtbetriebsstunden (Sekundenauflösung)
								vehicleMileage = Converter.strHex2Int32(strFehler.Substring(32, 8), Endian.little);
								productMileage = Converter.strHex2Int32(strFehler.Substring(40, 8), Endian.little);
								// Message text is characters 48-110, 63 characters.
								errorMessage = strFehler.Substring(48, 63);
								//Kurzbeschreibung
								if (error_id == 0x16 || error_id == 0x17 || error_id == 0x15)
								{
									// For E300 the first 8 characters are shown byte-swapped and
									// the rest from character 8 is decoded as text; E300_1 decodes
									// from character 12 instead, and other hardware types keep the
									// raw hex.
									if (mHardwareTyp == Defines.ECUHardwareTyp.E300 && errorMessage.Length > 16)
										errorMessage = "E300-" + Converter.strDezASCII2strChar(errorMessage.Substring(8, errorMessage.Length - 8)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(errorMessage.Substring(0, 8));
									if (mHardwareTyp == Defines.ECUHardwareTyp.E300_1 && errorMessage.Length > 16)
										errorMessage = "E300.1" + Converter.strDezASCII2strChar(errorMessage.Substring(12, errorMessage.Length - 12)).Trim() + " EOL_ENABLE_EOL_SEL_ = " + Converter.HexStringByteSwapper(errorMessage.Substring(0, 8));
								}
								else if (error_id == 0x10 || error_id == 0x11 || error_id == 0x12 || error_id == 0x13 || error_id == 0x14 || error_id == 0x34)
								{
									errorMessage = Converter.strDezASCII2strChar(errorMessage).Trim();
								}
								else
								{
									// Event ids outside the listed ones carry no text.
									errorMessage = "";
								}

								// add to list
								if (error_status > 0)//ignore all empty datasets
								{
									HistoryDataValue lHistoryData = new HistoryDataValue();

									//Timestamp of diag ev.
									try
									{
										// A field equal to Constants.i32Error gives timestamp 0; a
										// field out of calendar range makes the DateTime
										// constructor throw, which the catch below also turns into
										// 0.
										if (yearMinus2000 != Constants.i32Error && month != Constants.i32Error && day != Constants.i32Error && hour != Constants.i32Error && minute != Constants.i32Error && second != Constants.i32Error)
										{
											yearMinus2000 = yearMinus2000 + 2000;
											lHistoryData.DateTime = new DateTime(yearMinus2000, month, day, hour, minute, second);
										}
										else
											lHistoryData.DateTime = new DateTime(0);
									}
									catch (Exception ex)
									{
										objLogger.Log(ex);
										lHistoryData.DateTime = new DateTime(0);
									}
									if (subSeconds != 255)
									{
										// Elapsed time since the event is split into hours,
										// minutes and seconds; 3725 s gives rd2 = 62, rd3 = 1,
										// then rd2 = 2 and rd1 = 3725 - 120 - 3600 = 5, so
										// 1:02:05.
										int time = timeInSec - seconds;
										int rd1 = time;
										int rd2 = rd1 / 60;
										int rd3 = rd2 / 60;
										rd2 -= 60 * rd3;
										rd1 -= 60 * rd2;
										rd1 -= 3600 * rd3;

										lHistoryData.SystemHours = rd3;
										lHistoryData.SystemMinutes = rd2;
										lHistoryData.SystemSeconds = rd1;
									}
									else
									{
										lHistoryData.SystemHours = Constants.i32Error;
										lHistoryData.SystemMinutes = Constants.i32Error;
										lHistoryData.SystemSeconds = Constants.i32Error;
									}
									lHistoryData.EventInformation = errorMessage;
									lHistoryData.EventCounter = error_status;
									lHistoryData.EventID = error_id;

									lHistoryData.MileageProduct = productMileage;
									lHistoryData.MileageVehicle = vehicleMileage;
									lRet_Format1.HistoryData.Add(lHistoryData);
								}
							}
							if (lRet_Format1.HistoryData.Count > 1)
								lRet_Format1.HistoryData.Sort(delegate (HistoryDataValue p1, HistoryDataValue p2) { return p1.EventCounter.CompareTo(p2.EventCounter); });
							lRet_Format1.DataIsValid = true;
							lRet_Format1.DataIsAvailable = true;
							return lRet_Format1;
						}
						else
						{
							lRet_Format1.DataIsValid = false;
							lRet_Format1.DataIsAvailable = true;
							lRet_Format1.ErrorCode = ErrorHandling.ECUFileDataCorrupt;
							lRet_Format1.HistoryData = null;
							return lRet_Format1;
						}
					}
				}
				catch (Exception ex)
				{
					// Any parsing failure, such as a record cut short, is reported as corrupt and
					// not available, unlike the corrupt-key case that stays available.
					objLogger.Log(ex);
					// error (probably a damaged data record)
					KWP_DIWA5_ECUHistoryDataField lRet = new KWP_DIWA5_ECUHistoryDataField
					{
						DataIsValid = false,
						DataIsAvailable = false,
						HistoryData = null,
						ErrorCode = ErrorHandling.ECUFileDataCorrupt
					};
					return lRet;
				}
			}
			#endregion
		}
	}
}

/*
 * Decodes a 25-byte ECU measurement frame, given as hex text, into gear, load and brake values,
 * speeds, accelerations, pressures, voltages, system time and switch states, each raising
 * PropertyChanged on change. Setting MeasurementData runs SetValues, which splits the text by
 * position and fills the properties; a wrong length or any conversion error runs ResetAll.
 * ResetAll clears the text, marks every signal NotAvailable and replaces each MeasurementValue
 * with a fresh instance. EnumDescription turns the gear enum into German or other-language text
 * from its DescriptionAttribute.
 */
using System;
using System.Collections;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Settings;


namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// Its MeasurementValue properties are never null after construction, since ResetAll fills them
    /// and their setters ignore null; SetValues depends on this when it writes into them.
    /// </summary>
    public class MeasurementWindow27h : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            NotifyPropertyChanged(value);
        }

        private bool bDataIsValid;

       private string strGanganzeige;
       private GearInformationStates objGanganzeige;
       private SignalStates stEK;
       private SignalStates stDK;
       private SignalStates stSK;
       private SignalStates stPB;
       private SignalStates stTB;
       private SignalStates stRBK;
       private SignalStates stRBG;
       private SignalStates stWP;
       private SignalStates stWR;
       private SignalStates stABS;
       private MeasurementValue objLastgeber;
       private MeasurementValue objBremsgeber;
       private MeasurementValue objMotordrehzahl;
       private MeasurementValue objAbtriebsdrehzahl;
       private MeasurementValue objTurbinendrehzahl;
       private MeasurementValue objMotordrehzahlBeschleunigung;
       private MeasurementValue objAbtriebsdrehzahlBeschleunigung;
       private MeasurementValue objTurbinendrehBeschleunigung;
       private MeasurementValue objDruckwertIntegrierer1;
       private MeasurementValue objDruckwertIntegrierer2;
       private MeasurementValue objADWandlerSpannungIntegrierer1;
       private MeasurementValue objADWandlerSpannungIntegrierer2;
       private MeasurementValue objSystemzeit;
       /// <summary>
       /// Read once in the constructor, so a later change of the help language setting does not
       /// affect this object's gear texts.
       /// </summary>
       private LanguageCodesHelpDesc actualLanguage;

        /// <summary>
        /// The language must be read before ResetAll, because ResetAll already formats the gear
        /// text with it.
        /// </summary>
        public MeasurementWindow27h()		
		{
           actualLanguage = Settings.Instance.AllSettings.ApplicationSets.ActualHelpDescLanguage;
		   ResetAll();
        }

        private string strMeasurementData = string.Empty;

        public string MeasurementData
        {
            get
            {
                return strMeasurementData;
            }

            set
            {
                // A null value is ignored and leaves the previous frame in place; text differing
                // only in surrounding spaces counts as unchanged and is not parsed again.
                if (value != null && strMeasurementData != value.Trim())
                {
                    strMeasurementData = value.Trim();
                    // After a rejected frame, ResetAll inside SetValues has already cleared the
                    // stored text, so MeasurementData reads empty when the event below fires.
                    SetValues();
                    SendPropertyChanged("MeasurementData");
                }
            }
        }
       
        public bool DataIsValid
        {
            get
            {
                return bDataIsValid;
            }

            set
            {
                if (bDataIsValid != value)
                {
                    bDataIsValid = value;
                    SendPropertyChanged("DataIsValid");
                }
            }
        }

       /// <summary>
       /// Written from Ganganzeige during parsing and reset; null is ignored.
       /// </summary>
       public string GanganzeigeFormated
        {
            get
            {
                return strGanganzeige;
            }


            set
            {
                if (value != null && strGanganzeige != value)
                {
                    strGanganzeige = value;
                    SendPropertyChanged("GanganzeigeFormated");
                }
            }
        }

       public GearInformationStates Ganganzeige
        {
            get
            {
                return objGanganzeige;
            }
            set
            {
                if (objGanganzeige != value)
                {
                    objGanganzeige = value;
                    SendPropertyChanged("Ganganzeige");
                }
            }
        }

        /// <summary>
        /// EK through WP come from the bits of byte 4 and WR and ABS from byte 3; all ten read
        /// NotAvailable until a valid frame arrives.
        /// </summary>
        public SignalStates EK
        {
            get
            {
                return stEK;
            }
            set
            {
                if (stEK != value)
                {
                    stEK = value;
                    SendPropertyChanged("EK");
                }
            }
        }

        public SignalStates DK
        {
            get
            {
                return stDK;
            }
            set
            {
                if (stDK != value)
                {
                    stDK = value;
                    SendPropertyChanged("DK");
                }
            }
        }

        public SignalStates SK
        {
            get
            {
                return stSK;
            }
            set
            {
                if (stSK != value)
                {
                    stSK = value;
                    SendPropertyChanged("SK");
                }
            }
        }

        public SignalStates PB
        {
            get
            {
                return stPB;
            }
            set
            {
                if (stPB != value)
                {
                    stPB = value;
                    SendPropertyChanged("PB");
                }
            }
        }

        public SignalStates TB
        {
            get
            {
                return stTB;
            }
            set
            {
                if (stTB != value)
                {
                    stTB = value;
                    SendPropertyChanged("TB");
                }
            }
        }

        public SignalStates RBK
        {
            get
            {
                return stRBK;
            }
            set
            {
                if (stRBK != value)
                {
                    stRBK = value;
                    SendPropertyChanged("RBK");
                }
            }
        }

        public SignalStates RBG
        {
            get
            {
                return stRBG;
            }
            set
            {
                if (stRBG != value)
                {
                    stRBG = value;
                    SendPropertyChanged("RBG");
                }
            }
        }

        public SignalStates WP
        {
            get
            {
                return stWP;
            }
            set
            {
                if (stWP != value)
                {
                    stWP = value;
                    SendPropertyChanged("WP");
                }
            }
        }

        public SignalStates WR
        {
            get
            {
                return stWR;
            }
            set
            {
                if (stWR != value)
                {
                    stWR = value;
                    SendPropertyChanged("WR");
                }
            }
        }

        public SignalStates ABS
        {
            get
            {
                return stABS;
            }
            set
            {
                if (stABS != value)
                {
                    stABS = value;
                    SendPropertyChanged("ABS");
                }
            }
        }

        /// <summary>
        /// This and the other MeasurementValue setters skip null and same-reference assignments;
        /// replacing the object raises PropertyChanged, but changing its members in SetValues
        /// raises nothing from this class.
        /// </summary>
        public MeasurementValue Lastgeber
        {
            get
            {
                return objLastgeber;
            }
            set
            {
                if (value != null 
                    && objLastgeber != value)
                {
                    objLastgeber = value;
                    SendPropertyChanged("Lastgeber");
                }
            }
        }

        public MeasurementValue Bremsgeber
        {
            get
            {
                return objBremsgeber;
            }
            set
            {
                if (value != null
                    && objBremsgeber != value)
                {
                    objBremsgeber = value;
                    SendPropertyChanged("Bremsgeber");
                }
            }
        }

        public MeasurementValue Motordrehzahl
        {
            get
            {
                return objMotordrehzahl;
            }
            set
            {
                if (value != null && objMotordrehzahl != value)
                {
                    objMotordrehzahl = value;
                    SendPropertyChanged("Motordrehzahl");
                }
            }
        }

        public MeasurementValue Abtriebsdrehzahl
        {
            get
            {
                return objAbtriebsdrehzahl;
            }
            set
            {
                if (value != null && objAbtriebsdrehzahl != value)
                {
                    objAbtriebsdrehzahl = value;
                    SendPropertyChanged("Abtriebsdrehzahl");
                }
            }
        }

        public MeasurementValue Turbinendrehzahl
        {
            get
            {
                return objTurbinendrehzahl;
            }
            set
            {
                if (value != null && objTurbinendrehzahl != value)
                {
                    objTurbinendrehzahl = value;
                    SendPropertyChanged("Turbinendrehzahl");
                }
            }
        }

        public MeasurementValue MotordrehzahlBeschleunigung
        {
            get
            {
                return objMotordrehzahlBeschleunigung;
            }
            set
            {
                if (value != null && objMotordrehzahlBeschleunigung != value)
                {
                    objMotordrehzahlBeschleunigung = value;
                    SendPropertyChanged("MotordrehzahlBeschleunigung");
                }
            }
        }

        public MeasurementValue AbtriebsdrehzahlBeschleunigung
        {
            get
            {
                return objAbtriebsdrehzahlBeschleunigung;
            }
            set
            {
                if (value != null && objAbtriebsdrehzahlBeschleunigung != value)
                {
                    objAbtriebsdrehzahlBeschleunigung = value;
                    SendPropertyChanged("AbtriebsdrehzahlBeschleunigung");
                }
            }
        }

        public MeasurementValue TurbinendrehzahlBeschleunigung
        {
            get
            {
                return objTurbinendrehBeschleunigung;
            }
            set
            {
                if (value != null && objTurbinendrehBeschleunigung != value)
                {
                    objTurbinendrehBeschleunigung = value;
                    SendPropertyChanged("TurbinendrehzahlBeschleunigung");
                }
            }
        }

        public MeasurementValue DruckwertIntegrierer1
        {
            get
            {
                return objDruckwertIntegrierer1;
            }
            set
            {
                if (value != null && objDruckwertIntegrierer1 != value)
                {
                    objDruckwertIntegrierer1 = value;
                    SendPropertyChanged("DruckwertIntegrierer1");
                }
            }
        }

        public MeasurementValue DruckwertIntegrierer2
        {
            get
            {
                return objDruckwertIntegrierer2;
            }
            set
            {
                if (value != null && objDruckwertIntegrierer2 != value)
                {
                    objDruckwertIntegrierer2 = value;
                    SendPropertyChanged("DruckwertIntegrierer2");
                }
            }
        }

        public MeasurementValue ADWandlerSpannungIntegrierer1
        {
            get
            {
                return objADWandlerSpannungIntegrierer1;
            }
            set
            {
                if (value != null && objADWandlerSpannungIntegrierer1 != value)
                {
                    objADWandlerSpannungIntegrierer1 = value;
                    SendPropertyChanged("ADWandlerSpannungIntegrierer1");
                }
            }
        }

        public MeasurementValue ADWandlerSpannungIntegrierer2
        {
            get
            {
                return objADWandlerSpannungIntegrierer2;
            }
            set
            {
                if (value != null && objADWandlerSpannungIntegrierer2 != value)
                {
                    objADWandlerSpannungIntegrierer2 = value;
                    SendPropertyChanged("ADWandlerSpannungIntegrierer2");
                }
            }
        }

        public MeasurementValue Systemzeit
        {
            get
            {
                return objSystemzeit;
            }
            set
            {
                if (value != null && objSystemzeit != value)
                {
                    objSystemzeit = value;
                    SendPropertyChanged("Systemzeit");
                }
            }
        }
        
        /// <summary>
        /// Fields are read by index, with index 0 never decoded. Properties are updated one by one,
        /// so listeners may briefly see a mix of old and new values before DataIsValid turns true.
        /// </summary>
        private void SetValues()
        {
            try
            {
                // 74 characters fits 25 two-character hex bytes separated by single spaces (25 × 2
                // + 24 = 74), which covers the highest index read, 24. Other lengths are rejected
                // without splitting.
                if (MeasurementData != null && MeasurementData.Length == 74)
                {
                    string[] strarrMeasurementData = MeasurementData.Split(' ');

                    // Any byte is cast, including numbers with no named GearInformationStates
                    // member; the description lookup below then returns "n.a.".
                    Ganganzeige = (GearInformationStates)Convert.ToInt32(strarrMeasurementData[1], 16);
                    GanganzeigeFormated = EnumDescription.Description(Ganganzeige, actualLanguage);

                    // Convert.ToByte throws for a converted value above 255, which ends in the
                    // catch and a full reset.
                    byte bytLastgeberBremsgeber = Convert.ToByte(Converter.strHex2Int32(strarrMeasurementData[2], Endian.big));
                    // One byte carries two 4-bit values: 0x35 gives Lastgeber 3 from the high
                    // nibble and Bremsgeber 5 from the low nibble.
                    int iLastgeber = (bytLastgeberBremsgeber & 0xF0) >> 4;
                    int iBremsgeber = bytLastgeberBremsgeber & 0x0F;

                    // Limits, unit and scaling are written again on every frame, because ResetAll
                    // replaces the objects with new empty ones.
                    Lastgeber.DisplayScaling = 1;
                    Lastgeber.Unit = "";
                    Lastgeber.LowerLimit = 0;
                    Lastgeber.UpperLimit = 7;
                    Lastgeber.Value = iLastgeber;
                    Lastgeber.State = MeasurementValueState.Value;
                    Bremsgeber.DisplayScaling = 1;
                    Bremsgeber.Unit = "";
                    Bremsgeber.LowerLimit = 0;
                    Bremsgeber.UpperLimit = 7;
                    Bremsgeber.Value = iBremsgeber;
                    Bremsgeber.State = MeasurementValueState.Value;
                    Motordrehzahl.DisplayScaling = 1;
                    Motordrehzahl.LowerLimit = 0;
                    Motordrehzahl.UpperLimit = 64000;
                    Motordrehzahl.Unit = "rpm";
                    // Two bytes joined as unsigned 16 bits: "0B" and "B8" give 0x0BB8, which is
                    // 3000 rpm.
                    Motordrehzahl.Value = Convert.ToInt32(strarrMeasurementData[5] + strarrMeasurementData[6], 16);
                    Motordrehzahl.State = MeasurementValueState.Value;
                    Abtriebsdrehzahl.DisplayScaling = 1;
                    Abtriebsdrehzahl.LowerLimit = 0;
                    Abtriebsdrehzahl.UpperLimit = 64000;
                    Abtriebsdrehzahl.Unit = "rpm";
                    Abtriebsdrehzahl.Value = Convert.ToInt32(strarrMeasurementData[7] + strarrMeasurementData[8], 16);
                    Abtriebsdrehzahl.State = MeasurementValueState.Value;
                    Turbinendrehzahl.DisplayScaling = 1;
                    Turbinendrehzahl.LowerLimit = 0;
                    Turbinendrehzahl.UpperLimit = 64000;
                    Turbinendrehzahl.Unit = "rpm";
                    Turbinendrehzahl.Value = Convert.ToInt32(strarrMeasurementData[9] + strarrMeasurementData[10], 16);
                    Turbinendrehzahl.State = MeasurementValueState.Value;
                    MotordrehzahlBeschleunigung.DisplayScaling = 1;
                    MotordrehzahlBeschleunigung.LowerLimit = -1800;
                    MotordrehzahlBeschleunigung.UpperLimit = 1800;
                    MotordrehzahlBeschleunigung.Unit = "rpm / s";
                    // Convert.ToInt16 with base 16 reads four hex digits as a signed 16-bit value,
                    // so "FF" and "9C" give −100, a deceleration, where ToInt32 would give 65436.
                    MotordrehzahlBeschleunigung.Value = Convert.ToInt16(strarrMeasurementData[11] + strarrMeasurementData[12], 16);
                    MotordrehzahlBeschleunigung.State = MeasurementValueState.Value;
                    AbtriebsdrehzahlBeschleunigung.DisplayScaling = 1;
                    AbtriebsdrehzahlBeschleunigung.LowerLimit = -1800;   
                    AbtriebsdrehzahlBeschleunigung.UpperLimit = 1800;
                    AbtriebsdrehzahlBeschleunigung.Unit = "rpm / s";
                    AbtriebsdrehzahlBeschleunigung.Value = Convert.ToInt16(strarrMeasurementData[13] + strarrMeasurementData[14], 16);
                    AbtriebsdrehzahlBeschleunigung.State = MeasurementValueState.Value;
                    TurbinendrehzahlBeschleunigung.DisplayScaling = 1;
                    TurbinendrehzahlBeschleunigung.LowerLimit = -1800;
                    TurbinendrehzahlBeschleunigung.UpperLimit = 1800;
                    TurbinendrehzahlBeschleunigung.Unit = "rpm / s";
                    // This acceleration comes from bytes 23 and 24, not from the bytes after the
                    // other two accelerations.
                    TurbinendrehzahlBeschleunigung.Value = Convert.ToInt16(strarrMeasurementData[23] + strarrMeasurementData[24], 16);
                    TurbinendrehzahlBeschleunigung.State = MeasurementValueState.Value;
                    DruckwertIntegrierer1.DisplayScaling = 1;
                    DruckwertIntegrierer1.LowerLimit = -1800;
                    DruckwertIntegrierer1.UpperLimit = 1800;
                    DruckwertIntegrierer1.Unit = "bar";
                    // A single byte through ToInt16 stays positive: "FF" gives 255, not −1.
                    DruckwertIntegrierer1.Value = Convert.ToInt16(strarrMeasurementData[15], 16);
                    DruckwertIntegrierer1.State = MeasurementValueState.Value;
                    DruckwertIntegrierer2.DisplayScaling = 1;
                    DruckwertIntegrierer2.LowerLimit = -1800;
                    DruckwertIntegrierer2.UpperLimit = 1800;
                    DruckwertIntegrierer2.Unit = "bar";
                    DruckwertIntegrierer2.Value = Convert.ToInt16(strarrMeasurementData[16], 16);
                    DruckwertIntegrierer2.State = MeasurementValueState.Value;
                    ADWandlerSpannungIntegrierer1.DisplayScaling = 1;
                    ADWandlerSpannungIntegrierer1.LowerLimit = -1800;
                    ADWandlerSpannungIntegrierer1.UpperLimit = 1800;
                    ADWandlerSpannungIntegrierer1.Unit = "V";
                    ADWandlerSpannungIntegrierer1.Value = Convert.ToInt16(strarrMeasurementData[17], 16);
                    ADWandlerSpannungIntegrierer1.State = MeasurementValueState.Value;
                    ADWandlerSpannungIntegrierer2.DisplayScaling = 1;
                    ADWandlerSpannungIntegrierer2.LowerLimit = -1800;
                    ADWandlerSpannungIntegrierer2.UpperLimit = 1800;
                    ADWandlerSpannungIntegrierer2.Unit = "V";
                    ADWandlerSpannungIntegrierer2.Value = Convert.ToInt16(strarrMeasurementData[18], 16);
                    ADWandlerSpannungIntegrierer2.State = MeasurementValueState.Value;
                    // The system time alone uses a DisplayScaling of 100 instead of 1.
                    Systemzeit.DisplayScaling = 100;
                    Systemzeit.LowerLimit = 0;
                    Systemzeit.UpperLimit = 500000;
                    Systemzeit.Unit = "sec";
                    // Three bytes joined into a 24-bit count: "00", "01" and "F4" give 0x0001F4,
                    // which is 500.
                    Systemzeit.Value = Convert.ToInt32(strarrMeasurementData[20] + strarrMeasurementData[21] + strarrMeasurementData[22], 16);
                    Systemzeit.State = MeasurementValueState.Value;

                    // Both bytes are converted before any switch state changes, so a bad byte 3
                    // throws before byte 4's states are written.
                    BitArray objBitArray4 = Converter.IntToBitArray(Converter.strHex2Int32(strarrMeasurementData[4], Endian.big));
                    BitArray objBitArray3 = Converter.IntToBitArray(Converter.strHex2Int32(strarrMeasurementData[3], Endian.big));

                    if (objBitArray4[0]) EK = SignalStates.Active; else EK = SignalStates.NotActive;
                    if (objBitArray4[1]) DK = SignalStates.Active; else DK = SignalStates.NotActive;
                    if (objBitArray4[2]) SK = SignalStates.Active; else SK = SignalStates.NotActive;
                    if (objBitArray4[3]) PB = SignalStates.Active; else PB = SignalStates.NotActive;
                    if (objBitArray4[4]) TB = SignalStates.Active; else TB = SignalStates.NotActive;
                    if (objBitArray4[5]) RBK = SignalStates.Active; else RBK = SignalStates.NotActive;
                    if (objBitArray4[6]) RBG = SignalStates.Active; else RBG = SignalStates.NotActive;
                    if (objBitArray4[7]) WP = SignalStates.Active; else WP = SignalStates.NotActive;
                    if (objBitArray3[0]) WR = SignalStates.Active; else WR = SignalStates.NotActive;
                    // Only bits 0 and 7 of byte 3 are mapped.
                    if (objBitArray3[7]) ABS = SignalStates.Active; else ABS = SignalStates.NotActive;

                    // Set last, so DataIsValid turns true only after every field above converted
                    // without throwing.
                    DataIsValid = true;
                }
                else
                {
                    ResetAll();
                }
            }
            catch (Exception ex)
            {
                // A failure part way leaves earlier properties changed; ResetAll overwrites them
                // and clears the frame text.
                Logger logger = new Logger();
                logger.Log(ex);

                ResetAll();
                
            }
        }

       /// <summary>
       /// Clearing MeasurementData re-enters its setter and SetValues. The empty text fails the
       /// length test and resets once more, but the setter then sees no change, so this does not
       /// loop. In the constructor the text is already empty and
       /// nothing happens.
       /// </summary>
       private void ResetAll()
       {
           MeasurementData = string.Empty;
           // NotAvailable, unlike a decoded gear byte, is a named member, so its description is
           // found in the chosen language.
           Ganganzeige = GearInformationStates.NotAvailable;
           GanganzeigeFormated = EnumDescription.Description(Ganganzeige, actualLanguage);
           EK = SignalStates.NotAvailable;
           DK = SignalStates.NotAvailable;
           SK = SignalStates.NotAvailable;
           PB = SignalStates.NotAvailable;
           TB = SignalStates.NotAvailable;
           RBK = SignalStates.NotAvailable;
           RBG = SignalStates.NotAvailable;
           WP = SignalStates.NotAvailable;
           WR = SignalStates.NotAvailable;
           ABS = SignalStates.NotAvailable;

           // Fresh instances rather than cleared ones: holders of the old objects keep the last
           // decoded values, and listeners get one PropertyChanged per property.
           Lastgeber = new MeasurementValue();
           Bremsgeber = new MeasurementValue();
           Motordrehzahl = new MeasurementValue();
           Abtriebsdrehzahl = new MeasurementValue();
           Turbinendrehzahl = new MeasurementValue();
           MotordrehzahlBeschleunigung = new MeasurementValue();
           AbtriebsdrehzahlBeschleunigung = new MeasurementValue();
           TurbinendrehzahlBeschleunigung = new MeasurementValue();
           DruckwertIntegrierer1 = new MeasurementValue();
           DruckwertIntegrierer2 = new MeasurementValue();
           ADWandlerSpannungIntegrierer1 = new MeasurementValue();
           ADWandlerSpannungIntegrierer2 = new MeasurementValue();
           Systemzeit = new MeasurementValue();

           // Cleared last, after every property already shows its "no data" state.
           DataIsValid = false;
       }
    }

    /// <summary>
    /// Turns enum values into display text taken from their DescriptionAttribute.
    /// </summary>
    public static class EnumDescription
    {
        /// <summary>
        /// Extension method on any Enum. The description is split at ';', with the first part for
        /// de and the second for any other language: "A;B" yields "A" for de and "B" otherwise.
        /// </summary>
        public static string Description(this Enum value, LanguageCodesHelpDesc language)
        {
            try
            {
                System.Type type = value.GetType();
                // For a number with no named member, ToString gives digits, GetField returns null
                // and the next line throws, so the outer catch returns "n.a.".
                System.Reflection.FieldInfo fi = type.GetField(value.ToString());
                object[] attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

                // Members without a DescriptionAttribute show their own name.
                if (attributes.Length == 0)
                    return value.ToString();
                else
                {
                    try
                    {
                        string[] substrings = ((DescriptionAttribute)attributes[0]).Description.Split(';');
                        if (language == LanguageCodesHelpDesc.de)
                        {
                            return substrings[0];
                        }
                        else
                        {
                            // A description without ';' has no second part; indexing throws and
                            // the inner catch falls back to the member name.
                            return substrings[1];
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger logger = new Logger();
                        logger.Log(ex);
                        return value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.Log(ex);
                // Reached also for a null value, since GetType throws before any lookup.
                return "n.a.";
            }
            
        }
    }
}

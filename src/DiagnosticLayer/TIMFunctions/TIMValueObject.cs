/*
 * Keeps one TIM output parameter value in matching forms: an integer, a hex string of fixed
 * length, a display string and, for date values, a DateTime. Each public setter parses its input
 * into one Int32 and passes it to CheckValues, which rebuilds the other forms from that integer
 * and raises PropertyChanged for them. Constants.i32NotAvailable in the integer marks an
 * unavailable value, shown as "n.a." and as "FF" once per used byte. Parse failures and
 * out-of-range input end in that unavailable state. Dates are packed as year*10000 + month*100 +
 * day, and their hex form holds the decimal digits of that number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using System.Diagnostics;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.Converter;
using System.Xml.Serialization;

namespace VALLAREX.DiagnosticLayer.TIMFunctions
{
    /// <summary>
    /// Enthält Werte und formatierte Werte eines TIMs.
    /// </summary>
    public class TIMValueObject : INotifyPropertyChanged
    {
        // <summary>
        // Anzahl der verwendeten Bytes des TIM-Ausgabeparameters
        // </summary>
        private int NumberOfUsedBytes;

        // <summary>
        // Datentyp des Raw-Wertes des TIM-Ausgabeparameters
        // </summary>
        private TIMValueTyp DataTyp;

        // <summary>
        // Liste der möglichen anzuzeigenden Werte der Parameter (bspw. 'L' für Limits usw.)
        // </summary>
        private List<String> objFormatedValueList;

        // <summary>
        // aktuell in der Liste ausgewählter Wert
        // </summary>
        private String strFormatedValue;

        // <summary>
        // entsprechender Wert im Intel-Hex-Format
        // </summary>
        private String strIntelHex;

        // <summary>
        // Ganzzahliger Wert des Hex-String
        // </summary>
        private Int32 iValue;

        // <summary>
        // Object für die Bearbeitung von Datum-Werten
        // </summary>
        private DateTime objDate;

        #region Event

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            // Raises PropertyChanged with the given name; without subscribers the event field is
            // null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        // <summary>
        // Was für die nicht verfügbare Kennung zu verwenden ist
        // </summary>
        private String NAKennung = "n.a.";

        /// <summary>
        /// When true, CheckValues keeps a value only if its formatted text is in
        /// objFormatedValueList; a Date value forces it off in the second constructor.
        /// </summary>
        private bool UseValidList = true;

        // <summary>
        // Standard-Konstruktor.
        // </summary>
        public TIMValueObject()
        {
            // Describes a one-byte decimal value whose list holds only the n.a. marker.
            DataTyp = TIMValueTyp.DezValue;
            NumberOfUsedBytes = 1;
            // Object initialisieren
            objFormatedValueList = new List<string>();
            objFormatedValueList.Add(NAKennung);
            // LoadKonstruktor must run after NumberOfUsedBytes is set, because it sizes the FF hex
            // string from it.
            LoadKonstruktor();
        }

        // <summary>
        // Konstruktor mit anzuzeigenden Werten.
        // </summary>
        // <param name="valueList"></param>
        public TIMValueObject(int numberOfUsedBytes, TIMValueTyp dataTyp,
            List<string> valueList, bool useValidList)
        {
            UseValidList = useValidList;
            DataTyp = dataTyp;
            NumberOfUsedBytes = numberOfUsedBytes;
            // A date is stored in four bytes (eight digits) and never checked against the list,
            // whatever the caller passed.
            if (DataTyp == TIMValueTyp.Date)
            {
                NumberOfUsedBytes = 4;
                UseValidList = false;
            }
            // Object initialisieren
            objFormatedValueList = new List<String>();
            // The caller's list is copied, so later changes to it do not affect validation; a null
            // list throws here.
            foreach (String formatedValue in valueList)
            {
                objFormatedValueList.Add(formatedValue);
            }
            // The n.a. marker is appended last so the unavailable text is in the list.
            objFormatedValueList.Add(NAKennung);
            LoadKonstruktor();
        }

        // <summary>
        // Informationen des TIM-Ausgabeparameter initialisieren.
        // </summary>
        private void LoadKonstruktor()
        {
            // Object initialisieren
            iValue = Constants.i32NotAvailable;
            // alle anderen Werte uninitialisiert lassen, da sie später vom Xml-Reader auf gültige Werte gesetzt werden.
            strFormatedValue = NAKennung;
            // Starts in the same state SetErrorValues produces, so the first available value
            // passed to CheckValues differs from iValue and updates every form; with two bytes the
            // hex is FFFF.
            strIntelHex = "";
            for (int i = 0; i < NumberOfUsedBytes; i++)
            {
                strIntelHex += "FF";
            }
            // The zero-tick DateTime from FromBinary(0) is the no-date value throughout the class.
            objDate = DateTime.FromBinary(0);
        }

        // <summary>
        // Getter/Setter für den formatierten Wert.
        // </summary>
        [XmlIgnore]
        public String FormatedValue
        {
            get 
            {
                return strFormatedValue;
            }
            set
            {
                try
                {
                    Int32 i32NewValue = Constants.i32NotAvailable;
                    // Input equal to the current text is ignored without events; this comparison
                    // happens before trimming.
                    if (value != strFormatedValue)
                    {
                        // A null value throws here and ends in the catch, which sets the
                        // unavailable state.
                        value = value.Trim();
                        // Entering the n.a. text leaves i32NewValue unavailable, which clears all
                        // forms.
                        if (value != NAKennung)
                        {
                            if (DataTyp == TIMValueTyp.ASCIIValue)
                            {
                                // ASCII text is turned into hex and read big-endian into the
                                // integer; when the converter returns Constants.strError the value
                                // stays unavailable.
                                String strHexString = Converter.sASCIIToHex(value);
                                if (strHexString != Constants.strError)
                                {
                                    i32NewValue = (Int32)Converter.sHex2UINT32(strHexString, Endian.big);
                                }
                            }
                            else if (DataTyp == TIMValueTyp.DezValue)
                            {
                                // Non-numeric text throws FormatException and is handled by the
                                // catch.
                                i32NewValue = Convert.ToInt32(value);
                            }
                            // Datum wird übergeben als yyyy-mm-dd
                            else
                            {
                                // Only the digit positions are read; the characters at index 4 and
                                // 7 are not checked, and any length other than 10 gives
                                // unavailable.
                                if (value.Length == 10)
                                {
                                    // yyyy
                                    String strYear = value.Substring(0, 4);
                                    // mm
                                    String strMonth = value.Substring(5, 2);
                                    // tt
                                    String strDay = value.Substring(8, 2);

                                    Int32 i32Year = Convert.ToInt32(strYear);
                                    Int32 i32Month = Convert.ToInt32(strMonth);
                                    Int32 i32Day = Convert.ToInt32(strDay);

                                    // Year must exceed 2000, month be 1 to 12 and day 1 to 31; the
                                    // day is not checked against the month here, so an impossible
                                    // day reaches CheckValues and fails there when the DateTime is
                                    // built.
                                    if (i32Year > 2000)
                                    {
                                        if (i32Month > 0 && i32Month < 13)
                                        {
                                            if (i32Day > 0 && i32Day < 32)
                                            {
                                                // Packs the date into eight decimal digits: year Y,
                                                // month 3, day 9 gives Y*10000 + 309.
                                                i32NewValue = i32Year * 10000 + i32Month * 100 + i32Day;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // CheckValues does nothing when the parsed integer equals the current one,
                        // so text such as 007 for a stored decimal 7 keeps the displayed 7 and
                        // raises no event.
                        CheckValues(i32NewValue);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the value becomes unavailable; if it already
                    // was, CheckValues returns early and no event fires.
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                    CheckValues(Constants.i32NotAvailable);
                }
            }
        }

        // <summary>
        // Getter/Setter für den Hex-Wert.
        // </summary>
        [XmlIgnore]
        public String HexValue
        {
            get
            {
                return strIntelHex;
            }
            set
            {
                try
                {
                    Int32 newValue = Constants.i32NotAvailable;
                    // Here trimming happens before the comparison with the current hex, unlike in
                    // FormatedValue.
                    value = value.Trim();
                    if (value != strIntelHex)
                    {
                        // The string must hold exactly two characters per used byte, eight for a
                        // date; any other length gives unavailable.
                        if (value.Length == 2 * NumberOfUsedBytes)
                        {
                            // Hex-Wert auf 'FF' bzw 'FE' prüfen.
                            Int32 iCheckValue = 0;
                            // Counts byte pairs that are FF or FE, case-insensitively; if every
                            // pair matches, as in FFFE for two bytes, the value is treated as not
                            // available.
                            for (int i = 0; i < NumberOfUsedBytes; i++)
                            {
                                String strValue = value.Substring(i * 2, 2);
                                if (strValue.ToLower() == "ff" || strValue.ToLower() == "fe")
                                {
                                    iCheckValue += 1;
                                }
                            }
                            if (iCheckValue != NumberOfUsedBytes)
                            {
                                if (DataTyp == TIMValueTyp.Date)
                                {
                                    // For dates the eight characters are four decimal digit pairs
                                    // parsed with Convert.ToInt32 in base 10, so a pair such as 1A
                                    // throws and ends unavailable.
                                    String strYear = value.Substring(0, 2);
                                    String strMonth = value.Substring(2, 2);
                                    String strDay = value.Substring(4, 2);
                                    String strValue = value.Substring(6, 2);

                                    Int32 i32Year = Convert.ToInt32(strYear);
                                    Int32 i32Month = Convert.ToInt32(strMonth);
                                    Int32 i32Day = Convert.ToInt32(strDay);
                                    Int32 i32Value = Convert.ToInt32(strValue);

                                    // The first two pairs form the four-digit year: pairs 21 and
                                    // 07 give 2107.
                                    Int32 i32FullYear = i32Year * 100 + i32Month;

                                    if (i32FullYear > 2000)
                                    {
                                        // i32Day holds the third pair and is checked as a month (1
                                        // to 12), i32Value the fourth pair checked as a day (1 to
                                        // 31), matching their positions in the packed integer
                                        // built below.
                                        if (i32Day > 0 && i32Day < 13)
                                        {
                                            if (i32Value > 0 && i32Value < 32)
                                            {
                                                newValue = i32FullYear * 10000 + i32Day * 100 + i32Value;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other types read the hex string as a big-endian unsigned
                                    // value and cast it to Int32.
                                    newValue = (Int32)Converter.sHex2UINT32(value, Endian.big, false);
                                }
                            }
                        }
                        CheckValues(newValue);
                    }
                }
                catch (Exception ex)
                {
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                    CheckValues(Constants.i32NotAvailable);
                }
            }
        }

        // <summary>
        // Getter/Setter für das Datum.
        // </summary>
        [XmlIgnore]
        public DateTime Date
        {
            get
            {
                return objDate;
            }
            set
            {
                try
                {
                    Int32 newValue = Constants.i32NotAvailable;
                    // An unchanged DateTime is ignored; for any type other than Date, newValue
                    // stays unavailable and the value is cleared.
                    if (value != objDate)
                    {
                        // gültiges Datum Jahr 2001 bis unendlich
                        // Bsp.: int value = 20010101;
                        if (DataTyp == TIMValueTyp.Date)
                        {
                            // The zero-tick no-date value clears the value.
                            if (value != DateTime.FromBinary(0))
                            {
                                Int32 iYear = value.Year;
                                Int32 iMonth = value.Month;
                                Int32 iDay = value.Day;

                                if (iYear > 2000)
                                {
                                    if (iMonth > 0 && iMonth < 13)
                                    {
                                        if (iDay > 0 && iDay < 32)
                                        {
                                            // Same packing as the FormatedValue setter; a DateTime
                                            // already has a valid month and day, so the checks
                                            // above only reject years up to 2000.
                                            newValue = iYear * 10000 + iMonth * 100 + iDay;
                                        }
                                    }
                                }
                            }
                        }
                        CheckValues(newValue);
                    }
                }
                catch (Exception ex)
                {
                    Logger objLogger = new Logger();
                    objLogger.Log(ex);
                    System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                    CheckValues(Constants.i32NotAvailable);
                }
            }
        }

        // <summary>
        // Getter für die Liste der Werte.
        // </summary>
        public List<String> FormatedValueList
        {
            // Returns the internal list itself, so changes made through it alter what CheckValues
            // accepts.
            get { return objFormatedValueList; }
        }

        // <summary>
        // Aktualisiert alle Werte des TIM-Ausgabeparameters aufgrund des Eigenschaftswertes.
        // </summary>
        // <param name="newIntegerValue">neuer ganzzahliger Wert</param>
        private void CheckValues(Int32 newIntegerValue)
        {
            // The single place where the integer is stored and the other forms are rebuilt from
            // it: hex first, because the ASCII and decimal texts are derived from the hex string,
            // then the formatted text and date.
            try
            {
                if (newIntegerValue != iValue)
                {
                    // iValue is stored before the rebuild; if anything below throws, the catch
                    // resets it to unavailable through SetErrorValues.
                    iValue = newIntegerValue;
                    // Hex-Wert
                    if (iValue != Constants.i32NotAvailable)
                    {
                        if (DataTyp == TIMValueTyp.Date)
                        {
                            // Splits the eight-digit integer into four two-digit pieces: 12345678
                            // gives 12, 34, 56, 78, and the hex string becomes 12345678, the same
                            // digits.
                            Int32 iYear = iValue / 1000000;
                            Int32 iMonth = (iValue - (iYear * 1000000)) / 10000;
                            Int32 iDay = (iValue - (iYear * 1000000) - (iMonth * 10000)) / 100;
                            Int32 iValueE = iValue - (iYear * 1000000) - (iMonth * 10000) - (iDay * 100);

                            String strYear = iYear.ToString("00");
                            String strMonth = iMonth.ToString("00");
                            String strDay = iDay.ToString("00");
                            String strValue = iValueE.ToString("00");

                            strIntelHex = strYear + strMonth + strDay + strValue;
                        }
                        else
                        {
                            // int2Hex pads to two characters per used byte, big-endian.
                            strIntelHex = Converter.int2Hex(iValue, NumberOfUsedBytes * 2, Endian.big);
                        }
                        // formatierter Wert
                        if (DataTyp == TIMValueTyp.ASCIIValue)
                        {
                            strFormatedValue = Converter.sHexToChar(strIntelHex);
                        }
                        else if (DataTyp == TIMValueTyp.DezValue)
                        {
                            // The decimal text is read back from the hex string rather than taken
                            // from iValue.
                            strFormatedValue = ((Int32)Converter.sHex2UINT32(strIntelHex, Endian.big)).ToString();
                        }
                        else
                        {
                            Int32 iYear = iValue / 1000000;
                            Int32 iMonth = (iValue - (iYear * 1000000)) / 10000;
                            Int32 iDay = (iValue - (iYear * 1000000) - (iMonth * 10000)) / 100;
                            Int32 iValueE = iValue - (iYear * 1000000) - (iMonth * 10000) - (iDay * 100);
                            
                            // Rebuilds the date from the same pieces, the first two forming the
                            // year; a day that does not exist in that month throws
                            // ArgumentOutOfRangeException and ends in the catch.
                            objDate = new DateTime(iYear * 100 + iMonth, iDay, iValueE);

                            // Shown as yyyy-MM-dd, the same layout the FormatedValue setter
                            // parses.
                            strFormatedValue = objDate.Year.ToString("0000") + "-" +
                                objDate.Month.ToString("00") + "-" +
                                objDate.Day.ToString("00");
                        }
                        if (UseValidList)
                        {
                            // Values whose text is not in the list are replaced by the unavailable
                            // state.
                            if (!objFormatedValueList.Contains(strFormatedValue))
                            {
                                SetErrorValues();
                            }
                        }
                    }
                    // wenn der integer-Wert = 'nicht verfügbar' ist: alle anderen Werte auf 'nicht verfügbar' setzen
                    else
                    {
                        SetErrorValues();
                    }
                    // Events fire only when the integer changed, including a change that ended in
                    // the unavailable state.
                    NotifiyPropertyChanged();
                }
            }
            catch (Exception ex)
            {
                Logger objLogger = new Logger();
                objLogger.Log(ex);
                System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message + " in: " + ex.StackTrace);
                SetErrorValues();
                NotifiyPropertyChanged();
            }
        }

        /// <summary>
        /// Puts every form into the unavailable state also set by LoadKonstruktor: no date,
        /// i32NotAvailable, n.a., and FF per byte. It raises no event itself; callers follow it
        /// with NotifiyPropertyChanged.
        /// </summary>
        private void SetErrorValues()
        {
            objDate = DateTime.FromBinary(0);
            iValue = Constants.i32NotAvailable;
            strFormatedValue = NAKennung;
            strIntelHex = "";
            for (int i = 0; i < NumberOfUsedBytes; i++)
            {
                strIntelHex += "FF";
            }
        }

        private void NotifiyPropertyChanged()
        {
            // Both names are raised on every change because one integer change alters every form;
            // Date is raised only for date values.
            NotifyPropertyChanged("FormatedValue");
            NotifyPropertyChanged("HexValue");
            if (DataTyp == TIMValueTyp.Date)
                NotifyPropertyChanged("Date");
        }
    }
}

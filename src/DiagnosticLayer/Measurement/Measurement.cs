/*
 * Holds diagnostic measurement data in change-notifying objects: signal states, port descriptions,
 * a list of active reason IDs and numeric values with derived display strings. Every class
 * implements INotifyPropertyChanged through the same private pair, where SendPropertyChanged
 * forwards to NotifyPropertyChanged, which raises the event. Every setter raises only when the new
 * value differs from the stored one, so assigning an unchanged value is silent. The container
 * classes hold FlexSignal instances, each owning a FLEXport, and a change inside one of these
 * raises the event only on the object that changed, not on its owners. MeasurementValue alone
 * derives state: setting Value recomputes a scaled integer, and setting Value or State rebuilds
 * two display strings that raise their own notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VALLAREX.BasicApplicationLayer.Defines;


namespace VALLAREX.DiagnosticLayer.Measurement
{
    /// <summary>
    /// Reports one signal's state. It starts at NotAvailable, so a fresh instance shows no data
    /// until a real state is assigned.
    /// </summary>
    public class CANSignal : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for SignalState. It is written only through the property, so that each
        /// change is announced.
        /// </summary>
        private SignalStates objSignalState;


        /// <summary>
        /// Raises PropertyChanged with the given name when at least one handler is attached. With
        /// no subscribers the call does nothing.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Forwarding wrapper used by every setter. The string passed must be the exact property
        /// name, because that is what listeners receive in PropertyChangedEventArgs.PropertyName.
        /// </summary>
        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// CANSignal Constructor
        /// </summary>
        public CANSignal()
        {
            objSignalState = SignalStates.NotAvailable;
        }

        public SignalStates SignalState
        {
            get { return objSignalState; }
            set
            {
                // Comparing first means that reassigning the current state raises no event, so
                // listeners see only real transitions.
                if (objSignalState != value)
                {
                    objSignalState = value;

                    this.SendPropertyChanged("SignalState");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }

    /// <summary>
    /// Describes one port's configuration: a high-side flag, an inversion flag and two text labels.
    /// The defaults are high side active, not inverted and empty labels.
    /// </summary>
    public class FLEXport : INotifyPropertyChanged
    {
        private bool bHiSideActive;

        private bool bInverted;

        private string strPortName;

        private string strPlugDescription;


        /// <summary>
        /// Notify property changed event
        /// </summary>
        /// <param name="info"></param>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// FLEXport Constructor
        /// </summary>
        public FLEXport()
        {
            // The flag is assigned directly, while the other three go through their setters. No
            // handler can be attached yet inside the constructor, so none of these assignments
            // raises an event.
            bHiSideActive = true;
            Inverted = false;
            // The string fields start as null, so these setters do store "" (string != compares
            // content, and null differs from ""). PortName and PlugDescription therefore never
            // read as null unless a caller later assigns null.
            PortName = "";
            PlugDescription = "";
        }

        public bool HiSideActive
        {
            get { return bHiSideActive; }
            set
            {
                if (bHiSideActive != value)
                {
                    bHiSideActive = value;

                    this.SendPropertyChanged("HiSideActive");
                }
            }
        }

        public bool Inverted
        {
            get { return bInverted; }
            set
            {
                if (bInverted != value)
                {
                    bInverted = value;

                    this.SendPropertyChanged("Inverted");
                }
            }
        }

        public string PortName
        {
            get { return strPortName; }
            set
            {
                // String inequality compares characters, not references, so assigning an equal but
                // separate string instance raises nothing.
                if (strPortName != value)
                {
                    strPortName = value;

                    this.SendPropertyChanged("PortName");
                }
            }
        }

        public string PlugDescription
        {
            get { return strPlugDescription; }
            set
            {
                if (strPlugDescription != value)
                {
                    strPlugDescription = value;

                    this.SendPropertyChanged("PlugDescription");
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
    }



    /// <summary>
    /// Pairs a signal state with the port it belongs to. Each instance creates its own FLEXport, so
    /// Port is never null unless a caller assigns null.
    /// </summary>
    public class FlexSignal : INotifyPropertyChanged
    {
        private SignalStates objSignalState;

        private FLEXport objPort;

        /// <summary>
        /// Notify property changed event
        /// </summary>
        /// <param name="info"></param>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }
        /// <summary>
        /// FlexSignal Constructor
        /// </summary>
        public FlexSignal()
        {
            objSignalState = SignalStates.NotAvailable;
            // A fresh FLEXport per signal means that no two signals share a port object unless a
            // caller assigns the same instance to both.
            objPort = new FLEXport();
        }

        public SignalStates SignalState
        {
            get { return objSignalState; }
            set
            {
                if (objSignalState != value)
                {
                    objSignalState = value;

                    this.SendPropertyChanged("SignalState");
                }
            }
        }

        public FLEXport Port
        {
            get { return objPort; }
            set
            {
                // FLEXport does not override equality, so this is a reference check. Replacing the
                // port with another object raises "Port" even if all its values match. Editing the
                // current port's properties raises the event on the FLEXport only, not here.
                if (objPort != value)
                {
                    objPort = value;
                    this.SendPropertyChanged("Port");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }

    /// <summary>
    /// Holds eight independent SignalStates values, all starting at NotAvailable. There is no link
    /// between them, so setting one never changes another.
    /// </summary>
    public class PushButtonStates : INotifyPropertyChanged
    {
        private SignalStates objR;
        private SignalStates objN;
        private SignalStates objD;
        private SignalStates objGear1;
        private SignalStates objGear2;
        private SignalStates objGear3;
        private SignalStates objRS;
        private SignalStates objNS;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// PushButtonStates Constructor
        /// </summary>
        public PushButtonStates()
        {
            objR = SignalStates.NotAvailable;
            objN = SignalStates.NotAvailable;
            objD = SignalStates.NotAvailable;
            objGear1 = SignalStates.NotAvailable;
            objGear2 = SignalStates.NotAvailable;
            objGear3 = SignalStates.NotAvailable;

            objRS = SignalStates.NotAvailable;
            objNS = SignalStates.NotAvailable;
        }

        public SignalStates RS
        {
            get { return objRS; }
            set
            {
                if (objRS != value)
                {
                    objRS = value;

                    this.SendPropertyChanged("RS");
                }
            }
        }

        public SignalStates NS
        {
            get { return objNS; }
            set
            {
                if (objNS != value)
                {
                    objNS = value;

                    this.SendPropertyChanged("NS");
                }
            }
        }


        public SignalStates R
        {
            get { return objR; }
            set
            {
                if (objR != value)
                {
                    objR = value;

                    this.SendPropertyChanged("R");
                }
            }
        }

        public SignalStates N
        {
            get { return objN; }
            set
            {
                if (objN != value)
                {
                    objN = value;

                    this.SendPropertyChanged("N");
                }
            }
        }

        public SignalStates D
        {
            get { return objD; }
            set
            {
                if (objD != value)
                {
                    objD = value;

                    this.SendPropertyChanged("D");
                }
            }
        }

        /// <summary>
        /// Key1, Key2 and Key3 read and write the fields objGear1 to objGear3. The event names
        /// follow the property names, not the field names, so listeners must filter on "Key1" and
        /// so on.
        /// </summary>
        public SignalStates Key1
        {
            get { return objGear1; }
            set
            {
                if (objGear1 != value)
                {
                    objGear1 = value;

                    this.SendPropertyChanged("Key1");
                }
            }
        }

        public SignalStates Key2
        {
            get { return objGear2; }
            set
            {
                if (objGear2 != value)
                {
                    objGear2 = value;

                    this.SendPropertyChanged("Key2");
                }
            }
        }

        public SignalStates Key3
        {
            get { return objGear3; }
            set
            {
                if (objGear3 != value)
                {
                    objGear3 = value;

                    this.SendPropertyChanged("Key3");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }

    /// <summary>
    /// Carries a state and a preformatted string with no link between them. Unlike
    /// MeasurementValue, changing State here does not rewrite FromatedValue, so the caller must set
    /// both.
    /// </summary>
    public class MeasurementString : INotifyPropertyChanged
    {
        private MeasurementValueState objState;

        private string strFromatedValue;


        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// MeasurementString Constructor
        /// </summary>
        public MeasurementString()
        {
            objState = MeasurementValueState.NotAvailable;
            // Starts as String.Empty, so FromatedValue is never null until a caller assigns null.
            strFromatedValue = String.Empty;
        }

        public MeasurementValueState State
        {
            get { return objState; }

            set
            {
                if (value != objState)
                {
                    objState = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        public string FromatedValue
        {
            get { return strFromatedValue; }
            set
            {
                // Comparison is by content, so sending the same text again raises nothing.
                if (value != strFromatedValue)
                {
                    strFromatedValue = value;
                    this.SendPropertyChanged("FromatedValue");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

    }

    /// <summary>
    /// Stores a raw integer Value together with a scaling divisor and two limits, and derives
    /// ScaledValue plus two display strings from them. Only the Value and State setters trigger the
    /// derivation. Changes to DisplayScaling, LowerLimit and UpperLimit show only after the next
    /// Value or State change.
    /// </summary>
    public class MeasurementValue : INotifyPropertyChanged
    {
        private MeasurementValueState objState;

        private string strFromatedValue;

        private string strFromatedScaledValue;

        private string strUnit;

        /// <summary>
        /// The raw value. It starts at Constants.i32NotAvailable, the same constant used for the
        /// default lower limit.
        /// </summary>
        private int dValue;

        /// <summary>
        /// Divisor for ScaledValue. It defaults to 20, so a raw 1234 becomes 61.
        /// </summary>
        private double dScaling;

        /// <summary>
        /// Cached quotient of dValue divided by dScaling. It is refreshed only in the Value setter
        /// and keeps its last result while dScaling is 0.
        /// </summary>
        private int iScaledValue;

        /// <summary>
        /// Together with dUpperLImit, this sets the inclusive range that the raw dValue, not the
        /// scaled value, must fall within for FormatedScaledValue to show a number.
        /// </summary>
        private int dLowerLimit;

        private int dUpperLImit;


        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// MeasurementValue Constructor
        /// </summary>
        public MeasurementValue()
        {
            strUnit = "";
            dValue = Constants.i32NotAvailable;
            dLowerLimit = Constants.i32NotAvailable;
            // With the default divisor of 20, the 500000 upper bound means scaled values up to
            // 25000 can be displayed.
            dUpperLImit = 500000;
            dScaling = 20;
            objState = MeasurementValueState.NotAvailable;
            // strFromatedScaledValue is left null here, so FormatedScaledValue reads null until
            // the first State or Value change runs CreateFormatedValue.
            strFromatedValue = "";
        }


        public MeasurementValueState State
        {
            get { return objState; }

            set
            {
                if (value != objState)
                {
                    objState = value;
                    // "State" is raised before the strings are rebuilt. A handler reacting to it
                    // still reads the previous FromatedValue and FormatedScaledValue, and the
                    // rebuilt strings arrive later as their own events.
                    this.SendPropertyChanged("State");
                    // Reformatting reuses the cached iScaledValue; it is not recomputed here.
                    CreateFormatedValue();
                }
            }
        }

        public double DisplayScaling
        {
            get { return dScaling; }
            set
            {
                // Only stores the divisor. ScaledValue and the display strings keep the old
                // scaling until Value next changes, and assigning the same Value again does not
                // count as a change.
                if (value != dScaling)
                {
                    dScaling = value;

                    this.SendPropertyChanged("DisplayScaling");
                }
            }
        }

        public string FromatedValue
        {
            get { return strFromatedValue; }
            set
            {
                // Callers can overwrite this text directly, but the next CreateFormatedValue call
                // replaces it.
                if (value != strFromatedValue)
                {
                    strFromatedValue = value;
                    this.SendPropertyChanged("FromatedValue");
                }
            }
        }

        public string FormatedScaledValue
        {
            get { return strFromatedScaledValue; }
            set
            {
                // As with FromatedValue, any text set here lasts only until the next State or
                // Value change reformats it.
                if (value != strFromatedScaledValue)
                {
                    strFromatedScaledValue = value;
                    this.SendPropertyChanged("FormatedScaledValue");
                }
            }
        }

        public string Unit
        {
            get { return strUnit; }
            set
            {
                if (value != strUnit)
                {
                    strUnit = value;
                    this.SendPropertyChanged("Unit");
                }
            }
        }

        public int Value
        {
            get { return dValue; }
            set
            {
                if (value != dValue)
                {
                    dValue = value;

                    // "Value" is raised before iScaledValue is updated, so a handler that reads
                    // ScaledValue inside this event still sees the old quotient.
                    this.SendPropertyChanged("Value");

                    // A zero divisor would make the double division yield infinity or NaN, so the
                    // division is skipped and iScaledValue keeps its previous result.
                    if(dScaling != 0)
                    {
                        // The cast truncates toward zero: 1234 / 20 = 61.7 becomes 61, and -50 /
                        // 20 = -2.5 becomes -2.
                        iScaledValue = ((int)((double)dValue / dScaling));
                    }

                    CreateFormatedValue();

                }
            }
        }

        /// <summary>
        /// Read-only and without its own notification. Listeners learn of a new quotient through
        /// FormatedScaledValue, and only when that text changes.
        /// </summary>
        public int ScaledValue
        {
            get { return iScaledValue; }
        }

        public int LowerLimit
        {
            get { return dLowerLimit; }
            set
            {
                // Changing a limit does not reformat. FormatedScaledValue reflects the new range
                // only after the next State or Value change.
                if (value != dLowerLimit)
                {
                    dLowerLimit = value;
                    this.SendPropertyChanged("LowerLimit");
                }
            }
        }

        public int UpperLimit
        {
            get { return dUpperLImit; }
            set
            {
                if (value != dUpperLImit)
                {
                    dUpperLImit = value;
                    this.SendPropertyChanged("UpperLimit");
                }
            }
        }

    
        /// <summary>
        /// Rebuilds both strings from State, dValue and iScaledValue. Faulty and NotAvailable
        /// replace any number with fixed text, and every other state shows numbers. Each string is
        /// assigned through its property, so an event is raised only when the text actually
        /// changes.
        /// </summary>
        private void CreateFormatedValue()
        {
            if (State == MeasurementValueState.Faulty)
            {
                this.FromatedValue = "faulty";
                this.FormatedScaledValue = "faulty";
            }
            else if (State == MeasurementValueState.NotAvailable)
            {
                this.FromatedValue = "n.a.";
                this.FormatedScaledValue = "n.a.";
            }
            else
            {
                this.FromatedValue = dValue.ToString();

                // The range check uses the raw value and is inclusive at both ends. With the
                // default divisor and upper limit, and a lower limit at or below 1234, Value 1234
                // shows "61". Value 600000 shows "600000" as the raw string but "n.a." as the
                // scaled string, because it exceeds 500000.
                if (dValue >= dLowerLimit && dValue <= dUpperLImit)
                {
                    this.FormatedScaledValue = iScaledValue.ToString();
                }
                else
                    this.FormatedScaledValue = "n.a.";
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }

    /// <summary>
    /// Keeps the set of currently active reason IDs in one list, which SetValue keeps free of
    /// duplicates. The list is edited in place, so each change raises "PreventativeList" with an
    /// unchanged reference, and listeners must re-read its contents.
    /// </summary>
    public class PreventativeReason : INotifyPropertyChanged
    {
        private List<Int32> objPreventativeList;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// PreventativeReason Constructor
        /// </summary>
        public PreventativeReason()
        {
            objPreventativeList = new List<int>();
        }

        /// <summary>
        /// The getter hands out the live list, so adding or removing through it directly skips the
        /// duplicate check and raises no event. Assigning a list raises the event only when it is a
        /// different reference. Assigning null makes Reset, SetValue and ResetValue throw
        /// NullReferenceException.
        /// </summary>
        public List<Int32> PreventativeList
        {
            get { return objPreventativeList; }
            set
            {
                if (objPreventativeList != value)
                {
                    objPreventativeList = value;
                    this.SendPropertyChanged("PreventativeList");
                }
            }
        }

        /// <summary>
        /// resets the values to "OFF"
        /// </summary>
        public void Reset()
        {
            // Clears in place and always raises the event, even when the list was already empty.
            this.PreventativeList.Clear();
            this.SendPropertyChanged("PreventativeList");
        }

        /// <summary>
        /// sets a message to "ON"
        /// </summary>
        /// <param name="iD"></param>
        public void SetValue(Int32 iD)
        {
            // The Contains check keeps duplicates out, so setting an ID that is already active
            // changes nothing and raises nothing.
            if (!this.PreventativeList.Contains(iD))
            {
                this.PreventativeList.Add(iD);
                this.SendPropertyChanged("PreventativeList");
            }
        }

        /// <summary>
        /// sets a message to "OFF"
        /// </summary>
        /// <param name="iD"></param>
        public void ResetValue(Int32 iD)
        {
            // List.Remove removes only the first match. Because SetValue never adds a duplicate,
            // this clears the ID fully, but a list with repeated IDs assigned through the setter
            // would keep the other copies.
            if (this.PreventativeList.Contains(iD))
            {
                this.PreventativeList.Remove(iD);
                this.SendPropertyChanged("PreventativeList");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }
}

namespace VALLAREX.DiagnosticLayer.Measurement
{
    /// <summary>
    /// Ten independent SignalStates values, all starting at NotAvailable. Each property raises an
    /// event named exactly after itself, and setting one never affects another.
    /// </summary>
    public class SolenoidValves : INotifyPropertyChanged
    {
        private SignalStates objEK;

        private SignalStates objDK;

        private SignalStates objSK;

        private SignalStates objPB;

        private SignalStates objRBK;

        private SignalStates objTB;

        private SignalStates objWP;

        private SignalStates objWR;

        private SignalStates objRBG;

        private SignalStates objEO;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// SolenoidValves Constructor
        /// </summary>
        public SolenoidValves()
        {
            objEK = SignalStates.NotAvailable;
            objDK = SignalStates.NotAvailable;
            objSK = SignalStates.NotAvailable;
            objPB = SignalStates.NotAvailable;
            objRBK = SignalStates.NotAvailable;
            objTB = SignalStates.NotAvailable;
            objWP = SignalStates.NotAvailable;
            objWR = SignalStates.NotAvailable;
            objRBG = SignalStates.NotAvailable;
            objEO = SignalStates.NotAvailable;
        }

        public SignalStates EO
        {
            get { return objEO; }
            set
            {
                if (objEO != value)
                {
                    objEO = value;

                    this.SendPropertyChanged("EO");
                }
            }
        }

        public SignalStates EK
        {
            get { return objEK; }
            set
            {
                if (objEK != value)
                {
                    objEK = value;

                    this.SendPropertyChanged("EK");
                }
            }
        }

        public SignalStates DK
        {
            get { return objDK; }
            set
            {
                if (objDK != value)
                {
                    objDK = value;

                    this.SendPropertyChanged("DK");
                }
            }
        }

        public SignalStates SK
        {
            get { return objSK; }
            set
            {
                if (objSK != value)
                {
                    objSK = value;

                    this.SendPropertyChanged("SK");
                }
            }
        }

        public SignalStates PB
        {
            get { return objPB; }
            set
            {
                if (objPB != value)
                {
                    objPB = value;

                    this.SendPropertyChanged("PB");
                }
            }
        }

        public SignalStates RBK
        {
            get { return objRBK; }
            set
            {
                if (objRBK != value)
                {
                    objRBK = value;

                    this.SendPropertyChanged("RBK");

                }
            }
        }

        public SignalStates TB
        {
            get { return objTB; }
            set
            {
                if (objTB != value)
                {
                    objTB = value;

                    this.SendPropertyChanged("TB");
                }
            }
        }

        public SignalStates WP
        {
            get { return objWP; }
            set
            {
                if (objWP != value)
                {
                    objWP = value;

                    this.SendPropertyChanged("WP");
                }
            }
        }

        public SignalStates WR
        {
            get { return objWR; }
            set
            {
                if (objWR != value)
                {
                    objWR = value;

                    this.SendPropertyChanged("WR");
                }
            }
        }

        public SignalStates RBG
        {
            get { return objRBG; }
            set
            {
                if (objRBG != value)
                {
                    objRBG = value;

                    this.SendPropertyChanged("RBG");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


    }


    /// <summary>
    /// Groups eight FlexSignal outputs, each created in the constructor so that none starts as
    /// null. Replacing one raises an event on this object, whereas a change to a signal's own state
    /// or port is raised only by that FlexSignal or its FLEXport.
    /// </summary>
    public class OutputSignales : INotifyPropertyChanged
    {
        private FlexSignal objBRK_SIG;

        private FlexSignal objBSB_OUT;

        private FlexSignal objRG_SIG;

        private FlexSignal objSPD_SIG;

        private FlexSignal objSTRT_ENBL;

        private FlexSignal objTEMP_SIG;

        private FlexSignal objOIL_LVL_SIG;

        private FlexSignal objTACHO_SIG;




        /// <summary>
        /// Notify property changed event
        /// </summary>
        /// <param name="info"></param>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// OutputSignales Constructor
        /// </summary>
        public OutputSignales()
        {
            // Each output gets its own FlexSignal and therefore its own FLEXport, starting with
            // SignalState NotAvailable and the port's default configuration.
            objBRK_SIG = new FlexSignal();
            objBSB_OUT = new FlexSignal();
            objRG_SIG = new FlexSignal();
            objSPD_SIG = new FlexSignal();
            objSTRT_ENBL = new FlexSignal();
            objTEMP_SIG = new FlexSignal();
            objOIL_LVL_SIG = new FlexSignal();
            objTACHO_SIG = new FlexSignal();
        }

        public FlexSignal BRK_SIG
        {
            get { return objBRK_SIG; }
            set
            {
                // Reference comparison: the event fires only when a different FlexSignal object is
                // assigned, regardless of whether its values match.
                if (objBRK_SIG != value)
                {
                    objBRK_SIG = value;

                    this.SendPropertyChanged("BRK_SIG");
                }
            }
        }

        public FlexSignal BSB_OUT
        {
            get { return objBSB_OUT; }
            set
            {
                if (objBSB_OUT != value)
                {
                    objBSB_OUT = value;

                    this.SendPropertyChanged("BSB_OUT");
                }
            }
        }

        public FlexSignal RG_SIG
        {
            get { return objRG_SIG; }
            set
            {
                if (objRG_SIG != value)
                {
                    objRG_SIG = value;

                    this.SendPropertyChanged("RG_SIG");
                }
            }
        }

        public FlexSignal SPD_SIG
        {
            get { return objSPD_SIG; }
            set
            {
                if (objSPD_SIG != value)
                {
                    objSPD_SIG = value;

                    this.SendPropertyChanged("SPD_SIG");
                }
            }
        }

        public FlexSignal STRT_ENBL
        {
            get { return objSTRT_ENBL; }
            set
            {
                if (objSTRT_ENBL != value)
                {
                    objSTRT_ENBL = value;

                    this.SendPropertyChanged("STRT_ENBL");
                }
            }
        }

        public FlexSignal TEMP_SIG
        {
            get { return objTEMP_SIG; }
            set
            {
                if (objTEMP_SIG != value)
                {
                    objTEMP_SIG = value;

                    this.SendPropertyChanged("TEMP_SIG");
                }
            }
        }

        public FlexSignal OIL_LVL_SIG
        {
            get { return objOIL_LVL_SIG; }
            set
            {
                if (objOIL_LVL_SIG != value)
                {
                    objOIL_LVL_SIG = value;

                    this.SendPropertyChanged("OIL_LVL_SIG");
                }
            }
        }

        public FlexSignal TACHO_SIG
        {
            get { return objTACHO_SIG; }
            set
            {
                if (objTACHO_SIG != value)
                {
                    objTACHO_SIG = value;

                    this.SendPropertyChanged("TACHO_SIG");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }

}

namespace VALLAREX.DiagnosticLayer.Measurement
{
    /// <summary>
    /// Groups twenty FlexSignal inputs under the same rules as OutputSignales. All are created up
    /// front, each replacement raises an event here, and changes inside a signal are raised only by
    /// that signal.
    /// </summary>
    public class InputSignales : INotifyPropertyChanged
    {

        private FlexSignal objABS;

        private FlexSignal objANS;

        private FlexSignal objAUC_CON;

        private FlexSignal objBSB_IN;

        private FlexSignal objRETFB_OFF;

        private FlexSignal objFRCD_NEUT;

        private FlexSignal objGEAR_ENBL;

        private FlexSignal objKD;

        private FlexSignal objRG_ENBL;

        private FlexSignal objLIMP_HOME_V;

        private FlexSignal objLIMP_HOME_R;

        private FlexSignal objSP_SEL_1;

        private FlexSignal objSP_SEL_2;

        private FlexSignal objBSB_ACK;

        private FlexSignal objFB1;

        private FlexSignal objFB2;

        private FlexSignal objFB3;

        private FlexSignal objHB1;

        private FlexSignal objHB2;

        private FlexSignal objHB3;


        /// <summary>
        /// Notify property changed event
        /// </summary>
        /// <param name="info"></param>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(string value)
        {
            this.NotifyPropertyChanged(value);
        }

        /// <summary>
        /// InputSignales Constructor
        /// </summary>
        public InputSignales()
        {
            // Fresh instances per input mean no two inputs share state. A listener that wants a
            // signal's changes must subscribe to that FlexSignal and its Port directly, and
            // subscribe again after the property is replaced.
            objABS = new FlexSignal();
            objANS = new FlexSignal();
            objAUC_CON = new FlexSignal();
            objBSB_IN = new FlexSignal();
            objRETFB_OFF = new FlexSignal();
            objFRCD_NEUT = new FlexSignal();
            objGEAR_ENBL = new FlexSignal();
            objKD = new FlexSignal();
            objRG_ENBL = new FlexSignal();
            objLIMP_HOME_V = new FlexSignal();
            objLIMP_HOME_R = new FlexSignal();
            objSP_SEL_1 = new FlexSignal();
            objSP_SEL_2 = new FlexSignal();
            objBSB_ACK = new FlexSignal();
            objFB1 = new FlexSignal();
            objFB2 = new FlexSignal();
            objFB3 = new FlexSignal();
            objHB1 = new FlexSignal();
            objHB2 = new FlexSignal();
            objHB3 = new FlexSignal();
        }

        public FlexSignal ABS
        {
            get { return objABS; }
            set
            {
                // Like every setter here, this compares references, so assigning the same
                // FlexSignal again is silent.
                if (objABS != value)
                {
                    objABS = value;

                    this.SendPropertyChanged("ABS");
                }
            }
        }

        public FlexSignal ANS
        {
            get { return objANS; }
            set
            {
                if (objANS != value)
                {
                    objANS = value;

                    this.SendPropertyChanged("ANS");
                }
            }
        }

        public FlexSignal AUC_CON
        {
            get { return objAUC_CON; }
            set
            {
                if (objAUC_CON != value)
                {
                    objAUC_CON = value;

                    this.SendPropertyChanged("AUC_CON");
                }
            }
        }

        public FlexSignal BSB_IN
        {
            get { return objBSB_IN; }
            set
            {
                if (objBSB_IN != value)
                {
                    objBSB_IN = value;

                    this.SendPropertyChanged("BSB_IN");
                }
            }
        }

        public FlexSignal RETFB_OFF
        {
            get { return objRETFB_OFF; }
            set
            {
                if (objRETFB_OFF != value)
                {
                    objRETFB_OFF = value;

                    this.SendPropertyChanged("RETFB_OFF");
                }
            }
        }

        public FlexSignal FRCD_NEUT
        {
            get { return objFRCD_NEUT; }
            set
            {
                if (objFRCD_NEUT != value)
                {
                    objFRCD_NEUT = value;

                    this.SendPropertyChanged("FRCD_NEUT");
                }
            }
        }

        public FlexSignal GEAR_ENBL
        {
            get { return objGEAR_ENBL; }
            set
            {
                if (objGEAR_ENBL != value)
                {
                    objGEAR_ENBL = value;

                    this.SendPropertyChanged("GEAR_ENBL");
                }
            }
        }

        public FlexSignal KD
        {
            get { return objKD; }
            set
            {
                if (objKD != value)
                {
                    objKD = value;

                    this.SendPropertyChanged("KD");
                }
            }
        }

        public FlexSignal RG_ENBL
        {
            get { return objRG_ENBL; }
            set
            {
                if (objRG_ENBL != value)
                {
                    objRG_ENBL = value;

                    this.SendPropertyChanged("RG_ENBL");
                }
            }
        }

        public FlexSignal LIMP_HOME_V
        {
            get { return objLIMP_HOME_V; }
            set
            {
                if (objLIMP_HOME_V != value)
                {
                    objLIMP_HOME_V = value;

                    this.SendPropertyChanged("LIMP_HOME_V");
                }
            }
        }

        public FlexSignal LIMP_HOME_R
        {
            get { return objLIMP_HOME_R; }
            set
            {
                if (objLIMP_HOME_R != value)
                {
                    objLIMP_HOME_R = value;

                    this.SendPropertyChanged("LIMP_HOME_R");
                }
            }
        }

        public FlexSignal SP_SEL_1
        {
            get { return objSP_SEL_1; }
            set
            {
                if (objSP_SEL_1 != value)
                {
                    objSP_SEL_1 = value;

                    this.SendPropertyChanged("SP_SEL_1");
                }
            }
        }

        public FlexSignal SP_SEL_2
        {
            get { return objSP_SEL_2; }
            set
            {
                if (objSP_SEL_2 != value)
                {
                    objSP_SEL_2 = value;

                    this.SendPropertyChanged("SP_SEL_2");
                }
            }
        }

        public FlexSignal BSB_ACK
        {
            get { return objBSB_ACK; }
            set
            {
                if (objBSB_ACK != value)
                {
                    objBSB_ACK = value;

                    this.SendPropertyChanged("BSB_ACK");
                }
            }
        }

        public FlexSignal FB1
        {
            get { return objFB1; }
            set
            {
                if (objFB1 != value)
                {
                    objFB1 = value;

                    this.SendPropertyChanged("FB1");
                }
            }
        }

        public FlexSignal FB2
        {
            get { return objFB2; }
            set
            {
                if (objFB2 != value)
                {
                    objFB2 = value;

                    this.SendPropertyChanged("FB2");
                }
            }
        }

        public FlexSignal FB3
        {
            get { return objFB3; }
            set
            {
                if (objFB3 != value)
                {
                    objFB3 = value;

                    this.SendPropertyChanged("FB3");
                }
            }
        }

        public FlexSignal HB1
        {
            get { return objHB1; }
            set
            {
                if (objHB1 != value)
                {
                    objHB1 = value;

                    this.SendPropertyChanged("HB1");
                }
            }
        }

        public FlexSignal HB2
        {
            get { return objHB2; }
            set
            {
                if (objHB2 != value)
                {
                    objHB2 = value;

                    this.SendPropertyChanged("HB2");
                }
            }
        }

        public FlexSignal HB3
        {
            get { return objHB3; }
            set
            {
                if (objHB3 != value)
                {
                    objHB3 = value;

                    this.SendPropertyChanged("HB3");
                }
            }
        }

        /// <summary>
        /// Raised only when one of the twenty signals is replaced, with the property's name as
        /// PropertyName.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// class for handling the sensor status update
    /// </summary>
    public class LoadTransmitterState : INotifyPropertyChanged
    {
        #region Declarations

        /// <summary>
        /// Indexes of the fault bits currently set, in the order they were first seen.
        /// </summary>
        private List<int> objStateList;

        #endregion

        /// <summary>
        /// Constructor for the state object
        /// </summary>
        public LoadTransmitterState()
        {
            this.objStateList = new List<int>();
        }

        /// <summary>
        /// List of faulty sensors
        /// </summary>
        public List<int> StateList
        {
            get
            {
                return this.objStateList;
            }
            set
            {
                if (this.objStateList != value)
                {
                    this.objStateList = value;
                    // Replacing the list makes SetValue and ResetValue act on the new instance
                    // from then on.
                    SendPropertyChanged("StateList");
                }
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Propertychanged handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void SendPropertyChanged(String value)
        {
            this.NotifyPropertyChanged(value);
        }

        #endregion


        /// <summary>
        /// Resets the list
        /// </summary>
        public void Reset()
        {
          this.objStateList.Clear();
          // Raises StateList even when the list was already empty.
          this.SendPropertyChanged("StateList");
        }

        /// <summary>
        /// Adds a sensor type to the faulty sensor list
        /// </summary>
        /// <param name="iD"></param>
        public void SetValue(int iD)
        {
            // Adds only when absent, so an index is never listed twice and a repeated fault bit
            // raises no event.
            if (this.StateList.Contains(iD) == false)
            {
                this.StateList.Add(iD);
                // The event names StateList although the instance stays the same, so listeners
                // have to read its contents again.
                this.SendPropertyChanged("StateList");
            }
        }

        /// <summary>
        /// Removes a sensor type from the faulty sensor list
        /// </summary>
        /// <param name="iD"></param>
        public void ResetValue(int iD)
        {
            // Removing an index that is not listed does nothing and raises no event.
            if (this.StateList.Contains(iD) == true)
            {
                this.StateList.Remove(iD);
                this.SendPropertyChanged("StateList");
            }
        }

    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace VALLAREX.DiagnosticLayer.Measurement.ISO9141
{
    /// <summary>
    /// class for handling the sensor status update
    /// </summary>
    public class TemperatureSensorState : INotifyPropertyChanged
    {
        #region Declarations

        /// <summary>
        /// Indexes of the temperature fault bits currently set, 0 to 7 as fed from window 22h, each
        /// held at most once.
        /// </summary>
        private List<int> objStateList;

        #endregion

        /// <summary>
        /// Constructor for the state object
        /// </summary>
        public TemperatureSensorState()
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
            // Adds only when absent, so a repeated fault bit neither duplicates the index nor
            // raises an event.
            if (this.StateList.Contains(iD) == false)
            {
                this.StateList.Add(iD);

                // The list instance is unchanged, so listeners have to read its contents again.
                SendPropertyChanged("StateList");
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

                SendPropertyChanged("StateList");
            }
        }

    }
}

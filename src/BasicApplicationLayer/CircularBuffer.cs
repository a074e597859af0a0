/*
 * Keeps a most-recently-used list of file paths, newest first and capped at MaxLength entries. Add
 * puts a value at the front and trims the tail. It then rebuilds the list, keeping only entries
 * whose text names an existing file, and raises PropertyChanged for CompleteBuffer. Reading
 * CompleteBuffer runs the same rebuild. Errors are logged rather than thrown.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace VALLAREX.BasicApplicationLayer
{
    public class CircularBuffer : BaseClass, INotifyPropertyChanged
    {
        private int iMaxLength;
        private ObservableCollection<object> objInternalBuffer;

        public event PropertyChangedEventHandler PropertyChanged;

        public CircularBuffer()
        {
            objInternalBuffer = new ObservableCollection<object>();
            iMaxLength = 10;
        }

        private void sendPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        public ObservableCollection<object> CompleteBuffer
        {
            // Each read swaps in a new collection, so a reference taken earlier does not see later
            // changes.
            get { ValidateBuffer(); return objInternalBuffer; }            
        }

        public int MaxLength
        {
            get { return iMaxLength; }
            // Lowering the limit trims at once but raises no PropertyChanged.
            set { iMaxLength = value; CheckLength(); }
        }

        public void Add(object value)
        {
            try
            {
                // Contains uses Equals, so a path string that is already present is moved to the
                // front instead of being added twice.
                if (!objInternalBuffer.Contains(value))
                {
                    objInternalBuffer.Insert(0, value);
                    if (objInternalBuffer.Count > iMaxLength)
                    {
                        // With MaxLength 3 and three entries, adding a new path makes four, so the
                        // oldest entry, at index 3, is dropped.
                        CheckLength();
                    }
                }
                else
                {
                    objInternalBuffer.Remove(value);
                    objInternalBuffer.Insert(0, value);
                }

                ValidateBuffer();
                sendPropertyChanged("CompleteBuffer");
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
            }
        }

        private void ValidateBuffer()
        {
            try
            {
                ObservableCollection<object> objBuffer = new ObservableCollection<object>();
                for (int i = 0; i < objInternalBuffer.Count; i++)
                {
                    // Entries are stored back as their string form, not as the original object.
                    string sValue = objInternalBuffer[i].ToString();
                    if (File.Exists(sValue))
                        objBuffer.Add(sValue);
                }

                objInternalBuffer = objBuffer;
            }
            catch (Exception ex) 
            {
                objLogger.Log(ex);
            }
        }

        private void CheckLength()
        {
            try
            {
                while (objInternalBuffer.Count > iMaxLength)
                {                    
                    // Index iMaxLength is the oldest entry past the limit. A negative limit makes
                    // this throw, and the exception is logged.
                    objInternalBuffer.Remove(objInternalBuffer[iMaxLength]);
                }
            }
            catch (Exception ex)
            {
                objLogger.Log(ex);
            }
        }
    }
}

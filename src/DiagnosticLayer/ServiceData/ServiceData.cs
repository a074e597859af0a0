/*
 * Pairs a list of ServiceDataItem entries with a validity flag that callers set themselves.
 */
using System;
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ServiceData
{
    public class ServiceData
    {
        private List<ServiceDataItem> data;
        /// <summary>
        /// Nothing here derives this flag from Data; it stays false until a caller sets it.
        /// </summary>
        private Boolean dataIsValid = false;

        public Boolean DataIsValid
        {
            get
            {
                return dataIsValid;
            }
            set
            {
                dataIsValid = value;
            }
        }

        public List<ServiceDataItem> Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public ServiceData()
        {
            // The list starts empty. The setter still accepts null, after which Data returns null.
            Data = new List<ServiceDataItem>();
            DataIsValid = false;
        }
    }
}

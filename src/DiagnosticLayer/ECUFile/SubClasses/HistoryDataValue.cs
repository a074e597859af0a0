/*
 * Records one history event: ID, occurrence counter, timestamp, vehicle and product mileage,
 * system time split into hours, minutes and seconds, and an information text. The constructor sets
 * every int to Constants.i32NotAvailable and the text to strNotAvailable. The timestamp is the
 * exception and gets the local time at construction.
 */
using System;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class HistoryDataValue
    {
        private int iEventID;
        private int iEventCounter;
        private DateTime EventDateTime;
        private int iMileageVehicle;
        private int iMileageProduct;
        /// <summary>
        /// The three parts are independent ints with no range check; nothing here carries 60
        /// seconds into a minute.
        /// </summary>
        private int iSystmeHour;
        private int iSystmeMin;
        private int iSystmeSec;

        private string strEventInfo;

        public string EventInformation
        {
            get { return strEventInfo; }
            set { strEventInfo = value; }
        }

        public int SystemSeconds
        {
            get { return iSystmeSec; }
            set { iSystmeSec = value; }
        }

        public int SystemMinutes
        {
            get { return iSystmeMin; }
            set { iSystmeMin = value; }
        }

        public int SystemHours
        {
            get { return iSystmeHour; }
            set { iSystmeHour = value; }
        }

        public int EventCounter
        {
            get { return iEventCounter; }
            set { iEventCounter = value; }
        }

        public int EventID
        {
            get { return iEventID; }
            set { iEventID = value; }
        }

        public int MileageVehicle
        {
            get { return iMileageVehicle; }
            set { iMileageVehicle = value; }
        }

        public int MileageProduct
        {
            get { return iMileageProduct; }
            set { iMileageProduct = value; }
        }

        /// <summary>
        /// This property shares its name with System.DateTime; C# still resolves DateTime.Now in
        /// the constructor to the type's static member.
        /// </summary>
        public DateTime DateTime
        {
            get { return EventDateTime; }
            set { EventDateTime = value; }
        }

        public HistoryDataValue()
        {
            iEventID = Constants.i32NotAvailable;
            iEventCounter = Constants.i32NotAvailable;
            iMileageVehicle = Constants.i32NotAvailable;
            iMileageProduct = Constants.i32NotAvailable;
            iSystmeSec = Constants.i32NotAvailable;
            iSystmeMin = Constants.i32NotAvailable;
            iSystmeHour = Constants.i32NotAvailable;
            strEventInfo = Constants.strNotAvailable;
            // An unfilled record therefore carries its creation time, not a marker, so its
            // timestamp cannot show whether it was loaded.
            EventDateTime = DateTime.Now;
        }
    }
}

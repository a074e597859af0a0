/*
 * Carries the values from comparing a newly uploaded file with an older one for the same unit: the
 * VIN, total mileage and operating hours as doubles, a CAN mileage total and delta as integers,
 * both file names, two upload dates and the last adaption state. It holds no logic of its own.
 * Callers read and write every value through plain properties, and the constructor only puts each
 * member into a known start state.
 */
using System;
using VALLAREX.DiagnosticLayer.AdaptionData;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class ECUFileDeltaInfo : ECUField
    {
        /// <summary>
        /// The constructor does not set this, so VIN reads null until assigned, while both file
        /// names start as empty strings.
        /// </summary>
        private string strVIN;
        private double fTotalMileage;
        private double fTotalOperatingHours;
        private DateTime dtLastUploadDate;
        private string strFilenameNewFile;
        private string strFilenameOldFile;
        private DateTime dtUploadDateOldFile;
        /// <summary>
        /// The CAN total and delta are whole numbers, held apart from the double TotalMileage;
        /// nothing here derives one from the other.
        /// </summary>
        private int fTotalMilageCAN;
        private int fDeltaMilageCAN;
        private DIWAAdaptionStatus strLastAdaptionState;

        public ECUFileDeltaInfo()
        { 
            // Inherited from ECUField; it starts false and nothing in this class sets it true.
            DataIsValid = false;
            fTotalMileage = 0.0;
            fTotalOperatingHours = 0.0;
            // Both dates take the local clock time at construction, so an unassigned date reads as
            // the creation time, not DateTime.MinValue.
            dtLastUploadDate = DateTime.Now;
            strFilenameNewFile = "";
            strFilenameOldFile = "";
            dtUploadDateOldFile = DateTime.Now;
            fTotalMilageCAN = 0;
            fDeltaMilageCAN = 0;
            // Starts as NotAvailable until a caller stores a real state.
            strLastAdaptionState = DIWAAdaptionStatus.NotAvailable;
        }

        public string VIN
        {
            get { return strVIN; }
            set { strVIN = value; }
        }
    
        public string FilenameNewFile
        {
            get { return strFilenameNewFile; }
            set { strFilenameNewFile = value; }
        }

        public string FilenameOldFile
        {
            get { return strFilenameOldFile; }
            set { strFilenameOldFile = value; }
        }

        public double TotalMileage
        {
            get { return fTotalMileage; }
            set { fTotalMileage = value; }
        }

        public double TotalOperatingHours
        {
            get { return fTotalOperatingHours; }
            set { fTotalOperatingHours = value; }
        }

        public int TotalMilageCAN
        {
            get { return fTotalMilageCAN; }
            set { fTotalMilageCAN = value; }
        }

        public int DeltaMilageCAN
        {
            get { return fDeltaMilageCAN; }
            set { fDeltaMilageCAN = value; }
        }

        public DIWAAdaptionStatus LastAdaptionState
        {
            get { return strLastAdaptionState; }
            set { strLastAdaptionState = value; }
        }

        public DateTime LastUploadDate
        {
            get { return dtLastUploadDate; }
            set { dtLastUploadDate = value; }
        }

        public DateTime UploadDateOldFile
        {
            get { return dtUploadDateOldFile; }
            set { dtUploadDateOldFile = value; }
        }
    }
}

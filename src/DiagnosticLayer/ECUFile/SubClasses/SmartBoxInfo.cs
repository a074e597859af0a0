/*
 * An ECUField holding vehicle and device details: vehicle name, VIN and version, platform numbers
 * for axle, dynamic tyre radius and mileage, and IMEI, platform and phone identifiers. Strings
 * start at Constants.strNotAvailable and ints at Constants.i32NotAvailable. Setters only store
 * values, with no format or range checks.
 */
using VALLAREX.BasicApplicationLayer.Defines;
using System;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class SmartBoxInfo : ECUField
    {
        private string strVehicleName;
        private string strVehicleVIN;
        /// <summary>
        /// Stored as an int, so only Constants.i32NotAvailable marks a version that was never read.
        /// </summary>
        private int iVersion;
        // Platform vars
        private int iAxle;
        /// <summary>
        /// Exposed as DynamicTyreRadius; stored as given, with no unit conversion here.
        /// </summary>
        private int iRdyn;
        private int iMileage;
        /// <summary>
        /// Kept as text, so leading zeros survive.
        /// </summary>
        private string strIMEI;
        private string strPlatform;
        private string strPhoneIdent;

        public SmartBoxInfo()
        {
            strVehicleName = Constants.strNotAvailable;
            strVehicleVIN = Constants.strNotAvailable;
            strPlatform = Constants.strNotAvailable;
            strPhoneIdent = Constants.strNotAvailable;
            iVersion = Constants.i32NotAvailable;
            iAxle = Constants.i32NotAvailable;
            iRdyn = Constants.i32NotAvailable;
            iMileage = Constants.i32NotAvailable;
            strIMEI = Constants.strNotAvailable;
            // Repeats the base-class default, so the ErrorCode still starts at ECUFileDataCorrupt.
            DataIsValid = false;
        }

        public string IMEI
        {
            get { return strIMEI; }
            set { strIMEI = value; }
        }

        /// <summary>
        /// A plain int with no overflow or range check; a negative value other than the marker is
        /// stored unchanged.
        /// </summary>
        public int Mileage
        {
            get { return iMileage; }
            set { iMileage = value; }
        }

        public string PhoneIdent
        {
            get { return strPhoneIdent; }
            set { strPhoneIdent = value; }
        }

        public string Platform
        {
            get { return strPlatform; }
            set { strPlatform = value; }
        }

        public string VehicleName
        {
            get { return strVehicleName; }
            set { strVehicleName = value; }
        }

        public string VIN
        {
            get { return strVehicleVIN; }
            set { strVehicleVIN = value; }
        }

        public int Version
        {
            get { return iVersion; }
            set { iVersion = value; }
        }

        public int Axle
        {
            get { return iAxle; }
            set { iAxle = value; }
        }

        public int DynamicTyreRadius
        {
            get { return iRdyn; }
            set { iRdyn = value; }
        }
    }
}

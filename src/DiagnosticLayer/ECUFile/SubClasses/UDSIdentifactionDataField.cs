/*
 * Holds one decoded identification data record: its raw value, DID, decoded value, name and a list
 * of parameters. It also carries the DataIsValid flag inherited from ECUField. The default
 * constructor builds a placeholder in which every text is the error marker and the record is
 * flagged invalid. The second constructor takes already-decoded values and stores them as given.
 * All properties are plain read/write access with no checks.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class UDSIdentifactionDataField: ECUField
    {
        //Member
        private String strRawValue;
        private String strDID;
        private String strValue;
        private String strName;

        private List<UDSIdentificationParameter> objParameterList = null;

        //Kontruktoren
        public UDSIdentifactionDataField()
        {
            // Creating the list here means ParameterList is not null after default construction,
            // unlike the second constructor.
            objParameterList = new List<UDSIdentificationParameter>();
            // Every text starts as the error marker and DataIsValid as false, so a record that was
            // never filled reads as an error rather than as an empty value.
            strRawValue = Constants.strError;
            strValue = Constants.strError;
            strName = Constants.strError;
            strDID = Constants.strError;
            DataIsValid = false;
        }

        public UDSIdentifactionDataField(List<UDSIdentificationParameter> parameterList, String rawValue, String did, String value, String name, bool isValid)
        {
            // The caller's list reference is kept, not copied, so the caller's later changes to it
            // show through ParameterList, and a null argument leaves the list null.
            objParameterList = parameterList;
            strRawValue = rawValue;
            strValue = value;
            strName = name;
            strDID = did;
            DataIsValid = isValid;
        }
        //Properties
        public List<UDSIdentificationParameter> ParameterList
        {
            get
            {
                return objParameterList;
            }
            set
            {
                objParameterList = value;
            }
        }
        public String RawValue
        {
            get
            {
                return strRawValue;
            }
            set
            {
                strRawValue = value;
            }
        }
        public String DID
        {
            get
            {
                return strDID;
            }
            set
            {
                strDID = value;
            }
        }
        public String Value
        {
            get
            {
                return strValue;
            }
            set
            {
                strValue = value;
            }
        }
        public String Name
        {
            get
            {
                return strName;
            }
            set
            {
                strName = value;
            }
        }
    }
}

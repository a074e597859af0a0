/*
 * Holds the texts and codes that describe one diagnostic event, plus a list of system description
 * entries. The constructor fills every string field with the shared not-available constant and the
 * location code with its integer counterpart, so a new instance reads as "no data". DataIsValid
 * starts false. GetEventINIData in EventINIManager creates these objects, fills them through the
 * public setters and sets DataIsValid to true only once the event file has been found and read.
 */
using System;
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    public class EventINIDesciprtionData
    {
        /// <summary>
        /// Starts as an empty list, but the setter accepts any reference. GetEventINIData sets it
        /// to null when reading the descriptions throws, so readers must check for null.
        /// </summary>
        private List<SystemDescriptionEntrie> oaSystemDescription;
        private string strFehlerort;                   // => Location
        private int iFehlerort;              // => Locationcode
        /// <summary>
        /// Not set by the constructor, so it stays 0 rather than the not-available integer. A
        /// default object therefore cannot be told apart from an event whose low byte is 00 by this
        /// field alone.
        /// </summary>
        private int iFehlerart;
        private string strFehlerOrtCodeHex;            // => LocationHex
        private string strFehlerCodeHex;               // => ErrorcodeHex
        private string strFehlerartText;               // => error type - "Elektrisch", "Mechanisch", "Hydraulisch", etc.
        private string strMöglicheUrsache;             // => possible cause
        private string strHandlungsanweisung;          // => instruction
        private string strSystemreaktion;              // => systemreaction
        private string strSetzbedingung;               // => set condition
        private string strPruefbedingung;              // => condition to check
        private string strVersionsInfo;                // => version information
        private string strHandlungsort;                // => ToDoLocation
        /// <summary>
        /// Stays false on every failure path of GetEventINIData, which returns a new default
        /// instance in those cases.
        /// </summary>
        private bool bDataIsValid;

        #region Constructor

        public EventINIDesciprtionData()
        {
            // Created here so the loader can call Add on it without a null check.
            oaSystemDescription = new List<SystemDescriptionEntrie>();
            strFehlerort = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strFehlerOrtCodeHex = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strFehlerCodeHex = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strFehlerartText = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strMöglicheUrsache = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strHandlungsanweisung = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strSystemreaktion = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strSetzbedingung = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strPruefbedingung = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strVersionsInfo = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            strHandlungsort = VALLAREX.BasicApplicationLayer.Defines.Constants.strNotAvailable;
            // Only the location code gets the not-available integer; the type code keeps its
            // default of 0.
            iFehlerort = VALLAREX.BasicApplicationLayer.Defines.Constants.i32NotAvailable;
            bDataIsValid = false;
        }

        #endregion

        /// <summary>
        /// The setter replaces the list reference itself, so entries added earlier to the old list
        /// are no longer reachable here.
        /// </summary>
        public List<SystemDescriptionEntrie> SystemDescription   
        { get { return oaSystemDescription; } set { oaSystemDescription = value; } }

        public bool DataIsValid
        { get { return bDataIsValid; } set { bDataIsValid = value; } }

        /// <summary>
        /// Holds the upper four hex digits of the event code; for event 0x012334 it is 0x0123 =
        /// 291.
        /// </summary>
        public int LocationCode
        { get { return iFehlerort; } set { iFehlerort = value; } }

        /// <summary>
        /// Holds the lowest two hex digits of the event code; for event 0x012334 it is 0x34 = 52.
        /// </summary>
        public int TypeCode
        { get { return iFehlerart; } set { iFehlerart = value; } }

        public string ToDoLocation
        { get { return strHandlungsort; } set { strHandlungsort = value; } }

        public string LocationCodeHex
        { get { return strFehlerOrtCodeHex; } set { strFehlerOrtCodeHex = value; } }

        public string FaultCodeHex
        { get { return strFehlerCodeHex; } set { strFehlerCodeHex = value; } }

        public string FaultLocation
        { get { return strFehlerort; } set { strFehlerort = value; } }

        public string FaultType
        { get { return strFehlerartText; } set { strFehlerartText = value; } }

        public string PossibleCauses
        { get { return strMöglicheUrsache; } set { strMöglicheUrsache = value; } }

        public string Instruction
        { get { return strHandlungsanweisung; } set { strHandlungsanweisung = value; } }

        public string SystemResponse
        { get { return strSystemreaktion; } set { strSystemreaktion = value; } }

        public string SetConditions
        { get { return strSetzbedingung; } set { strSetzbedingung = value; } }

        public string TestConditions
        { get { return strPruefbedingung; } set { strPruefbedingung = value; } }

        public string VersionsInformation
        { get { return strVersionsInfo; } set { strVersionsInfo = value; } }
    }
}

using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.AdaptionData;


namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    /// <summary>
    /// Lookup of event description text. The overloads differ only in single code or list and in
    /// how replacements are given; the order of EmptyMarker and the replace argument swaps between
    /// the List and the Dictionary forms, so each form has its own signature.
    /// </summary>
    internal interface IEventINIManager
    {
        /// <summary>
        /// Get Event INI description data for list of events.
        /// </summary>
        /// <param name="EventCodes"></param>
        /// <param name="HardwareTyp"></param>
        /// <param name="ProjectTyp"></param>
        /// <returns></returns>
        Dictionary<int, EventINIDesciprtionData> GetEventINIData(List<int> EventCodes, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp);

        /// <summary>
        /// Get Event INI description data for list of events.
        /// </summary>
        /// <param name="EventCodes"></param>
        /// <param name="HardwareTyp"></param>
        /// <param name="ProjectTyp"></param>
        /// <param name="EmptyMarker">on empty value marker</param>
        /// <param name="ReplaceList">List of replace entries which should be replaced.</param>
        /// <returns></returns>
        Dictionary<int, EventINIDesciprtionData> GetEventINIData(List<int> EventCodes, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, string EmptyMarker, List<string> ReplaceList);

        /// <summary>
        /// Get Event INI description data for list of events.
        /// </summary>
        /// <param name="EventCodes"></param>
        /// <param name="HardwareTyp"></param>
        /// <param name="ProjectTyp"></param>
        /// <param name="EmptyMarker">on empty value marker</param>
        /// <param name="ReplaceList">Dictionary of replace entries which should be replaced.</param>
        /// <returns></returns>
        Dictionary<int, EventINIDesciprtionData> GetEventINIData(List<int> EventCodes, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, Dictionary<string, string> ReplaceList, string EmptyMarker);

        /// <summary>
        /// Get Event INI description data of desired event.
        /// </summary>
        /// <param name="EventCode"></param>
        /// <param name="HardwareTyp"></param>
        /// <param name="ProjectTyp"></param>
        /// <param name="EmptyMarker">on empty value marker</param>
        /// <param name="ReplaceList">Dictionary of replace entries which should be replaced.</param>
        /// <returns></returns>
        EventINIDesciprtionData GetEventINIData(int EventCode, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, Dictionary<string, string> ReplaceList, string EmptyMarker);

        /// <summary>
        /// Get Event INI description data of desired event.
        /// </summary>
        /// <param name="EventCode"></param>
        /// <param name="HardwareTyp"></param>
        /// <param name="ProjectTyp"></param>
        /// <param name="EmptyMarker">on empty value marker</param>
        /// <param name="ReplaceList">List of replace entries which should be replaced.</param>
        /// <returns></returns>
        EventINIDesciprtionData GetEventINIData(int EventCode, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp, string EmptyMarker, List<string> ReplaceList);

        /// <summary>
        /// Get Event INI description data of desired event.
        /// </summary>
        /// <param name="EventCode"></param>
        /// <param name="HardwareTyp"></param>
        /// <param name="ProjectTyp"></param>
        /// <returns></returns>
        EventINIDesciprtionData GetEventINIData(int EventCode, ECUHardwareTyp HardwareTyp, ProjectTyp ProjectTyp);
    }
}

/*
 * Turns numeric result codes and enum values into display text. It is stateless. The result-code
 * mapping is a plain switch that never throws. The project and hardware mappings wrap their switch
 * in a try/catch that logs through a freshly created Logger, writes a debug line, and returns a
 * fallback label instead of propagating the exception.
 */
using System;


using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.ApplicationFramework.CommunicationLayer
{
    public static class Transformer
    {
        /// <summary>
        /// Any value of zero or above gives "OK". Listed negative codes give fixed text. Unlisted
        /// codes in -40..-49 and -60..-69 get the code prefixed to a phase message, and anything
        /// else gives "RETURN ERROR UNKNOWN". For example, -45 yields "-45 : Pre-Programming
        /// error." and -3000 yields "RETURN ERROR UNKNOWN".
        /// </summary>
        public static string CommunicationResultStateToMessage(int ivalue)
        {
            if (ivalue >= 0)
                return "OK";

            switch (ivalue)
            {
                case -1: return "RETURN ERROR COMMUNICATION FAILED";
                case -2: return "RETURN ERROR DEFAULT";
                case -3: return "RETURN ERROR THREAD TIMEOUT";
                case -4: return "RETURN ERROR THREAD ABANDONED";
                case -5: return "RETURN ERROR RESPONSE NRC";
                case -6: return "RETURN ERROR SECURITY ACCESS FAILED";
                case -7: return "RETURN ERROR SECURITY ACCESS TIMEOUT";
                case -8: return "FKT_RETURN_ERROR_DIAGNOSTIC_ACCESS_FAILED";
                case -9: return "FKT_RETURN_ERROR_ECU_FAILURE";
                case -333: return "SOFTWARE AND DATASET NOT COMPATIBLE";
                case -1001: return "ERROR WHILE LOADING LOADER";
                case -1002: return "ERROR WHILE LOADING SC SOFTWARE";
                case -1003: return "ERROR WHILE LOADING SOFTWARE";
                case -1004: return "ERROR WHILE LOADING DATASET";
                case -1013: return "ERROR LOADING SOFTWARE WHIT E200 Recovery";
                case -555555: return "E200 DOWNLOAD IS NOT SUPPORTED IN THIS MODE";
                case -1919191919: return "ERROR FLASHING E200";
                // This label is int.MinValue + 1, so int.MinValue itself has no case and ends in
                // the default branch.
                case -2147483647: return "RETURN ERROR COMMUNICATION LAYER"; 

                case -50: return "FKT_RETURN_ERROR_DOWNLOAD_CONVERT_HEXDATA_FAILED";
                case -51: return "FKT_RETURN_ERROR_DOWNLOAD_ERASEMEMORY_FAILED";
                case -52: return "FKT_RETURN_ERROR_DOWNLOAD_REQUEST_DOWNLOAD_FAILED";
                case -53: return "FKT_RETURN_ERROR_DOWNLOAD_TRANSFERDATA_FAILED";
                case -54: return "FKT_RETURN_ERROR_DOWNLOAD_EXIT_DOWNLOAD_FAILED";
                // Unlike its neighbours, this text ends with a tab and "-55", so callers comparing
                // or showing it receive those extra characters.
                case -55: return "FKT_RETURN_ERROR_DOWNLOAD_ROUTINE_CONTROL_CRC_FAILED\t-55";
                case -56: return "FKT_RETURN_ERROR_DOWNLOAD_WRONG_CRC";
                case -57: return "FKT_RETURN_ERROR_DOWNLOAD_READ_PRGDATE_FAILED";
                case -58: return "FKT_RETURN_ERROR_DOWNLOAD_WRITE_PRGDATE_FAILED";
                case -59: return "FKT_RETURN_ERROR_CHECK_UPGRADE_FAILURE";

                case -100: return "FKT_RETURN_WARNING_RESPONSE_NRC";
                case -101: return "FKT_RETURN_WARNING_RESPONSE_WRONG_SID";
                case -102: return "FKT_RETURN_WARNING_SECURITY_ACCESS_FAILED";
                case -103: return "FKT_RETURN_WARNING_SECURITY_ACCESS_TIMEOUT";
                case -104: return "FKT_RETURN_WARNING_NO_DATA_RECEIVED";
                case -105: return "FKT_RETURN_WARNING_SECURITY_ACCESS_NOT_AVAILABLE";

                default:
                    // The range checks are reached only by codes without their own case label. For
                    // example, -62 has no label and returns "-62Post-Programming error." with no
                    // separator between the number and the text.
                    if (ivalue <= -40 && ivalue >= -49) 
                        return ivalue + " : Pre-Programming error."; 
                    else if (ivalue <= -60 && ivalue >= -69)
                        return ivalue + "Post-Programming error.";
                    else
                        return "RETURN ERROR UNKNOWN";


            }
        }

        /// <summary>
        /// Maps a ProjectTyp to its display name. This overload has cases for DIWA_6 and Retarder;
        /// the TIM-data overload does not, and returns "unknown project" for both.
        /// </summary>
        public static string GetProjektString(ProjectTyp projecttyp)
        {
            try
            {
                string text = "";

                switch (projecttyp)
                {
                    case ProjectTyp.DIWA_3:
                        text = "DIWA.3 on E310";
                        break;

                    case ProjectTyp.DIWA_3_E2:
                        text = "DIWA.3";
                        break;

                    case ProjectTyp.DIWA_5:
                        text = "DIWA.5";
                        break;

                    case ProjectTyp.DIWA_5H:
                        text = "DIWA.5H for DIWAhybrid";
                        break;

                    case ProjectTyp.DIWA_6:
                        text = "DIWA.6";
                        break;

                    case ProjectTyp.DIWAhybrid:
                        text = "DIWAhybrid";
                        break;

                    case ProjectTyp.VIAB:
                        text = "VIAB";
                        break;

                    case ProjectTyp.Retarder:
                        text = "Retarder";
                        break;

                    default:
                        text = "unknown project";
                        break;

                }

                return text;
            }
            catch (Exception e)
            {
                // A new Logger is created for each exception, and the exception is swallowed after
                // logging.
                VALLAREX.BasicApplicationLayer.IO.Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(e);
                System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);

                return "unknown project";
            }
        }

        /// <summary>
        /// Uses the same mapping as the one-argument overload, but without DIWA_6 or Retarder. For
        /// DIWA_5 only, TIMdata can then relabel the project. The text is trimmed and split on
        /// single spaces, and if the third token is "6" the label becomes "DIWA.6". For example, "A
        /// B 6" gives DIWA.6, but "A B  6" splits to A, B, "", 6, so the third token is empty and
        /// the label stays DIWA.5.
        /// </summary>
        public static string GetProjektString(ProjectTyp projecttyp, string TIMdata)
        {
            try
            {
                string text = "";
                
                switch (projecttyp)
                {
                    case ProjectTyp.DIWA_3:
                        text = "DIWA.3 on E310";
                        break;

                    case ProjectTyp.DIWA_3_E2:
                        text = "DIWA.3";
                        break;

                    case ProjectTyp.DIWA_5:
                        text = "DIWA.5";
                        break;

                    case ProjectTyp.DIWA_5H:
                        text = "DIWA.5H for DIWAhybrid";
                        break;

                    case ProjectTyp.DIWAhybrid:
                        text = "DIWAhybrid";
                        break;

                    case ProjectTyp.VIAB:
                        text = "VIAB";
                        break;

                    default:
                        text = "unknown project";
                        break;

                }

                if ((projecttyp == ProjectTyp.DIWA_5))
                {
                    // Null or blank TIM data leaves the label from the switch unchanged.
                    if (TIMdata != null)
                    {
                        if (TIMdata.Trim() != string.Empty)
                        {
                            // Split on one space character keeps empty entries, so repeated spaces
                            // shift the token positions.
                            string[] substr = TIMdata.Trim().Split(' ');

                            if (substr != null)
                            {
                                // Fewer than three tokens leaves the label unchanged, so no index
                                // exception can occur here.
                                if (substr.Length >= 3)
                                {
                                    string s1 = substr[2].Trim().ToLower();

                                    if (s1 == "6")
                                        text = "DIWA.6";
                                }
                            }
                        }
                    }
                }

                return text;
            }
            catch (Exception e)
            {
                VALLAREX.BasicApplicationLayer.IO.Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(e);
                System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);

                return "unknown project";
            }

        }



        /// <summary>
        /// Maps the hardware enum to a short label, and any value without a case gives "unknown".
        /// </summary>
        public static string GetHardwareString(ECUHardwareTyp hardware)
        {
            try
            {
                switch (hardware)
                {
                    case ECUHardwareTyp.E2xx:
                        return "E2xx";

                    case ECUHardwareTyp.E200:
                        return "E200";

                    case ECUHardwareTyp.E200H4:
                        return "E200 H4";

                    case ECUHardwareTyp.E200H5:
                        return "E200 H5";

                    case ECUHardwareTyp.E300:
                        return "E300";

                    case ECUHardwareTyp.E300_1:
                        return "E300.1";

                    case ECUHardwareTyp.E300_2:
                        return "E300.2";

                    case ECUHardwareTyp.E305:
                        return "E305";

                    case ECUHardwareTyp.E310:
                        return "E310";

                    case ECUHardwareTyp.E3XX:
                        return "E3xx";

                    case ECUHardwareTyp.M300:
                        return "M300";

                    case ECUHardwareTyp.M3XX:
                        return "M3xx";

                    default:
                        return "unknown";
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, and the caller receives "unknown".
                VALLAREX.BasicApplicationLayer.IO.Logging.Logger logger = new VALLAREX.BasicApplicationLayer.IO.Logging.Logger();
                logger.Log(e);
                System.Diagnostics.Debug.WriteLine("Exception in Communication Class: " + e.Message + " in: " + e.Source);

                return "unknown";
            }
        }



    }
}

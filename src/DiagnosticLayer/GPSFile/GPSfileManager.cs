/*
 * Reads a GPS export file in INI form during construction and exposes the result as one
 * GPSDataField. The constructor stores the path and calls LoadGPSFileManager. That method opens
 * the INI reader, builds the replace list passed to every lookup and calls LoadGPSData.
 * LoadGPSData fills in the file name parts, the coordinates from ReadGPSData and the box details
 * from ReadSmartBoxInfo. Both readers log their own errors and return empty objects, and a failure
 * in LoadGPSData leaves a field flagged invalid, so GetGPSData never returns null after
 * construction.
 */
using System;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.GPSFile
{
    public class GPSfileManager : BaseClass
    {
        /// <summary>
        /// Characters handed to every GetValue call on the INI reader: the two square brackets and
        /// the double quote.
        /// </summary>
        private List<string> ReplaceList;
        private CIniFileAccess objIniFileAccess;
        private string strFilename;
        /// <summary>
        /// Set only during construction; GetGPSData returns this same instance on each call.
        /// </summary>
        private GPSDataField objGPS;

        public GPSfileManager(string Filename)
        {
            strFilename = Filename;
            // Loading runs inside the constructor, so a new instance already holds its result and
            // there is no separate load call to make.
            LoadGPSFileManager();
        }

        public GPSDataField GetGPSData()
        {
            return objGPS;
        }

        private void LoadGPSFileManager()
        {
            objIniFileAccess = new CIniFileAccess(strFilename);
            ReplaceList = new List<string>();
            ReplaceList.Add("[");
            ReplaceList.Add("]");
            // Built before LoadGPSData runs, because both readers pass this list to every lookup.
            ReplaceList.Add('"'.ToString());

            try
            {
                objGPS = LoadGPSData();
            }
            catch (Exception e)
            {
                // Any exception escaping LoadGPSData is logged and replaced by an empty field
                // marked invalid, so callers test DataIsValid instead of catching.
                objLogger.Log(e);
                objGPS = new GPSDataField();
                objGPS.DataIsValid = false;
            }
        }

        private GPSDataField LoadGPSData()
        {
            GPSDataField ECUData = new GPSDataField();
            // For a path such as C:\logs\trip.gps, BasicFilename becomes trip.gps and BasicPath
            // becomes C:\logs.
            ECUData.BasicFilename = System.IO.Path.GetFileName(strFilename);
            ECUData.BasicPath = System.IO.Path.GetDirectoryName(strFilename);            
            ECUData.FullPath = strFilename;

            ECUData.GPS = ReadGPSData();
            ECUData.SmartBoxInfo = ReadSmartBoxInfo();

            // Set true even when GPS or SmartBoxInfo came back empty, since both readers absorb
            // their own errors.
            ECUData.DataIsValid = true;
            return ECUData;

        }

        /// <summary>
        /// Picks one NMEA sentence and converts it. An RMC sentence is preferred over GGA, and with
        /// neither the result is an empty GPScoordinates.
        /// </summary>
        private GPScoordinates ReadGPSData()
        {
            try
            {
                // "???" is the default here and the not-found marker for every check below.
                string strGGA = objIniFileAccess.GetValue("GPS", "GGA1", "???", ReplaceList);
                string strRMC = objIniFileAccess.GetValue("GPS", "RMC1", "???", ReplaceList);

                // The file is scanned as plain text, line by line, only when both INI keys are
                // missing.
                if (strGGA == "???" && strRMC == "???")
                {
                    System.IO.StreamReader objSr = null;
                    try
                    {
                        if (System.IO.File.Exists(strFilename))
                        {
                            // The true argument lets the reader detect the encoding from a byte
                            // order mark.
                            objSr = new System.IO.StreamReader(strFilename, true);
                            while (objSr.Peek() != -1)
                            {
                                string strLine = objSr.ReadLine();
                                strLine = strLine.Trim();
                                if (strLine != "")
                                {
                                    // Each matching line overwrites the earlier one, so the last
                                    // GGA line and the last RMC line in the file win.
                                    if (strLine.IndexOf("$GPGGA") >= 0)
                                        strGGA = strLine;
                                    if (strLine.IndexOf("$GPRMC") >= 0)
                                        strRMC = strLine;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        objLogger.Log(e);
                        // A read error resets both values to the marker, so no partly scanned
                        // result is converted.
                        strGGA = "???";
                        strRMC = "???";
                    }
                    finally
                    {
                        // Closed in finally so the file handle is released even after an error.
                        if (objSr != null)
                            objSr.Close();
                    }
                }


                if (strRMC != "???")
                {
                    // COUNT names the last numbered RMC key: with COUNT=5 the key RMC5 is read,
                    // and if that key is missing the RMC1 value or the scanned line is used
                    // instead.
                    string strCount = objIniFileAccess.GetValue("GPS", "COUNT", "???", ReplaceList);
                    if (strCount != "???")
                    {
                        string strLastRMC = objIniFileAccess.GetValue("GPS", "RMC" + strCount, "???", ReplaceList);
                        if (strLastRMC != "???")
                        {
                            return Converter.strRMC2GPS(strLastRMC);
                        }
                        else
                        {
                            return Converter.strRMC2GPS(strRMC);
                        }
                    }
                    else
                    {
                        return Converter.strRMC2GPS(strRMC);
                    }
                }
                else if (strGGA != "???")
                {
                    return Converter.strGGA2GPS(strGGA);
                }
                else
                {
                    return new GPScoordinates();
                }
            }
            catch (Exception e)
            {
                // Conversion errors end here and give an empty result instead of failing the whole
                // load.
                objLogger.Log(e);
                return new GPScoordinates();
            }
        }

        /// <summary>
        /// Fills SmartBoxInfo only when the INI has that section; otherwise the new object is
        /// returned as constructed.
        /// </summary>
        private SmartBoxInfo ReadSmartBoxInfo()
        {
            try
            {
                SmartBoxInfo objTmp = new SmartBoxInfo();
                if (objIniFileAccess.CheckSection("SmartBoxInfo"))
                {

                    objTmp.VehicleName = objIniFileAccess.GetValue("SmartBoxInfo", "Vehicle", Constants.strNotAvailable, ReplaceList);
                    objTmp.VIN = objIniFileAccess.GetValue("SmartBoxInfo", "VIN", Constants.strNotAvailable, ReplaceList);
                    
                    string tmp = "";
                    
                    tmp = objIniFileAccess.GetValue("SmartBoxInfo", "Version", Constants.strNotAvailable, ReplaceList);
                    // Numeric keys are converted only when present. A value that is not a valid
                    // Int32 throws, and the catch below then discards everything read so far,
                    // including Vehicle and VIN.
                    if (tmp != Constants.strNotAvailable)
                        objTmp.Version = Convert.ToInt32(tmp);

                    tmp = objIniFileAccess.GetValue("SmartBoxInfo", "iAxle", Constants.strNotAvailable, ReplaceList);
                    if (tmp != Constants.strNotAvailable)
                        objTmp.Axle = Convert.ToInt32(tmp);

                    tmp = objIniFileAccess.GetValue("SmartBoxInfo", "rDyn", Constants.strNotAvailable, ReplaceList);
                    if (tmp != Constants.strNotAvailable)
                        objTmp.DynamicTyreRadius = Convert.ToInt32(tmp);
                    
                    tmp = objIniFileAccess.GetValue("SmartBoxInfo", "IMEI", Constants.strNotAvailable, ReplaceList);
                    if (tmp != Constants.strNotAvailable)
                        objTmp.IMEI = tmp;

                    tmp = objIniFileAccess.GetValue("SmartBoxInfo", "Mileage", Constants.strNotAvailable, ReplaceList);
                    if (tmp != Constants.strNotAvailable)
                        objTmp.Mileage = Convert.ToInt32(tmp);



                    // Reached only when the section exists and every conversion succeeded.
                    objTmp.DataIsValid = true;
                }
                return objTmp;
            }
            catch (Exception e)
            {
                objLogger.Log(e);
                return new SmartBoxInfo();
            }
        }
    }


}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace VALLAREX.BasicApplicationLayer.IO.Logging
{
    public class Logger
    {
        internal class Xlog
        {
            private static string strRegVariableNrOfSavedLogFiles = "Nr Of XLog-Files";
            private static string strRegVariableLoggingEnable     = "XLog is enable";
            private static string strRegSubKey                    = "System Logging";

            private long iID     = 0;
            private int iNrOfSavedLogFiles = 20;
            private bool bLoggingIsEnabled = true;

            private static System.DateTime 	objDT          ;
            private static VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation objAppInfo;
            private static VALLAREX.BasicApplicationLayer.IO.Resources.SystemResourcesManager objTheResources;

            private static System.Xml.XmlTextWriter objSessionXMLWriter        = null;
            private static System.Xml.XmlTextWriter objMasterXMLWriter         = null;
            private static System.IO.StreamWriter   objSessionStreamWriter    = null;
            private static System.IO.FileStream     objSessionFileStream      = null;

            private static string strLoggingBasicPath      ;
            private static string strLoggingSessioningPath ;
            private static string strLoggingResourcesPath  ;
            private static string strLoggingResourcesDTDPath  ;
            private static string strLoggingResourcesXSLPath  ;


            private static string strCSSLoggingFilename    ;
            private static string strXSLLoggingFilename    ;
            private static string strXSLSessionFilename    ;
            private static string strDTDLoggingFilename    ;
            private static string strSessionLoggingFilename;
            private static string strMasterLoggingFilename;


            private static string strNameSessionPath        = "Sessioning";
            private static string strNameResourcesPath      = "Resources";
            private static string strNameDTDPath            = "DTD";
            private static string strNameXSLPath            = "XSL";


            private static string strExtensionSessionLog    = ".Xlog";
            private static string strFilenameDTD            = "Logging.DTD";
            private static string strFilenameMasterLog      = "Logging.XML";
            private static string strFilenameMasterLogXSL   = "Logging.XSL";
            private static string strFilenameSessionLogXSL  = "Session.XSL";


            public Xlog()
            {
                LoadXLog();
            }

            /// <summary>
            /// Loads the X log.
            /// </summary>
            private void LoadXLog()
            {
                LoadValues();
                if (bLoggingIsEnabled )
                {
                    LoadLogger(CleanUpLogger());
                }
                
            }


            /// <summary>
            /// Loads the values.
            /// </summary>
            private void LoadValues()
            {

                VALLAREX.BasicApplicationLayer.IO.RegistryAccessClass objTheRegistryAccess = new  VALLAREX.BasicApplicationLayer.IO.RegistryAccessClass();
                objTheResources                 = new VALLAREX.BasicApplicationLayer.IO.Resources.SystemResourcesManager();
                strCSSLoggingFilename = objTheResources.FilenameCSS;


                int    iNrOfSavedLogFiles_Temp    = objTheRegistryAccess.GetRegistryIValue(strRegVariableNrOfSavedLogFiles, strRegSubKey,VALLAREX.BasicApplicationLayer.IO.RegistryKeyBase.User);
                string strThanIsEnabled            = objTheRegistryAccess.GetRegistrySValue(strRegVariableLoggingEnable, strRegSubKey,VALLAREX.BasicApplicationLayer.IO.RegistryKeyBase.User);

                if (iNrOfSavedLogFiles_Temp == VALLAREX.BasicApplicationLayer.Defines.Constants.i32Error) objTheRegistryAccess.SetRegistryIValue(iNrOfSavedLogFiles, strRegVariableNrOfSavedLogFiles, strRegSubKey, true,VALLAREX.BasicApplicationLayer.IO.RegistryKeyBase.User);
                else iNrOfSavedLogFiles = iNrOfSavedLogFiles_Temp;

                if (strThanIsEnabled == "True")        bLoggingIsEnabled = true;
                else if (strThanIsEnabled == "False")  bLoggingIsEnabled = false;
                else
                {
                    if (bLoggingIsEnabled )  objTheRegistryAccess.SetRegistrySValue("True", strRegVariableLoggingEnable, strRegSubKey, true,VALLAREX.BasicApplicationLayer.IO.RegistryKeyBase.User);
                    else                     objTheRegistryAccess.SetRegistrySValue("False", strRegVariableLoggingEnable, strRegSubKey, true,VALLAREX.BasicApplicationLayer.IO.RegistryKeyBase.User);

                }



                objAppInfo  = new VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation();
                strLoggingBasicPath      = objAppInfo.ApplicationLoggingPath;
                strLoggingSessioningPath = System.IO.Path.Combine(strLoggingBasicPath, strNameSessionPath);
                strLoggingResourcesPath  = System.IO.Path.Combine(strLoggingBasicPath, strNameResourcesPath);
                strLoggingResourcesDTDPath = System.IO.Path.Combine(strLoggingResourcesPath, strNameDTDPath);
                strLoggingResourcesXSLPath = System.IO.Path.Combine(strLoggingResourcesPath, strNameXSLPath);

                objDT = System.DateTime.Now;

                strSessionLoggingFilename = System.IO.Path.Combine(strLoggingSessioningPath,
                                            objDT.Year.ToString("D4")   + "-" +
                                            objDT.Month.ToString("D2")  + "-" +
                                            objDT.Day.ToString("D2")    +
                                            " Log " +
                                            objDT.Hour.ToString("D2")   + "-" +
                                            objDT.Minute.ToString("D2") + "-" +
                                            objDT.Second.ToString("D2") +
                                            strExtensionSessionLog );

                strMasterLoggingFilename = System.IO.Path.Combine(strLoggingBasicPath, strFilenameMasterLog);
              
                //DTD File
                strDTDLoggingFilename = System.IO.Path.Combine(strLoggingResourcesDTDPath, strFilenameDTD);
               
                
                
                //XSL File
                strXSLLoggingFilename = System.IO.Path.Combine(strLoggingResourcesXSLPath, strFilenameMasterLogXSL);
                strXSLSessionFilename = System.IO.Path.Combine(strLoggingResourcesXSLPath, strFilenameSessionLogXSL);

                }
            /// <summary>
            /// Cleans up logger.
            /// </summary>
            private System.Collections.Generic.Dictionary<System.DateTime,string> CleanUpLogger()
            {
                 if (bLoggingIsEnabled )
                 {
                     if (!System.IO.Directory.Exists( strLoggingBasicPath ))
                     {
                         CreateNewLoggingStructure();
                     }
                 }
                 return CheckAndRepairLoggingStructure();
            }
            /// <summary>
            /// Creates the new logging structure.
            /// </summary>
            private void CreateNewLoggingStructure()
            {
                if (System.IO.Directory.Exists(strLoggingBasicPath)) System.IO.Directory.Delete(strLoggingBasicPath, true);
                System.IO.Directory.CreateDirectory(strLoggingBasicPath);
                System.IO.Directory.CreateDirectory(strLoggingSessioningPath);
                System.IO.Directory.CreateDirectory(strLoggingResourcesPath);
                System.IO.Directory.CreateDirectory(strLoggingResourcesDTDPath);
                System.IO.Directory.CreateDirectory(strLoggingResourcesXSLPath);
            }
            /// <summary>
            /// Checks and repair logging structure.
            /// </summary>
            private System.Collections.Generic.Dictionary<System.DateTime, string> CheckAndRepairLoggingStructure()
            {
                string[] strFilenames = System.IO.Directory.GetFiles(strLoggingBasicPath);
                foreach(string strFilename in strFilenames)
                {
                    System.IO.File.Delete(strFilename);
                }

                try
                {
                    if (!System.IO.Directory.Exists(strLoggingResourcesDTDPath))
                    {
                        System.IO.Directory.CreateDirectory(strLoggingResourcesDTDPath);
                    }
                    System.IO.File.Delete(strDTDLoggingFilename);
            
                }
                catch (Exception exp)
                {
                    Logger log = new Logger();
                    log.Log(exp);
                }

                if (!System.IO.Directory.Exists(strLoggingResourcesXSLPath))
                {
                    try
                    {
                    System.IO.Directory.CreateDirectory(strLoggingResourcesXSLPath);
                    }
                  
                catch (Exception exp)
                {
                    Logger log = new Logger();
                    log.Log(exp);
                }
                }

                if (System.IO.Directory.Exists(strLoggingSessioningPath))
                {
                    string[] strFilesnames = System.IO.Directory.GetFiles(strLoggingSessioningPath);
                    System.Collections.Generic.Dictionary<System.DateTime, string> SessionLogList = new System.Collections.Generic.Dictionary<System.DateTime,string>();

                    foreach (string strFilesname in strFilesnames)
                    {
                        string strTempExtension = System.IO.Path.GetExtension(strFilesname).Trim();
                        if (strTempExtension == strExtensionSessionLog)
                        {
                                SessionLogList.Add(System.IO.File.GetCreationTime(strFilesname), strFilesname);
                        }
                        else
                        {
                                try
                                {
                                    System.IO.File.Delete(strFilesname);                            
                                }
                                catch (Exception exp)
                                {
                                    Logger log = new Logger();
                                    log.Log(exp);
                                }
                        }
                    }
                    SessionLogList = DeleteLogFiles(SessionLogList);
                    return SessionLogList;
                }
                else System.IO.Directory.CreateDirectory(strLoggingSessioningPath);
                return null;
            }

            /// <summary>
            /// Deletes the log files.
            /// </summary>
            /// <param name="TheFiles">The files.</param>
            private System.Collections.Generic.Dictionary<System.DateTime, string> DeleteLogFiles(System.Collections.Generic.Dictionary<System.DateTime,string> TheFiles)
            {
                try
                {   
                    if (TheFiles.Count >= iNrOfSavedLogFiles)
                    {
                        System.DateTime DeleteTime = System.DateTime.Now;
                        foreach(System.DateTime TestDatum in TheFiles.Keys)
                        {
                            if (DeleteTime.Ticks > TestDatum.Ticks) DeleteTime = TestDatum;
                        }
                        System.IO.File.Delete(TheFiles[DeleteTime]);
                        TheFiles.Remove(DeleteTime);
                        TheFiles = DeleteLogFiles(TheFiles);
                        return TheFiles;

                    }
                    else return TheFiles;

                }
                catch (Exception exp)
                {
                    Logger log = new Logger();
                    log.Log(exp);
                    return null;
                }
                
            }
            /// <summary>
            /// Loads the logger.
            /// </summary>
            /// <param name="LoggingFileList">The logging file list.</param>
            private void LoadLogger(System.Collections.Generic.Dictionary<System.DateTime,string> LoggingFileList)

            {
                if (LoggingFileList == null) LoggingFileList = new System.Collections.Generic.Dictionary<System.DateTime, string>();

                System.IO.FileStream     objDTDFileStream    = new System.IO.FileStream(strDTDLoggingFilename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter   objDTDStreamWriter  = new System.IO.StreamWriter(objDTDFileStream, System.Text.Encoding.UTF8);                     
                objDTDStreamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                WriteFileHeader(objDTDStreamWriter);


                int iCoundEntities = 0;
                string strTemp = "";
                char chTemp = (char)34;
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!-- Entities of Log-Session-Files -->");
                objDTDStreamWriter.WriteLine("");
                foreach(System.DateTime datumKey in LoggingFileList.Keys)
                {
                    strTemp = System.IO.Path.GetFileName(LoggingFileList[datumKey]);
                    objDTDStreamWriter.WriteLine("<!ENTITY  Session_" + iCoundEntities + " SYSTEM " + chTemp + "File:///" + LoggingFileList[datumKey] + chTemp + ">");
                    iCoundEntities ++;
                }

                strTemp = System.IO.Path.GetFileName(strSessionLoggingFilename);
                objDTDStreamWriter.WriteLine("<!ENTITY  Session_" + iCoundEntities + " SYSTEM " + chTemp + "File:///" + strSessionLoggingFilename + chTemp + ">");


                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!-- Logging File Document Typ Definition -->");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!ELEMENT " + objAppInfo.ApplicationName.Replace(' ','_') + "Logging (Session)>");
                objDTDStreamWriter.WriteLine("<!ELEMENT Session (LoggingFileInformation, Log+ )>");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!ELEMENT LoggingFileInformation (Application, Company, Version,GUID,Machine,OS,OSServicePack,User,UserAccountIsGuest,ProcessID,FileName,Path,FullFilename,Date,Time)>");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!ELEMENT Application        (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Company            (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Version            (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT GUID               (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Machine            (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT OS                 (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT OSServicePack      (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Date               (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Time               (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT User               (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT UserAccountIsGuest (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT ProcessID          (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT FileName           (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Path               (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT FullFilename       (#PCDATA) >");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!-- Log Typ Definition -->");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine(" <!ELEMENT Log ( Id, Message, Time, (MessageTyp | WarningTyp | ErrorTyp), exStackTrace?, exSource?, exMessage? )>");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!ELEMENT Id            (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Message       (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT MessageTyp    (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT WarningTyp    (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT ErrorTyp      (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT exStackTrace  (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT exSource      (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT exMessage     (#PCDATA) >");
                objDTDStreamWriter.WriteLine("<!ATTLIST Log type      CDATA #REQUIRED  >");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!-- Log-Files Summary Definition -->");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("");
                objDTDStreamWriter.WriteLine("<!ELEMENT LogFiles  (LoggingFileInformation, LogFile+)>");
                objDTDStreamWriter.WriteLine("<!ELEMENT LogFile   (Date, Time, Link) >");
                objDTDStreamWriter.WriteLine("<!ELEMENT Link      (#PCDATA) >");

                
                
                
                objDTDStreamWriter.Flush();
                objDTDStreamWriter.Close();

                //Writing Session XML File
                objSessionXMLWriter                  = new System.Xml.XmlTextWriter(strSessionLoggingFilename,  System.Text.Encoding.UTF8 );
                objSessionXMLWriter.Formatting       = System.Xml.Formatting.Indented;
                objSessionXMLWriter.WriteStartDocument();
                objSessionXMLWriter.WriteStartElement("LoggingFileInformation");
                    objSessionXMLWriter.WriteStartElement("Application");         objSessionXMLWriter.WriteString(objAppInfo.ApplicationName)        ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("Company");             objSessionXMLWriter.WriteString(objAppInfo.ApplicationCompanyName)              ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("Version");             objSessionXMLWriter.WriteString(objAppInfo.ApplicationVersion)        ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("GUID");                objSessionXMLWriter.WriteString(objAppInfo.ApplicationGUID)           ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("Machine");             objSessionXMLWriter.WriteString(objAppInfo.ApplicationCurrentMachnineName)     ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("OS");                  objSessionXMLWriter.WriteString(objAppInfo.ApplicationCurrentOS)      ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("OSServicePack");       objSessionXMLWriter.WriteString(objAppInfo.ApplicationCurrentServicePack)       ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("User");                objSessionXMLWriter.WriteString(objAppInfo.ApplicationCurrentUser)    ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("UserAccountIsGuest");  objSessionXMLWriter.WriteString(objAppInfo.ApplicationCurrentUserIsGuest.ToString());objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("ProcessID");           objSessionXMLWriter.WriteString(objAppInfo.ApplicationCurrentProcessID.ToString())        ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("FileName");            objSessionXMLWriter.WriteString(System.IO.Path.GetFileName(strSessionLoggingFilename))          ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("Path");                objSessionXMLWriter.WriteString(System.IO.Path.GetDirectoryName(strSessionLoggingFilename))      ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("FullFilename");        objSessionXMLWriter.WriteString(strSessionLoggingFilename)             ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("Date");                objSessionXMLWriter.WriteString(objDT.Year.ToString("D2") + ":" + objDT.Month.ToString("D2") + ":" + objDT.Day.ToString("D2")) ;objSessionXMLWriter.WriteEndElement();
                    objSessionXMLWriter.WriteStartElement("Time");                objSessionXMLWriter.WriteString(objDT.Hour.ToString("D2") + ":" + objDT.Minute.ToString("D2") + ":" + objDT.Second.ToString("D2")) ;objSessionXMLWriter.WriteEndElement();
                objSessionXMLWriter.WriteEndElement();
                objSessionXMLWriter.WriteEndDocument();
                objSessionXMLWriter.Flush();
                objSessionXMLWriter.Close();

                //Opening Filestream for LogMessages
                objSessionFileStream      = new System.IO.FileStream(strSessionLoggingFilename  , System.IO.FileMode.Append );
                objSessionStreamWriter    = new System.IO.StreamWriter(objSessionFileStream , System.Text.Encoding.UTF8);
                
                



                int iTempCounter = 0;
               
                
                foreach(System.DateTime datumKey in LoggingFileList.Keys)
                {
                    
                CreateSessionMasterFile("Session " + System.IO.Path.GetFileNameWithoutExtension (LoggingFileList[datumKey]) + ".xml",
                                        iTempCounter);
                iTempCounter ++;
                }
                CreateSessionMasterFile("Session " + System.IO.Path.GetFileNameWithoutExtension (strSessionLoggingFilename) + ".xml",
                                        iTempCounter);

                //Generating Master File
                objMasterXMLWriter                  = new System.Xml.XmlTextWriter(strMasterLoggingFilename, System.Text.Encoding.UTF8);
                objMasterXMLWriter.Formatting       = System.Xml.Formatting.Indented;

                objMasterXMLWriter.WriteStartDocument();
                    objMasterXMLWriter.WriteDocType("LogFiles", null, 
                                                 strNameResourcesPath + "/" + strNameDTDPath + "/" + strFilenameDTD, null);
                    objMasterXMLWriter.WriteProcessingInstruction("xml-stylesheet",
                                                               "type='text/xsl' href='File:///" + strXSLLoggingFilename + "'");
                    objMasterXMLWriter.WriteStartElement("LogFiles");

                        objMasterXMLWriter.WriteStartElement("LoggingFileInformation");
                            objMasterXMLWriter.WriteStartElement("Application");         objMasterXMLWriter.WriteString(objAppInfo.ApplicationName)        ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Company");             objMasterXMLWriter.WriteString(objAppInfo.ApplicationCompanyName)              ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Version");             objMasterXMLWriter.WriteString(objAppInfo.ApplicationVersion)        ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("GUID");                objMasterXMLWriter.WriteString(objAppInfo.ApplicationGUID)           ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Machine");             objMasterXMLWriter.WriteString(objAppInfo.ApplicationCurrentMachnineName)     ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("OS");                  objMasterXMLWriter.WriteString(objAppInfo.ApplicationCurrentOS)      ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("OSServicePack");       objMasterXMLWriter.WriteString(objAppInfo.ApplicationCurrentServicePack)       ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("User");                objMasterXMLWriter.WriteString(objAppInfo.ApplicationCurrentUser)    ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("UserAccountIsGuest");  objMasterXMLWriter.WriteString(objAppInfo.ApplicationCurrentUserIsGuest.ToString());objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("ProcessID");           objMasterXMLWriter.WriteString(objAppInfo.ApplicationCurrentProcessID.ToString())        ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("FileName");            objMasterXMLWriter.WriteString(System.IO.Path.GetFileName(strSessionLoggingFilename))          ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Path");                objMasterXMLWriter.WriteString(System.IO.Path.GetDirectoryName(strSessionLoggingFilename))      ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("FullFilename");        objMasterXMLWriter.WriteString(strSessionLoggingFilename)             ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Date");                objMasterXMLWriter.WriteString(objDT.Year.ToString("D2") + ":" + objDT.Month.ToString("D2") + ":" + objDT.Day.ToString("D2")) ;objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Time");                objMasterXMLWriter.WriteString(objDT.Hour.ToString("D2") + ":" + objDT.Minute.ToString("D2") + ":" + objDT.Second.ToString("D2")) ;objMasterXMLWriter.WriteEndElement();
                        objMasterXMLWriter.WriteEndElement();

                        foreach(System.DateTime datumKey in LoggingFileList.Keys)
                        {
                            objMasterXMLWriter.WriteStartElement("LogFile");
                                objMasterXMLWriter.WriteStartElement("Date");
                                     objMasterXMLWriter.WriteString(datumKey.ToShortDateString());
                                objMasterXMLWriter.WriteEndElement();
                                objMasterXMLWriter.WriteStartElement("Time");
                                     objMasterXMLWriter.WriteString(datumKey.ToShortTimeString().ToString());
                                objMasterXMLWriter.WriteEndElement();
                                objMasterXMLWriter.WriteStartElement("Link");
                                    objMasterXMLWriter.WriteString(System.IO.Path.Combine(strLoggingBasicPath,"Session " + System.IO.Path.GetFileNameWithoutExtension (LoggingFileList[datumKey]) + ".xml"));
                                objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteEndElement();
                        }
                        objMasterXMLWriter.WriteStartElement("LogFile");
                            objMasterXMLWriter.WriteStartElement("Date");
                                objMasterXMLWriter.WriteString(objDT.ToShortDateString());
                            objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Time");
                                objMasterXMLWriter.WriteString(objDT.ToShortTimeString());
                            objMasterXMLWriter.WriteEndElement();
                            objMasterXMLWriter.WriteStartElement("Link");
                               objMasterXMLWriter.WriteString(System.IO.Path.Combine(strLoggingBasicPath,"Session " + System.IO.Path.GetFileNameWithoutExtension (strSessionLoggingFilename) + ".xml"));
                            objMasterXMLWriter.WriteEndElement();
                        objMasterXMLWriter.WriteEndElement();

                    objMasterXMLWriter.WriteEndElement();
                objMasterXMLWriter.WriteEndDocument();
                objMasterXMLWriter.Flush();
                objMasterXMLWriter.Close();

                //Generata XSL File for Master
                System.IO.FileStream     objMasterXSLFileStream      = new System.IO.FileStream(strXSLLoggingFilename  , System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter   objMasterXSLStreamWrite     = new System.IO.StreamWriter(objMasterXSLFileStream, System.Text.Encoding.UTF8);
                objMasterXSLStreamWrite.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                objMasterXSLStreamWrite.WriteLine("<?xml version='1.0' encoding='utf-8'?>");
                WriteFileHeader(objMasterXSLStreamWrite);

                objMasterXSLStreamWrite.WriteLine("<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' xmlns:msxsl='urn:schemas-microsoft-com:xslt' exclude-result-prefixes='msxsl' >");
                objMasterXSLStreamWrite.WriteLine("<xsl:output method='html' indent='yes'/>");
                objMasterXSLStreamWrite.WriteLine("<xsl:template match=' / '>");
                objMasterXSLStreamWrite.WriteLine(" <html>");
                objMasterXSLStreamWrite.WriteLine("  <head>");
                objMasterXSLStreamWrite.WriteLine("    <title><xsl:value-of select='LogFiles/LoggingFileInformation/Company'/>    Log-File</title>");
                objMasterXSLStreamWrite.WriteLine("    <link href='File:///" + strCSSLoggingFilename + "' rel='stylesheet' type='text/css' />");
                objMasterXSLStreamWrite.WriteLine("  </head>");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("  <body>");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("   <table border='0'>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBorder1'>Logging Information</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBorder1'>Description</td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>Application</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/Application'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>Version</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/Version'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>GUID</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/GUID'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>Machine</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/Machine'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>OS</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/OS'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>OS ServicePack</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/OSServicePack'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='40%' class='TabBody2'>User</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LogFiles/LoggingFileInformation/User'/></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("   </table>");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("    <br/>");
                objMasterXSLStreamWrite.WriteLine("    <br/>");
                objMasterXSLStreamWrite.WriteLine("    <br/>");
                objMasterXSLStreamWrite.WriteLine("    <br/>");
                objMasterXSLStreamWrite.WriteLine("    <br/>");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("    <table border='0' width='100%'>");
                objMasterXSLStreamWrite.WriteLine("     <tr  >");
                objMasterXSLStreamWrite.WriteLine("      <td width='100%' class='TabBorder1' colspan='3'>Available Log Files</td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='10%' class='TabBorder1'>Date</td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='10%' class='TabBorder1'>Time</td>");
                objMasterXSLStreamWrite.WriteLine("      <td             class='TabBorder1'>Link</td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     <xsl:for-each select='LogFiles/LogFile'>");
                objMasterXSLStreamWrite.WriteLine("     <tr>");
                objMasterXSLStreamWrite.WriteLine("      <td width='10%' class='TabBody2'><xsl:value-of select='Date'/></td>");
                objMasterXSLStreamWrite.WriteLine("      <td width='10%' class='TabBody2'><xsl:value-of select='Time'/></td>");
                objMasterXSLStreamWrite.WriteLine("      <td             class='TabBody2'><a><xsl:attribute name='href'><xsl:value-of select='Link'/> </xsl:attribute> Session Log-File</a></td>");
                objMasterXSLStreamWrite.WriteLine("     </tr>");
                objMasterXSLStreamWrite.WriteLine("     </xsl:for-each>");
                objMasterXSLStreamWrite.WriteLine("    </table>");
                objMasterXSLStreamWrite.WriteLine("  </body>");
                objMasterXSLStreamWrite.WriteLine(" </html>");
                
                
                
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("");
                objMasterXSLStreamWrite.WriteLine("</xsl:template>");
                objMasterXSLStreamWrite.WriteLine("</xsl:stylesheet>");
                objMasterXSLStreamWrite.Flush();

                objMasterXSLStreamWrite.Close();
              
            


                //Generata XSL File for Session-File
                System.IO.FileStream     objSessionXSLFileStream      = new System.IO.FileStream(strXSLSessionFilename  , System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter   objSessionXSLStreamWriter    = new System.IO.StreamWriter(objSessionXSLFileStream, System.Text.Encoding.UTF8);
                objSessionXSLStreamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                


                objSessionXSLStreamWriter.WriteLine("<?xml version='1.0' encoding='utf-8'?>");
                WriteFileHeader(objSessionXSLStreamWriter);
                objSessionXSLStreamWriter.WriteLine("<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' xmlns:msxsl='urn:schemas-microsoft-com:xslt' exclude-result-prefixes='msxsl' >");
                objSessionXSLStreamWriter.WriteLine("<xsl:output method='html' indent='yes'/>");
                objSessionXSLStreamWriter.WriteLine("<xsl:template match=' / '>");
                objSessionXSLStreamWriter.WriteLine(" <html>");
                objSessionXSLStreamWriter.WriteLine("  <head>");
                objSessionXSLStreamWriter.WriteLine("    <title><xsl:value-of select='LogFiles/LoggingFileInformation/Company'/>    Log-File</title>");
                objSessionXSLStreamWriter.WriteLine("    <link href='File:///" + strCSSLoggingFilename + "' rel='stylesheet' type='text/css' />");
                objSessionXSLStreamWriter.WriteLine("  </head>");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("  <body>");
                objSessionXSLStreamWriter.WriteLine("     <xsl:for-each select='*/Session'>");
                objSessionXSLStreamWriter.WriteLine("     <h3 class='ueberschrift01'>Session <xsl:value-of select='LoggingFileInformation/Date'/> at <xsl:value-of select='LoggingFileInformation/Time'/></h3>");
                objSessionXSLStreamWriter.WriteLine("   <table border='0'>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBorder1'>Logging Information</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBorder1'>Description</td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>Application</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/Application'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>Version</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/Version'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>GUID</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/GUID'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>Machine</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/Machine'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>OS</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/OS'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>OS ServicePack</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/OSServicePack'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>User</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/User'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>Process ID</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/ProcessID'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='40%' class='TabBody2'>FileName</td>");
                objSessionXSLStreamWriter.WriteLine("      <td width='60%' class='TabBody2'><xsl:value-of select='LoggingFileInformation/FileName'/></td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("   </table>");
                objSessionXSLStreamWriter.WriteLine("     </xsl:for-each>");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("    <br/>");
                objSessionXSLStreamWriter.WriteLine("    <br/>");
                objSessionXSLStreamWriter.WriteLine("    <br/>");
                objSessionXSLStreamWriter.WriteLine("    <br/>");
                objSessionXSLStreamWriter.WriteLine("    <br/>");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("    <table border='0' width='100%'>");
                objSessionXSLStreamWriter.WriteLine("     <tr  >");
                objSessionXSLStreamWriter.WriteLine("      <td width='100%' class='TabBorder1' colspan='7'>Logs </td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <tr>");
                objSessionXSLStreamWriter.WriteLine("      <td width='10%' class='TabBorder1'>Id</td>");
                objSessionXSLStreamWriter.WriteLine("      <td             class='TabBorder1'>Message</td>");
                objSessionXSLStreamWriter.WriteLine("      <td             class='TabBorder1'>Time</td>");
                objSessionXSLStreamWriter.WriteLine("      <td             class='TabBorder1'>Log Typ</td>");
                objSessionXSLStreamWriter.WriteLine("      <td             class='TabBorder1'>Exception Stack Trace</td>");
                objSessionXSLStreamWriter.WriteLine("      <td             class='TabBorder1'>Exception Source</td>");
                objSessionXSLStreamWriter.WriteLine("      <td             class='TabBorder1'>Exception Message</td>");
                objSessionXSLStreamWriter.WriteLine("     </tr>");
                objSessionXSLStreamWriter.WriteLine("     <xsl:for-each select='*/Session'>");
                objSessionXSLStreamWriter.WriteLine("       <xsl:for-each select='Log'>");
                objSessionXSLStreamWriter.WriteLine("        <tr>");
                objSessionXSLStreamWriter.WriteLine("         <td width='10%' class='TabBody2'><xsl:value-of select='Id'/></td>");
                objSessionXSLStreamWriter.WriteLine("         <td width='10%' class='TabBody2'><xsl:value-of select='Message'/></td>");
                objSessionXSLStreamWriter.WriteLine("         <td width='10%' class='TabBody2'><xsl:value-of select='Time'/></td>");
                objSessionXSLStreamWriter.WriteLine("          <xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:when test='MessageTyp'>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>Message</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:when>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:when test='WarningTyp'>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>Warning</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:when>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:when test='ErrorTyp'>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>Error</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:when>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>---</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("          </xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("          <xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:when test='exStackTrace'>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>   <xsl:value-of select='exStackTrace'/> </td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:when>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>---</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("          </xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("          <xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:when test='exSource'>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>   <xsl:value-of select='exSource'/> </td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:when>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>---</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("          </xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("          <xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:when test='exMessage'>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>   <xsl:value-of select='exMessage'/> </td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:when>");
                objSessionXSLStreamWriter.WriteLine("           <xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("             <td         class='TabBody2'>---</td>");
                objSessionXSLStreamWriter.WriteLine("           </xsl:otherwise>");
                objSessionXSLStreamWriter.WriteLine("          </xsl:choose>");
                objSessionXSLStreamWriter.WriteLine("       </tr>");
                objSessionXSLStreamWriter.WriteLine("      </xsl:for-each>");
                objSessionXSLStreamWriter.WriteLine("     </xsl:for-each>");
                objSessionXSLStreamWriter.WriteLine("    </table>");
                objSessionXSLStreamWriter.WriteLine("  </body>");
                objSessionXSLStreamWriter.WriteLine(" </html>");
                
                
                
                
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("");
                objSessionXSLStreamWriter.WriteLine("</xsl:template>");
                objSessionXSLStreamWriter.WriteLine("</xsl:stylesheet>");
                objSessionXSLStreamWriter.Flush();
                objSessionXSLStreamWriter.Close();
                



            }

            private void CreateSessionMasterFile(string Filename, int SessionNr)
            {

                
                string strFullSessionFileName = System.IO.Path.Combine(strLoggingBasicPath,Filename);
                objMasterXMLWriter                  = new System.Xml.XmlTextWriter(strFullSessionFileName, System.Text.Encoding.UTF8);
                objMasterXMLWriter.Formatting       = System.Xml.Formatting.Indented;

                objMasterXMLWriter.WriteStartDocument();
                    objMasterXMLWriter.WriteDocType(objAppInfo.ApplicationName.Replace(' ','_') + "Logging", null,
                                                 strNameResourcesPath + "/" + strNameDTDPath + "/" + strFilenameDTD, null);
                    objMasterXMLWriter.WriteProcessingInstruction("xml-stylesheet",
                                                               "type='text/xsl' href='File:///" + strXSLSessionFilename + "'");
                    objMasterXMLWriter.WriteStartElement(objAppInfo.ApplicationName.Replace(' ','_') + "Logging");
                        objMasterXMLWriter.WriteStartElement("Session");
                            objMasterXMLWriter.WriteEntityRef("Session_" + SessionNr.ToString());
                        objMasterXMLWriter.WriteEndElement();
                    objMasterXMLWriter.WriteEndElement();
                objMasterXMLWriter.WriteEndDocument();
                objMasterXMLWriter.Flush();
                objMasterXMLWriter.Close();

            }

            private void WriteFileHeader(System.IO.StreamWriter StreamWrite)
            {
                string strFiller = "                                                                                                                                         ";
                int ilength = 80;
                string strCompany = "<!-- Company:      " + (objAppInfo.ApplicationCompanyName + strFiller ).Substring(0, ilength ) + " ! -->";
                string strApplication = "<!-- Application:  " + (objAppInfo.ApplicationName + strFiller   ).Substring(0, ilength ) + " ! -->";
                string strVersion = "<!-- Version:      "    + (objAppInfo.ApplicationVersion + strFiller).Substring(0, ilength ) + " ! -->";
                string strCreationDate = "<!-- Createn-Date: "+ (objDT.Date.ToUniversalTime().ToString() + strFiller ).Substring(0, ilength ) + " ! -->";
                string strWarning = "This file is autogenerated. Do not edit at any time.";
                strWarning = "<!-- Attention:    " + (strWarning + strFiller).Substring(0, ilength) + " ! -->";

                StreamWrite.WriteLine(strCompany);
                StreamWrite.WriteLine(strApplication);
                StreamWrite.WriteLine(strVersion);
                StreamWrite.WriteLine(strCreationDate);
                StreamWrite.WriteLine(strWarning);
                StreamWrite.WriteLine("");
                StreamWrite.WriteLine("");
                StreamWrite.WriteLine("");

            }
            /// <summary>
            /// Gets the name of the master logging file.
            /// </summary>
            /// <value>The name of the master logging file.</value>
            public string MasterLoggingFilename
            {
                get { return strMasterLoggingFilename ; }
            }
            /// <summary>
            /// Gets the name of the session logging file.
            /// </summary>
            /// <value>The name of the session logging file.</value>
            public string SessionLoggingFilename
            {
                get { return strSessionLoggingFilename; }
            }
            /// <summary>
            /// Gets the name of the DTD logging file.
            /// </summary>
            /// <value>The name of the DTD logging file.</value>
            public string DTDLoggingFilename
            {
                get {return strDTDLoggingFilename ; }
            }
            /// <summary>
            /// Gets the name of the session XSL file.
            /// </summary>
            /// <value>The name of the XSL session file.</value>
            public string XSLSessionFilename
            {
                get { return strXSLSessionFilename; }
            }
            /// <summary>
            /// Gets the name of the XSL logging file.
            /// </summary>
            /// <value>The name of the XSL logging file.</value>
            public string XSLLoggingFilename
            {
                get { return strXSLLoggingFilename; }
            }
            /// <summary>
            /// Gets the logging path.
            /// </summary>
            /// <value>The logging path.</value>
            public string LoggingPath
            {
                get { return strLoggingBasicPath; }
            }
            /// <summary>
            /// Gets a value indicating whether this instance is logging enabled.
            /// </summary>
            /// <value>
            /// 	<c>true</c> if this instance is logging enabled; otherwise, <c>false</c>.
            /// </value>
            public bool IsLoggingEnabled
            {
                get { return bLoggingIsEnabled; }
            }
            /// <summary>
            /// Gets the max nr of log files.
            /// </summary>
            /// <value>The max nr of log files.</value>
            public int MaxNrOfLogFiles
            {
                get { return iNrOfSavedLogFiles; }
            }






            /// <summary>
            /// Logs the message.
            /// </summary>
            /// <param name="LogMes">The log mes.</param>
            public void LogMessage(LoggingMessage LogMes)
            {
                LogMes.MessageID = iID;
                iID++;

                if ((LogMes.MessageTyp != LoggingMessageTyp.Trace) && (bLoggingIsEnabled ))
                {
                    System.Text.StringBuilder sbTempMessage = new System.Text.StringBuilder();
                    try
                    {
                        sbTempMessage.Append("<Log  Type='" + LogMes.MessageTyp.ToString() + "' > " + System.Environment.NewLine);

                            sbTempMessage.Append("<Id>" + System.Environment.NewLine);
                                sbTempMessage.Append("<![CDATA[ " + LogMes.MessageID.ToString() + "]]>" + System.Environment.NewLine);
                            sbTempMessage.Append("</Id>"+ System.Environment.NewLine);

                            sbTempMessage.Append("<Message>" + System.Environment.NewLine);
                                sbTempMessage.Append("<![CDATA[ " +LogMes.Message.ToString() + "]]>");
                            sbTempMessage.Append("</Message>"+ System.Environment.NewLine);

                            sbTempMessage.Append("<Time>");
                                sbTempMessage.Append(System.DateTime.Now.ToLongTimeString());
                            sbTempMessage.Append("</Time>"+ System.Environment.NewLine);

                            switch (LogMes.MessageTyp)
                            {
                                case LoggingMessageTyp.Message:
                                    sbTempMessage.Append("<MessageTyp>" + System.Environment.NewLine);
                                        sbTempMessage.Append("<![CDATA[ " + LogMes.MessageTyp.ToString() + "]]>" + System.Environment.NewLine);
                                    sbTempMessage.Append("</MessageTyp>" + System.Environment.NewLine);
                                    break;
                                case LoggingMessageTyp.Warning:
                                    sbTempMessage.Append("<WarningTyp>" + System.Environment.NewLine);
                                        sbTempMessage.Append("<![CDATA[ " + LogMes.MessageTyp.ToString() + "]]>" + System.Environment.NewLine);
                                    sbTempMessage.Append("</WarningTyp>" + System.Environment.NewLine);
                                    break;
                                case LoggingMessageTyp.Error:
                                    sbTempMessage.Append("<ErrorTyp>" + System.Environment.NewLine);
                                        sbTempMessage.Append("<![CDATA[ " + LogMes.MessageTyp.ToString() + "]]>" + System.Environment.NewLine);
                                    sbTempMessage.Append("</ErrorTyp>" + System.Environment.NewLine);
                                break;
                            }
                            if (LogMes.MessageException != null)
                            {
                                sbTempMessage.Append("<exStackTrace>"+ System.Environment.NewLine);
                                    sbTempMessage.Append("<![CDATA[ "+ LogMes.MessageException.StackTrace.ToString() +"]]>" + System.Environment.NewLine);
                                sbTempMessage.Append("</exStackTrace>"+ System.Environment.NewLine);
                                sbTempMessage.Append("<exSource>"+ System.Environment.NewLine);
                                    sbTempMessage.Append("<![CDATA[ "+ LogMes.MessageException.Source.ToString() +"]]>" + System.Environment.NewLine);
                                sbTempMessage.Append("</exSource>"+ System.Environment.NewLine);
                                sbTempMessage.Append("<exMessage>"+ System.Environment.NewLine);
                                    sbTempMessage.Append("<![CDATA[ "+ LogMes.MessageException.Message.ToString() +"]]>" + System.Environment.NewLine);
                                sbTempMessage.Append("</exMessage>"+ System.Environment.NewLine);

                            }
                        sbTempMessage.Append("</Log>" + System.Environment.NewLine);
                    }
                    catch (Exception exp)
                    {
                        Logger log = new Logger();
                        log.Log(exp);
                        sbTempMessage = new System.Text.StringBuilder();
                        sbTempMessage.Append(System.Environment.NewLine);

                    }

                    objSessionStreamWriter.Write(sbTempMessage.ToString());
                    objSessionStreamWriter.Flush();
                }

            }



        }














        private static Xlog objXlogger = null;
        private static bool bXloggerIsLoading = false;

        public Logger()
        {
            if (objXlogger == null && !bXloggerIsLoading)
            {
                bXloggerIsLoading = true;
                try
                {
                    objXlogger = new Xlog();
                }
                catch (Exception exp)
                {
                    Logger log = new Logger();
                    log.Log(exp);

                    objXlogger = null;
                }
                finally
                {
                    bXloggerIsLoading = false;
                }
            }
        }




        /// <summary>
        /// Logs the specified exceptional.		
        /// </summary>
        /// <param name="ex">The ex.</param>
        public void Log(System.Exception ex)
        {
            VALLAREX.BasicApplicationLayer.IO.Logging.LoggingMessage TempLog = new LoggingMessage();
            TempLog.MessageException = ex;
            TempLog.MessageTyp       = VALLAREX.BasicApplicationLayer.IO.Logging.LoggingMessageTyp.Error;
            TempLog.Message          = "Exception Handling Log";

            if (objXlogger != null) objXlogger.LogMessage(TempLog);
        }
        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="typ">The typ.</param>
        public void Log(string Message, LoggingMessageTyp typ)
        {
            VALLAREX.BasicApplicationLayer.IO.Logging.LoggingMessage TempLog = new LoggingMessage();
            TempLog.MessageTyp       = typ;
            TempLog.Message          = Message;

            if (objXlogger != null) objXlogger.LogMessage(TempLog);
        }

        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="typ">The typ.</param>
        /// <param name="ex">The ex.</param>
        public void Log(string Message, LoggingMessageTyp typ, System.Exception ex)
        {
            VALLAREX.BasicApplicationLayer.IO.Logging.LoggingMessage TempLog = new LoggingMessage();
            TempLog.MessageException = ex;
            TempLog.MessageTyp       = typ;
            TempLog.Message          = Message;
            
            if (objXlogger != null) objXlogger.LogMessage(TempLog);
        }



        /// <summary>
        /// Gets the name of the master logging file.
        /// </summary>
        /// <value>The name of the master logging file.</value>
        public string MasterLoggingFilename
        {
            get { return objXlogger.MasterLoggingFilename ; }
        }



        /// <summary>
        /// Gets the name of the session logging file.
        /// </summary>
        /// <value>The name of the session logging file.</value>
        public string SessionLoggingFilename
        {
            get { return objXlogger.SessionLoggingFilename; }
        }
        /// <summary>
        /// Gets the logging path.
        /// </summary>
        /// <value>The logging path.</value>
        public string LoggingPath
        {
            get { return objXlogger.LoggingPath; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is logging enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is logging enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsLoggingEnabled
        {
            get { return objXlogger.IsLoggingEnabled; }
        }

        /// <summary>
        /// Gets the max nr of log files.
        /// </summary>
        /// <value>The max nr of log files.</value>
        public int MaxNrOfLogFiles
        {
            get { return objXlogger.MaxNrOfLogFiles ; }
        }
    }
}

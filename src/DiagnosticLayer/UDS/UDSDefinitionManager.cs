#region [Using] Directives
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;

using VALLAREX.DiagnosticLayer.ECUFile;
using System.Xml.Serialization;
using VALLAREX.BasicApplicationLayer.IO.XML;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
#endregion

namespace VALLAREX.DiagnosticLayer.UDS
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Serialization", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ZenririxDiagnosticTools", IsNullable = true)]
    public class UDSConfigurationDIWA
    {
        private int iRevisionNumberLower;
        private int iRevisionNumberUpper;
        private String strAuthor;
        private String strDate;
        private IdentificationData objIdentiData;

        public UDSConfigurationDIWA()
        {
            iRevisionNumberLower = 0;
            iRevisionNumberUpper = 0;
            strDate = DateTime.Now.ToShortDateString();
            strAuthor = "Max Mustermann";
        }

        public Int32 RevisionNumberLower
        {
            get { return iRevisionNumberLower; }
            set { iRevisionNumberLower = value; }
        }

        public Int32 RevisionNumberUpper
        {
            get { return iRevisionNumberUpper; }
            set { iRevisionNumberUpper = value; }
        }

        public String Author
        {
            get { return strAuthor; }
            set { strAuthor = value; }
        }

        public String Date
        {
            get { return strDate; }
            set { strDate = value; }
        }

        public IdentificationData IdentificationDataConfiguration
        {
            get { return objIdentiData; }
            set { objIdentiData = value; }
        }
    }

    public class IdentificationData
    {
        private List<OEMDependIdentification> objOEMList;

        public IdentificationData()
        {
            objOEMList = new List<OEMDependIdentification>();
        }

        public List<OEMDependIdentification> OEMList
        {
            get { return objOEMList; }
            set { objOEMList = value; }
        }
    }

    [XmlType("OEM")]
    public class OEMDependIdentification
    {
        private int iOEMId;
        private String strOEMname;
        private List<UDSIdentifactionDataFieldConfiguration> objDataFields;

        public OEMDependIdentification()
        {
            iOEMId = 0;
            strOEMname = "Zenririx";
            objDataFields = new List<UDSIdentifactionDataFieldConfiguration>();
        }

        [XmlAttribute("OEMId")]
        public Int32 OEMId
        {
            get
            {
                return iOEMId;
            }
            set
            {
                iOEMId = value;
            }
        }

        [XmlAttribute("Name")]
        public String OEMname
        {
            get
            {

                return strOEMname;
            }
            set
            {
                strOEMname = value;
            }
        }

        public List<UDSIdentifactionDataFieldConfiguration> DataFields
        {
            get
            {
                return objDataFields;
            }
            set
            {
                objDataFields = value;
            }
        }
    }

    [XmlType("Field")]
    public class UDSIdentifactionDataFieldConfiguration
    {
        private String strDID;
        private String strName;
        private List<UDSIdentificationParameter> objParameterList = null;

        public UDSIdentifactionDataFieldConfiguration()
        {
            objParameterList = new List<UDSIdentificationParameter>();
            strName = Constants.strError;
            strDID = Constants.strError;
        }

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

        [XmlAttribute("DID")]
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

        [XmlAttribute("Name")]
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

    public class UDSDefinitionManager : BaseClass
    {
        private String FilenameConfigurationFile = "";
        private UDSConfigurationDIWA ConfigurationObject = null;

        public UDSDefinitionManager()
        {
            try
            {
                FilenameConfigurationFile = VALLAREX.BasicApplicationLayer.IO.FileNameMapping.Instance.FilenameUDSConfigurationDIWAXML;
                if (File.Exists(FilenameConfigurationFile))
                {
                    object tmpobj = XMLSerializer.Deserialize(typeof(UDSConfigurationDIWA),
                        FilenameConfigurationFile, System.Text.Encoding.UTF8);
                    if (null != tmpobj)
                        ConfigurationObject = (UDSConfigurationDIWA)tmpobj;
                    else
                        ConfigurationObject = null;
                }
                else
                {
                    String strTmp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    FilenameConfigurationFile = Path.Combine(strTmp, "VDTUDSSpecificationDIWA.xml");
                    object tmpobj = XMLSerializer.Deserialize(typeof(UDSConfigurationDIWA),
                                        FilenameConfigurationFile, System.Text.Encoding.UTF8);
                    if (null != tmpobj)
                        ConfigurationObject = (UDSConfigurationDIWA)tmpobj;
                    else
                        ConfigurationObject = null;
                }
            }
            catch (Exception ex)
            {
                ConfigurationObject = null;
                objLogger.Log(ex);
            }
        }

        public UDS_DIWA6_IdentData_OEM_Area GetOEMIdentificationData(int oemID)
        {
            if (null != ConfigurationObject)
            {
                List<UDSIdentifactionDataFieldConfiguration> tmpDataFilds = null;

                //Get the Description of the Fields
                foreach (OEMDependIdentification oemIden in ConfigurationObject.IdentificationDataConfiguration.OEMList)
                {
                    if (oemIden.OEMId == oemID)
                    {
                        tmpDataFilds = oemIden.DataFields;
                        break;
                    }
                }

                if (null != tmpDataFilds)
                {
                    UDS_DIWA6_IdentData_OEM_Area identFile = new UDS_DIWA6_IdentData_OEM_Area();
                    identFile.OEMid = oemID;
                    identFile.ConfigurationRevisionNumberLower = ConfigurationObject.RevisionNumberLower;
                    identFile.ConfigurationRevisionNumberUpper = ConfigurationObject.RevisionNumberUpper;

                    foreach (UDSIdentifactionDataFieldConfiguration ifieldconfig in tmpDataFilds)
                    {
                        UDSIdentifactionDataField ifield = new UDSIdentifactionDataField();
                        ifield.Name = ifieldconfig.Name;
                        ifield.DID = ifieldconfig.DID;
                        ifield.ParameterList = ifieldconfig.ParameterList;
                        identFile.IdentificationDataList.Add(ifield);
                    }
                    return identFile;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}

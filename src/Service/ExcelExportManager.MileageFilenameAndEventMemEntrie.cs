/*
 * Builds an XML Schema by writing element declarations as text lines into a caller-supplied
 * StreamWriter, and defines two small record classes used elsewhere in ExcelExportManager. Each
 * Write method emits one complete xs:element with a complexType and an xs:sequence or xs:all
 * group, and closes every tag it opened. Vehicle and FleetData refer to the other blocks through
 * namespace-prefix fields such as namespaceFleetKrz, so the enclosing schema must declare those
 * prefixes. The EOLData and DataSetData contents are not fixed; they are read at run time from
 * EOLManager and VDDFileManager. Every single-line child declaration goes through a
 * CreateSimpleElement overload, which maps SimpleElementTyp to a type name.
 */
#region Using directives

using System.Collections.Generic;
using System.Linq;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.EOL;
using System;
using VALLAREX.DiagnosticLayer.Defines;



#endregion

namespace VALLAREX.Service
{
    public partial class ExcelExportManager:BaseClass
    {

        /// <summary>
        /// Pairs a file path with the mileage and operating hours it belongs to. Instances compare
        /// by OperatingHours alone, so sorting a list of them orders by operating hours and ignores
        /// Mileage and FullPath.
        /// </summary>
        internal class MileageFilename:IComparable<MileageFilename>, IComparable
        {
            String strFullPath;
            int iMileage;
            Double dOperatingHours;

            public MileageFilename(int mileage, String filename, Double OperatingHours)
            {
                strFullPath = filename;
                iMileage = mileage;
                dOperatingHours = OperatingHours;
            }
            public Double OperatingHours
            {
                get
                {
                    return dOperatingHours;
                }
                set
                {
                    dOperatingHours = value;
                }
            }

            public int Mileage
            {
                get
                {
                    return iMileage;
                }
                set
                {
                    iMileage = value;
                }
            }

            public String FullPath
            {
                get
                {
                    return strFullPath;
                }
                set
                {
                    strFullPath = value;
                }
            }
            /// <summary>
            /// The result is the sign of comparing the two hour values. For example, 12.5 against
            /// 30.0 is negative, so the 12.5 entry sorts first. Two entries with equal hours
            /// compare as 0 whatever their mileage, and since List.Sort is not stable, their
            /// relative order after sorting is not fixed.
            /// </summary>
            public int CompareTo(MileageFilename b)
            {
                return OperatingHours.CompareTo(b.OperatingHours);
            }
            /// <summary>
            /// This non-generic form serves untyped sorts such as ArrayList.Sort or Array.Sort on
            /// object arrays. It casts with 'as' and forwards to the typed overload, so the
            /// ordering rule is defined in one place only.
            /// </summary>
            public int CompareTo(object other)
            {
                return CompareTo(other as MileageFilename);
            }
        
        }

        /// <summary>
        /// Holds the fields of one event-memory entry: a DTC string, event number, priority,
        /// location and type. It is a plain holder with no validation or ordering.
        /// </summary>
        internal class EventMemEntrie
        {
            String strDTC;
            int iEventNumber;
            int iPriority;
            String strEventLocation;
            String strEventTyp;

            /// <summary>
            /// Strings start empty and numbers start at zero, so a new entry has no null strings
            /// until a setter assigns one.
            /// </summary>
            public EventMemEntrie()
            {
                strDTC = "";
                iEventNumber = 0;
                iPriority = 0;
                strEventLocation = "";
                strEventTyp = "";
            }
            public String DTC
            {
                get
                {
                    return strDTC;
                }
                set
                {
                    strDTC = value;
                }
            }
            public int EventNumber
            {
                get
                {
                    return iEventNumber;
                }
                set
                {
                    iEventNumber = value;
                }
            }
            public int Priority
            {
                get
                {
                    return iPriority;
                }
                set
                {
                    iPriority = value;
                }
            }

            public String EventLocation
            {
                get
                {
                    return strEventLocation;
                }
                set
                {
                    strEventLocation = value;
                }
            }

            public String EventTyp
            {
                get
                {
                    return strEventTyp;
                }
                set
                {
                    strEventTyp = value;
                }
            }
        }
        enum RuntimeClassification { milliseconds, number };

        /// <summary>
        /// Declares EOLData as an xs:all group. For each parameter of each EOL group, it adds four
        /// optional double children with the suffixes _Min, _Max, _Default and _Value. For example,
        /// a parameter whose basic name is P yields P_Min, P_Max, P_Default and P_Value, each with
        /// minOccurs 0 and maxOccurs 1. In XSD 1.0, xs:all allows maxOccurs of at most 1 per child,
        /// which is why 0,1 is passed. The schema is valid only if CreateEOLElementBasicName gives
        /// distinct names across all groups.
        /// </summary>
        void WriteEOLDataElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "EOLData" + Gaensefuesle.ToString() + ">");
            StreamWrite.WriteLine(" <xs:complexType>");
            StreamWrite.WriteLine("  <xs:all>");

            EOLManager EOLManager = new EOLManager();

            // The definition is always fetched for ProjectTyp.DIWA_5, whichever project's data is
            // being exported, so the EOL part of the schema does not change with the project.
            EOLConfiguration EOL = EOLManager.GetEOLDefiniton(ProjectTyp.DIWA_5);

            // Because the children sit in xs:all, the order in which EOLData keys are enumerated
            // does not constrain the order in instance documents.
            foreach (String key in EOL.EOLData.Keys)
            {
                foreach (EOLParameter ep in EOL.EOLData[key].EOLParameters)
                {
                    // The helper turns the parameter name into the stem shared by all four
                    // suffixed elements.
                    String EleemntName = ExcelExportHelpers.CreateEOLElementBasicName(ep.Name);
                    // Min, Max, Default, Value
                    StreamWrite.WriteLine(CreateSimpleElement(EleemntName+"_Min", SimpleElementTyp.Element_double,0,1));
                    StreamWrite.WriteLine(CreateSimpleElement(EleemntName + "_Max", SimpleElementTyp.Element_double,0,1));
                    StreamWrite.WriteLine(CreateSimpleElement(EleemntName + "_Default", SimpleElementTyp.Element_double,0,1));
                    StreamWrite.WriteLine(CreateSimpleElement(EleemntName + "_Value", SimpleElementTyp.Element_double,0,1));
                }
            }

            StreamWrite.WriteLine("  </xs:all>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");
        }

        /// <summary>
        /// Declares SPconfiguration as a fixed xs:sequence of 26 required string or integer
        /// elements. First come LastSpSwitchPosition and ActiveSP, then three blocks of the same
        /// eight fields with the suffixes _OPEN, _V24 and _GND. None of these calls passes
        /// occurrence counts, so under XSD defaults each element must appear exactly once, in
        /// exactly this order. Reordering or inserting lines here changes which instance documents
        /// validate.
        /// </summary>
        void WriteSPDataElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "SPconfiguration" + Gaensefuesle.ToString() + ">");
            StreamWrite.WriteLine(" <xs:complexType>");
            StreamWrite.WriteLine("  <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("LastSpSwitchPosition", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("ActiveSP", SimpleElementTyp.Element_integer));

            // Each eight-field block holds Program and SensoTopSlider as integers, followed by six
            // Character settings typed as strings.
            StreamWrite.WriteLine(CreateSimpleElement("Program_OPEN", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("SensoTopSlider_OPEN", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatAsFix_OPEN", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatKickdown_OPEN", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatAltTorqueLimit_OPEN", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterConsiderACClimit_OPEN", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterDeactivateAccelerationLimitAtKickdown_OPEN", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterDrivelineDisengageWhileBrakingInFirstGear_OPEN", SimpleElementTyp.Element_string));

            StreamWrite.WriteLine(CreateSimpleElement("Program_V24", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("SensoTopSlider_V24", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatAsFix_V24", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatKickdown_V24", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatAltTorqueLimit_V24", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterConsiderACClimit_V24", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterDeactivateAccelerationLimitAtKickdown_V24", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterDrivelineDisengageWhileBrakingInFirstGear_V24", SimpleElementTyp.Element_string));

            StreamWrite.WriteLine(CreateSimpleElement("Program_GND", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("SensoTopSlider_GND", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatAsFix_GND", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatKickdown_GND", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterActivatAltTorqueLimit_GND", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterConsiderACClimit_GND", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterDeactivateAccelerationLimitAtKickdown_GND", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("CharacterDrivelineDisengageWhileBrakingInFirstGear_GND", SimpleElementTyp.Element_string));
            
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");
        }

        /// <summary>
        /// Declares DataSetData as an xs:all of optional string elements, one for each distinct
        /// variable name found across all available software versions. For example, versions with
        /// variables {x, y} and {y, z} yield x, y, z in that order. If no version is available, the
        /// xs:all group is written empty.
        /// </summary>
        void WriteDataSetElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "DataSetData" + Gaensefuesle.ToString() + ">");
            StreamWrite.WriteLine(" <xs:complexType>");
            StreamWrite.WriteLine("  <xs:all>");

            VALLAREX.DiagnosticLayer.VDDFile.VDDFileManager VDDFileManager = new VALLAREX.DiagnosticLayer.VDDFile.VDDFileManager();
            // Each version listed here is loaded in full by the loop below, so the cost of
            // building the schema grows with the number of software versions.
            List<String> AvailableSoftwareVersions = VDDFileManager.GetAvailableSoftwareVersions();
            List<VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie> Eintraege = new List<VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie>();

            foreach (String SWVersion in AvailableSoftwareVersions)
            {

                // The second argument is passed as false for every version. Its effect lies inside
                // VDDFileManager.
                VALLAREX.DiagnosticLayer.VDDFile.VDDFileData VDDFile = VDDFileManager.GetVDDData(SWVersion,false);
                foreach (VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie DataSetData in VDDFile.VDDDataList)
                {
                    // Entries are de-duplicated by VariableName, and the first version that has a
                    // name supplies its entry. This keeps xs:all free of repeated names. The Any
                    // scan is linear, so the whole merge is quadratic in the total number of
                    // entries.
                    if (!Eintraege.Any(x => x.VariableName == DataSetData.VariableName))
                        Eintraege.Add(DataSetData);
                }
            }


                foreach(VALLAREX.DiagnosticLayer.VDDFile.VDDFileEntrie dataSetVar in Eintraege)
                {
                    
                        String EleemntName = ExcelExportHelpers.CreateEOLElementBasicName(dataSetVar.VariableName);
                        // Each variable is declared as an optional string (minOccurs 0, maxOccurs
                        // 1) whatever its real data type, so every value is carried as text.
                        StreamWrite.WriteLine(CreateSimpleElement(EleemntName, SimpleElementTyp.Element_string, 0, 1));
                        
                }

            StreamWrite.WriteLine("  </xs:all>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");
        }


        /// <summary>
        /// Declares the Vehicle record as an xs:sequence. It starts with required identification
        /// and ECU/transmission fields, then references, by prefixed name, optional blocks declared
        /// in other namespaces. Each block may appear zero or one time, in the fixed order written
        /// here. Each referenced element must exist as a global element in the namespace bound to
        /// its prefix, and that schema must be imported where this fragment is used.
        /// </summary>
        void WriteVehcileElement(System.IO.StreamWriter StreamWrite)
         {
              StreamWrite.WriteLine("");
              StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "Vehicle" + Gaensefuesle.ToString() + ">");
              StreamWrite.WriteLine(" <xs:complexType>");
              StreamWrite.WriteLine("  <xs:sequence>");
              StreamWrite.WriteLine(CreateSimpleElement("ID", SimpleElementTyp.Element_integer));
              StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("ECUfile", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("ECUfileDate", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("Software", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("DataSet", SimpleElementTyp.Element_string));


              StreamWrite.WriteLine(CreateSimpleElement("Loader", SimpleElementTyp.Element_string));
              // The three-argument overload prefixes the type with namespaceFleetKrz. ECUHardware
              // and Project therefore resolve to HardwareTyps and ProjectTyps in the fleet
              // namespace, not to xs built-ins.
              StreamWrite.WriteLine(CreateSimpleElement("ECUHardware", SimpleElementTyp.Element_hardware, namespaceFleetKrz));
              StreamWrite.WriteLine(CreateSimpleElement("Project", SimpleElementTyp.Element_project, namespaceFleetKrz));
              StreamWrite.WriteLine(CreateSimpleElement("UploadUser", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("BusNummer", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("ECUSerial", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("TransmissionSerial", SimpleElementTyp.Element_string));
              StreamWrite.WriteLine(CreateSimpleElement("TransmissionModel", SimpleElementTyp.Element_string));
              // The blank line only affects how the written schema text looks and has no effect on
              // validation.
              StreamWrite.WriteLine("");
              StreamWrite.WriteLine(CreateSimpleElement("VehicleMileageDashBoard", SimpleElementTyp.Element_string));

              //EventMemory
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceEventKrz + ":EventMemory" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");

              //ServiceData
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceServiceDataKrz + ":ServiceData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");

              //SPconfiguration
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceSPconfigKrz + ":SPconfiguration" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              //SpecificKeyData
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceSpecificParametersKrz + ":SpecificKeyData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              //KeyData
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceKeyDataKrz + ":KeyData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              //KeyData_E200
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceKeyDataE200Krz + ":KeyData_E200" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");

              // Both RuntimeData variants are optional and independent, so a vehicle may carry
              // either one, both or neither.
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataKrz + ":RuntimeData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz + ":RuntimeData_E200" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");

              //AdaptionData
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceAdaptionDataKrz + ":AdaptionData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              //AdaptionData_Hybrid
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceAdaptionDataHybridKrz + ":AdaptionDataHybrid" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              //EOL
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceEOLKrz + ":EOLData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              //DataSets
              StreamWrite.WriteLine("<xs:element ref=" + Gaensefuesle.ToString() + namespaceDataSetKrz + ":DataSetData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + " maxOccurs=" + Gaensefuesle.ToString() + "1" + Gaensefuesle.ToString() + " />");
              // The refs above fix the order of the optional blocks. An instance vehicle must list
              // whichever blocks it contains in this order.
              StreamWrite.WriteLine("");
              
              StreamWrite.WriteLine("  </xs:sequence>");
              StreamWrite.WriteLine(" </xs:complexType>");
              StreamWrite.WriteLine("</xs:element>");
              StreamWrite.WriteLine("");
         }


        /// <summary>
        /// Declares FleetInformation as five required references, Version, Author, Date, Operator
        /// and FleetDescription, all in the fleet namespace. Because it is a sequence with default
        /// occurrence counts, each must appear exactly once, in this order.
        /// </summary>
        void WriteFleetInformationElement(System.IO.StreamWriter StreamWrite)
         {
              StreamWrite.WriteLine("");
              StreamWrite.WriteLine("<xs:element name="+ Gaensefuesle.ToString() + "FleetInformation"+Gaensefuesle.ToString()+">");
              StreamWrite.WriteLine(" <xs:complexType>");
              StreamWrite.WriteLine("  <xs:sequence>");
              StreamWrite.WriteLine("    <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":Version"+ Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("    <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":Author" + Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("    <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":Date" + Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("    <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":Operator" + Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("    <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":FleetDescription" + Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("  </xs:sequence>");
              StreamWrite.WriteLine(" </xs:complexType>");
              StreamWrite.WriteLine("</xs:element>");
              StreamWrite.WriteLine("");
        }


        /// <summary>
        /// Declares the FleetData root: exactly one FleetInformation followed by one or more
        /// Vehicle elements. minOccurs is left at its default of 1, and maxOccurs is unbounded. The
        /// space after maxOccurs= is allowed in XML attribute syntax. Unlike the other writers,
        /// this method writes no trailing blank line.
        /// </summary>
        void WriteRootElement(System.IO.StreamWriter StreamWrite)
         {
              StreamWrite.WriteLine("<xs:element name="+ Gaensefuesle.ToString() + "FleetData" + Gaensefuesle.ToString()+">");
              StreamWrite.WriteLine(" <xs:complexType>");
              StreamWrite.WriteLine(" <xs:sequence>");
              StreamWrite.WriteLine("  <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":FleetInformation" + Gaensefuesle.ToString() + " />");
              StreamWrite.WriteLine("  <xs:element ref="+ Gaensefuesle.ToString() + namespaceFleetKrz + ":Vehicle"+ Gaensefuesle.ToString() + " maxOccurs= " + Gaensefuesle.ToString() + "unbounded" + Gaensefuesle.ToString() +" />");
              StreamWrite.WriteLine(" </xs:sequence>");
              StreamWrite.WriteLine(" </xs:complexType>");
              StreamWrite.WriteLine("</xs:element>");
              
         }

        /// <summary>
        /// The first five values map to XML Schema built-in types. The other four map to type names
        /// declared in the schema itself: HardwareTyps, ProjectTyps, RuntimeFieldClass and
        /// RuntimeDataValue.
        /// </summary>
        enum SimpleElementTyp { Element_string, Element_date, Element_integer, Element_double, Element_hardware, Element_project, Element_RuntimeUnit, Element_RuntimeDataValue, Element_Boolean };
        /// <summary>
        /// Writes a one-line element declaration without occurrence attributes, so the schema
        /// default of exactly once applies. Built-in types get the xs: prefix and schema-defined
        /// types are written without a prefix, so those resolve against the schema's default
        /// namespace. For example, ("ID", Element_integer) declares an element ID of type
        /// xs:integer. A value not handled by the switch leaves SimpleType empty and writes an
        /// empty type attribute.
        /// </summary>
        String CreateSimpleElement(String Name, SimpleElementTyp typ)
        {
            String output = "";

            String SimpleType = "";
            switch(typ)
            {
                case SimpleElementTyp.Element_date:
                    SimpleType = "xs:date";
                   break;
                case SimpleElementTyp.Element_double:
                   SimpleType = "xs:double";
                   break;
                case SimpleElementTyp.Element_integer:
                   SimpleType = "xs:integer";
                   break;
                case SimpleElementTyp.Element_string:
                   SimpleType = "xs:string";
                   break;
                case SimpleElementTyp.Element_Boolean:
                   SimpleType = "xs:boolean";
                   break; 
                case SimpleElementTyp.Element_hardware:
                   SimpleType = "HardwareTyps";
                   break;
                case SimpleElementTyp.Element_project:
                   SimpleType = "ProjectTyps";
                   break;
                case SimpleElementTyp.Element_RuntimeUnit:
                   SimpleType = "RuntimeFieldClass";
                   break;
                case SimpleElementTyp.Element_RuntimeDataValue:
                   SimpleType = "RuntimeDataValue";
                   break;
            }
            output = "<xs:element name=" + Gaensefuesle.ToString() + Name + Gaensefuesle.ToString() + "  type="+Gaensefuesle.ToString()+SimpleType+Gaensefuesle.ToString()+"/>";
            return output;
        }

        /// <summary>
        /// Here the type is qualified by the given prefix instead of xs:, and built-in names are
        /// written without a prefix. For example, ("ECUHardware", Element_hardware,
        /// namespaceFleetKrz) writes the fleet prefix, a colon and HardwareTyps. Passing a built-in
        /// kind would put the given prefix, not xs:, before names such as integer.
        /// </summary>
        String CreateSimpleElement(String Name, SimpleElementTyp typ, String member)
        {
            String output = "";

            String SimpleType = "";
            switch (typ)
            {
                case SimpleElementTyp.Element_date:
                    SimpleType = "date";
                    break;
                case SimpleElementTyp.Element_double:
                    SimpleType = "double";
                    break;
                case SimpleElementTyp.Element_integer:
                    SimpleType = "integer";
                    break;
                case SimpleElementTyp.Element_string:
                    SimpleType = "string";
                    break;
                case SimpleElementTyp.Element_Boolean:
                    SimpleType = "boolean";
                    break; 
                case SimpleElementTyp.Element_hardware:
                    SimpleType = "HardwareTyps";
                    break;
                case SimpleElementTyp.Element_project:
                    SimpleType = "ProjectTyps";
                    break;
                case SimpleElementTyp.Element_RuntimeUnit:
                    SimpleType = "RuntimeFieldClass";
                    break;
                case SimpleElementTyp.Element_RuntimeDataValue:
                    SimpleType = "RuntimeDataValue";
                    break;
            }
            // The prefix and type are joined with a colon inside one quoted attribute value,
            // forming the prefixed type name the schema resolves.
            output = "<xs:element name=" + Gaensefuesle.ToString() + Name + Gaensefuesle.ToString() + "  type=" + Gaensefuesle.ToString() + member + ":" + SimpleType + Gaensefuesle.ToString() + "/>";
            return output;
        }

        /// <summary>
        /// Like the two-argument form, but it also writes minOccurs and maxOccurs. This is the form
        /// used for the optional children of the xs:all groups. No check is made that MinOccurs is
        /// at most MaxOccurs; both are written as given.
        /// </summary>
        String CreateSimpleElement(String Name, SimpleElementTyp typ, int MinOccurs, int MaxOccurs)
        {
            String output = "";
            String SimpleType = "";
            switch (typ)
            {
                case SimpleElementTyp.Element_date:
                    SimpleType = "xs:date";
                    break;
                case SimpleElementTyp.Element_double:
                    SimpleType = "xs:double";
                    break;
                case SimpleElementTyp.Element_integer:
                    SimpleType = "xs:integer";
                    break;
                case SimpleElementTyp.Element_string:
                    SimpleType = "xs:string";
                    break;
                case SimpleElementTyp.Element_Boolean:
                    SimpleType = "xs:boolean";
                    break; 
                case SimpleElementTyp.Element_hardware:
                    SimpleType = "HardwareTyps";
                    break;
                case SimpleElementTyp.Element_project:
                    SimpleType = "ProjectTyps";
                    break;
                case SimpleElementTyp.Element_RuntimeUnit:
                    SimpleType = "RuntimeFieldClass";
                    break;
                case SimpleElementTyp.Element_RuntimeDataValue:
                    SimpleType = "RuntimeDataValue";
                    break;
            }
            // A MaxOccurs of -1 selects unbounded, and any other value is written as its decimal
            // text. For example, (..., 0, 1) gives minOccurs 0 and maxOccurs 1, while (..., 1, -1)
            // gives minOccurs 1 and maxOccurs unbounded.
            String MaxOccursString = "unbounded";
            if (MaxOccurs != -1) MaxOccursString = MaxOccurs.ToString();
            output = "<xs:element name=" + Gaensefuesle.ToString() + Name + Gaensefuesle.ToString() + "  type=" + Gaensefuesle.ToString() + SimpleType + Gaensefuesle.ToString() + " minOccurs=" +Gaensefuesle.ToString() +MinOccurs.ToString()+ Gaensefuesle.ToString() + 
                                        " maxOccurs="+Gaensefuesle.ToString()+MaxOccursString+ Gaensefuesle.ToString() + "/>";
            return output;
        }
        
    }
}

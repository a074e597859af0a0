/*
 * Writes XML Schema (XSD) declarations, line by line, into a StreamWriter that the caller
 * supplies. It covers the runtime-data and key-data records of an export. Each private method
 * writes complete top-level xs:simpleType or xs:element blocks, built from literal markup plus the
 * lines that CreateSimpleElement returns. None of them opens or closes the schema root, binds the
 * xs prefix, flushes or disposes the writer, so all of that stays with the caller, and the calls
 * must happen while the writer is inside an open schema element. WriteRuntimeDataE200TypElements
 * declares seven fixed record elements and a RawData element whose children come from the
 * data-field table of a new KWP_DIWA3_E200_EcuRuntimeDataField. It then writes a RuntimeData_E200
 * element that refers to all eight through the prefix in namespaceRuntimeDataE200Krz. The three
 * key-data methods each write one flat sequence of fields and read no field besides Gaensefuesle.
 */
namespace VALLAREX.Service
{
    public partial class ExcelExportManager : BaseClass
    {

    #region "RuntimeData_E200"

        /// <summary>
        /// Writes the E200 runtime-data part of the schema in three stages: the RuntimeFieldClass
        /// enumeration, then eight record elements, then the RuntimeData_E200 container that refers
        /// to them. The records are top-level declarations, which XSD resolves by name wherever
        /// they appear in the schema, so a validator does not care whether they come before the
        /// container. What does matter is that every ref written at the end matches a name
        /// attribute written here exactly, including case. A null StreamWrite fails with a
        /// NullReferenceException on the first WriteLine, before anything is written.
        /// </summary>
        private void WriteRuntimeDataE200TypElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("");
            // Each attribute value in this method is wrapped between two Gaensefuesle strings, and
            // the same concatenation pattern recurs on every hand-written tag. RuntimeFieldClass
            // restricts xs:string to exactly the three literals below. Enumeration facets compare
            // strings exactly, so an instance value such as mixedmode or Milliseconds would not
            // match.
            StreamWrite.WriteLine("<xs:simpleType name=" + Gaensefuesle.ToString() + "RuntimeFieldClass" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:restriction base=" + Gaensefuesle.ToString() + "xs:string" + Gaensefuesle.ToString() + " >");
            StreamWrite.WriteLine("    <xs:enumeration value=" + Gaensefuesle.ToString() + "milliseconds"+ Gaensefuesle.ToString() + " />");
            StreamWrite.WriteLine("    <xs:enumeration value=" + Gaensefuesle.ToString() + "number" + Gaensefuesle.ToString() + " />");
            StreamWrite.WriteLine("    <xs:enumeration value=" + Gaensefuesle.ToString() + "MixedMode" + Gaensefuesle.ToString() + " />");
            StreamWrite.WriteLine("  </xs:restriction>");
            StreamWrite.WriteLine("</xs:simpleType>");
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("");
            // Each record element follows the same template: Name and Classification first, then
            // the record-specific counters. Because the children sit inside xs:sequence, an
            // instance document has to list them in exactly the order written here. Inserting a
            // field in the middle therefore changes what existing data must look like, not just
            // what it may contain.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "HeaderData" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            // Only the Classification calls pass namespaceRuntimeDataE200Krz as a third argument
            // to CreateSimpleElement. The same call appears once in each of the eight records, so
            // a change to how Classification is declared has to be repeated in all eight places.
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("VersionNumber", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("OperatingTime", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("DriveTime", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("OperatingCycles", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumberOfRevolutionsAtOutput", SimpleElementTyp.Element_double));
            // The closing tags mirror the three opening levels (element, complexType, sequence).
            // Every record block in this method closes the same way and must stay balanced for the
            // schema to be well-formed XML.
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // Thirteen oil-temperature classes in fixed order: C_50, then ten bands ten units wide
            // from C_50-59 to C_140-149, then C_150 and C_Error. Hyphens are allowed inside XML
            // names after the first character, so these names work as element names exactly as
            // written.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "TimeSlicesInAnOilTemperatureClassInTheTransmission" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("C_50", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_50-59", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_60-69", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_70-79", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_80-89", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_90-99", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_100-109", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_110-119", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_120-129", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_130-139", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_140-149", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_150", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("C_Error", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // Eight levels, Level_0 through Level_7. The letter prefix matters because an XML name
            // may not begin with a digit, so a bare 0 or 7 could not serve as an element name.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "TimeSlicesInAnAcceleratorPedalPosition" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("Level_0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Level_7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // Selector positions in the fixed order N, R, 1, 2, 3, D. The Key_ prefix keeps names
            // such as Key_1 legal, since an XML name cannot start with a digit.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "TimeSlicesInAGearRangeSelectorPosition" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("Key_N", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Key_R", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Key_1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Key_2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Key_3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Key_D", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // EK_deactivation comes before the four forward gears, and ReverseGear is last. The
            // order of these six names is part of the sequence contract for instance data.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "TimeSlicesInGears" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("EK_deactivation", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Gear1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Gear2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Gear3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Gear4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ReverseGear", SimpleElementTyp.Element_double));

            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // Only upshifts are declared here, four of them, starting from UpShift_ANS_Gear1 and
            // ending with UpShift_Gear3_Gear4.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "FrequencyOfShiftOperations" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("UpShift_ANS_Gear1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("UpShift_Gear1_Gear2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("UpShift_Gear2_Gear3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("UpShift_Gear3_Gear4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // The Breaking_ spelling is part of the element names, so any data written against
            // this schema has to use it exactly. The output-frequency children form four bands:
            // 1000, 1000-1500, 1500-2000 and 2000.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "FrequencyOfBrakingOperations" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));
            StreamWrite.WriteLine(CreateSimpleElement("Breaking_Gear1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Breaking_OutputFrequency_1000", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Breaking_OutputFrequency_1000-1500", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Breaking_OutputFrequency_1500-2000", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Breaking_OutputFrequency_2000", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Breaking_FBAUS", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // RawData opens with the same Name and Classification children as the other records.
            // After those, it appends one child per entry in the ECU runtime data-field table
            // rather than a fixed list.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "RawData" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("  <xs:complexType>");
            StreamWrite.WriteLine("   <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("Name", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine(CreateSimpleElement("Classification", SimpleElementTyp.Element_RuntimeUnit, namespaceRuntimeDataE200Krz));

            // A new instance is created only to read its DataFields table. The RawData children
            // are therefore whatever that table holds after construction, since nothing here adds,
            // filters or sorts entries. An empty table leaves RawData with just Name and
            // Classification.
            VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA3_E200_EcuRuntimeDataField clsEcuDataField = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.KWP_DIWA3_E200_EcuRuntimeDataField(); 

            // Children are written in the order that DataFields.Keys enumerates. Because
            // xs:sequence makes that order binding, whatever writes RawData values into an
            // instance document has to walk the same table in the same order.
            foreach (int i_tmp in clsEcuDataField.DataFields.Keys)
            {
                // Each name is Id_, then the Identifier as upper-case hex padded to at least four
                // digits, then the field Name, with no separator. For example, Identifier 26 with
                // Name Speed gives Id_001ASpeed, and 74565 gives Id_12345Speed, because X4 pads
                // but never truncates. The result is only a usable element name if Name holds
                // characters that are allowed in XML names.
                StreamWrite.WriteLine(CreateSimpleElement("Id_" + clsEcuDataField.DataFields[i_tmp].Identifier.ToString("X4") + clsEcuDataField.DataFields[i_tmp].Name, SimpleElementTyp.Element_double));
            }  

            // These closing tags end the RawData sequence, so the loop above must stay between
            // them and the opening sequence tag.
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

            StreamWrite.WriteLine("");
            // The container uses xs:all instead of xs:sequence, so its eight children may appear
            // in any order, each at most once. With minOccurs 0 on every ref, each child is
            // optional, and an empty RuntimeData_E200 is valid.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "RuntimeData_E200" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine(" <xs:complexType>");
            StreamWrite.WriteLine("  <xs:all>");
            // Every ref is qualified with the namespaceRuntimeDataE200Krz prefix. That prefix has
            // to be bound, in the schema root the caller writes, to the target namespace of the
            // declarations above, or these refs will not resolve. The referenced names must match
            // the eight name attributes written earlier in this method character for character.
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz + ":HeaderData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":TimeSlicesInAnOilTemperatureClassInTheTransmission" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":TimeSlicesInAnAcceleratorPedalPosition" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":TimeSlicesInAGearRangeSelectorPosition" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":TimeSlicesInGears" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":FrequencyOfShiftOperations" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":FrequencyOfBrakingOperations" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("   <xs:element ref=" + Gaensefuesle.ToString() + namespaceRuntimeDataE200Krz +":RawData" + Gaensefuesle.ToString() + " minOccurs=" + Gaensefuesle.ToString() + "0" + Gaensefuesle.ToString() + "/>");
            StreamWrite.WriteLine("  </xs:all>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");

        }


        /// <summary>
        /// Writes one SpecificKeyData element with ten Element_double children in fixed sequence
        /// order. Unlike the runtime records, it has no Name or Classification child and no
        /// namespace prefix, so it depends only on the xs prefix being bound by the caller.
        /// </summary>
        private void WriteSpecificKeycDataTypElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("<xs:element name="+Gaensefuesle.ToString()+"SpecificKeyData"+Gaensefuesle.ToString()+" >");
            StreamWrite.WriteLine("   <xs:complexType>");
            StreamWrite.WriteLine("     <xs:sequence>");
            StreamWrite.WriteLine(CreateSimpleElement("T100", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Tretarder", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TsumpMax", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TretarderMax", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RB2500", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RB3000", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("APPX", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("G4To3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RB90n2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("V90", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("     </xs:sequence>");
            StreamWrite.WriteLine("  </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");
        }

        /// <summary>
        /// Writes the KeyData element: thirty-two Element_double fields followed by RuntimeVersion,
        /// the one Element_string child. Because the list is an xs:sequence, instance data must
        /// place RuntimeVersion last.
        /// </summary>
        private void WriteKeyDataTypElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("<xs:element name="+Gaensefuesle.ToString()+"KeyData"+Gaensefuesle.ToString()+" >");
            StreamWrite.WriteLine("   <xs:complexType>");
            StreamWrite.WriteLine("     <xs:sequence>");
            // Field order from here down is the order instance documents must follow. New fields
            // are safest appended just before RuntimeVersion, or after it with the corresponding
            // change to the data writer.
            StreamWrite.WriteLine(CreateSimpleElement("OperatingHours", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TotalMileage", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage1Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage2Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage3Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage4Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfStopsPerKm", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfBrakingsPerKm", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShiftingsPerKm", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RatioDriveTimeToStandstill", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedWithStops", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedWithoutStops", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedSORT", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PortionActiveAcceleratorPedal", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PortionActiveBrakePedal", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PortionRollingVehicle", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PortionRetarderBraking", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageTemperatureTrmsOil", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageTemperatureTretarderOil", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfGearShiftsPerHour", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfGearShifts", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShifts_1_2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShifts_2_3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShifts_3_4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TimeSliceInGear1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TimeSliceInGear2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TimeSliceInGear3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TimeSliceInGear4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ExceedingStallPoint", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AxisCorrectionValue", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("DynamicTireRadius", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("FuelConsumption", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RuntimeVersion", SimpleElementTyp.Element_string));
            StreamWrite.WriteLine("     </xs:sequence>");
            StreamWrite.WriteLine("  </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");
        }

        /// <summary>
        /// KeyData_E200 is a separate element from KeyData, with its own field order, even though
        /// the two share many names. It starts with DriveTime and adds the ratio,
        /// part-of-drive-time and NumOfOperationCycles fields. It has no pedal-portion,
        /// retarder-oil temperature, stall-point, fuel, per-gear time-slice or version fields. All
        /// thirty-three children use Element_double.
        /// </summary>
        private void WriteKeyDataE200TypElements(System.IO.StreamWriter StreamWrite)
        {
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("");
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "KeyData_E200" + Gaensefuesle.ToString() +" >");
            StreamWrite.WriteLine("   <xs:complexType>");
            StreamWrite.WriteLine("     <xs:sequence>");
            // DriveTime comes first here, while KeyData starts with OperatingHours. Data that
            // validates against one of the two sequences will therefore not validate against the
            // other.
            StreamWrite.WriteLine(CreateSimpleElement("DriveTime", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("OperatingHours", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TotalMileage", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage1Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage2Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage3Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Mileage4Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfStopsPerKm", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfBrakingsPerKm", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShiftingsPerKm", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RatioDriveTimeToStandstill", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RatioLoadTimeToDriveTime", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RatioBrakeTimeToDriveTime", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("RatioCruiseTimeToDriveTime", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeed", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedWithStops", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedWithoutStops", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageTemperatureTrmsOil", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfGearShiftsPerHour", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfGearShifts", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShifts_1_2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShifts_2_3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfShifts_3_4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PartOfRetarderBraking", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PartOfDriveTime1Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PartOfDriveTime2Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PartOfDriveTime3Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("PartOfDriveTime4Gear", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedForwardEngaged", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AverageSpeedSORT", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("AxisCorrectionValue", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("DynamicTireRadius", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("NumOfOperationCycles", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine("     </xs:sequence>");
            StreamWrite.WriteLine("  </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            StreamWrite.WriteLine("");
        }

    #endregion

    }

}

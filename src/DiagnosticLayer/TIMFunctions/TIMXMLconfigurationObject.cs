/*
 * Defines the in-memory shape of the TIM XML configuration. The root object holds a minor and
 * major revision number plus a DIWA block. That block has seventeen field descriptors, each
 * stating a byte count, a value type, a list of formatted values and a flag for whether the list
 * applies. Every class has a parameterless constructor and public read/write properties, and the
 * constructors fill in the default layout whenever no stored data replaces it.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasicApplicationLayer.IO.XML;

namespace VALLAREX.DiagnosticLayer.TIMFunctions
{
    #region PublicEnumerationTypes
    /// <summary>
    /// Type of a TIM value
    /// </summary>
    public enum TIMValueTyp
    {
        /// <summary>
        /// DezValue is assigned to numeric-code fields such as Type and Generation, ASCIIValue to
        /// character fields such as Version and FlangeSide, and Date to the two four-byte date
        /// fields.
        /// </summary>
        DezValue = 0,
        ASCIIValue = 1,
        Date = 2,
    }
    #endregion

    /// <summary>
    /// This is the root object that TIMXMLManager returns; a new instance already carries a
    /// complete default DIWA layout.
    /// </summary>
    public class TIMXMLconfigurationObject
    {
        #region DataDictionary
        /// <summary>
        /// This backs MinorRevisionNumber, and iRevisionNumberUpper backs MajorRevisionNumber; both
        /// start at 0 and are never range-checked.
        /// </summary>
        private Int32 iRevisionNumberLower;
        private Int32 iRevisionNumberUpper;

        /// <summary>
        /// Property accessor variable of the DIWA infos.
        /// </summary>
        private DIWAXMLobject objDIWAdata;
        #endregion

        #region ConstructorAndDestructor
        /// <summary>
        /// Sets DIWAdata so a default-constructed configuration never exposes a null DIWA block.
        /// </summary>
        public TIMXMLconfigurationObject()
        {
            iRevisionNumberLower = 0;
            iRevisionNumberUpper = 0;
            
            // Assignment goes through the property setter, which stores the reference as given.
            DIWAdata = new DIWAXMLobject();
        }
        #endregion

        #region PublicProperties
        public Int32 MinorRevisionNumber
        {
            get { return iRevisionNumberLower; }
            set { iRevisionNumberLower = value; }
        }

        public Int32 MajorRevisionNumber
        {
            get { return iRevisionNumberUpper; }
            set { iRevisionNumberUpper = value; }
        }

        /// <summary>
        /// Property accessor of the DIWA infos.
        /// </summary>
        public DIWAXMLobject DIWAdata
        {
            // This can still return null if a caller assigns null, because the setter does not
            // check the value.
            get
            {
                return this.objDIWAdata;
            }
            set
            {
                this.objDIWAdata = value;
            }
        }
        #endregion

        #region NestedClasses
        /// <summary>
        /// Describes each DIWA field by size, value type and value list, with defaults filled in by
        /// its constructor.
        /// </summary>
        public class DIWAXMLobject
        {
            #region PrivateProperties
            /// <summary>
            /// Each private field backs exactly one public property of the same stem and holds no
            /// other state.
            /// </summary>
            private TIMValueXMLObject SerialNumberProperty;
            private TIMValueXMLObject TypeProperty;
            private TIMValueXMLObject GenerationProperty;
            private TIMValueXMLObject VersionProperty;
            private TIMValueXMLObject InputTorqueProperty;
            private TIMValueXMLObject InputAngleDriveProperty;
            private TIMValueXMLObject FlangeSideProperty;
            private TIMValueXMLObject DifferentialProperty;
            private TIMValueXMLObject PumpTypeProperty;
            private TIMValueXMLObject TurbineTypeProperty;
            private TIMValueXMLObject GuideWheelTypeProperty;
            private TIMValueXMLObject ReverseGearProperty;
            private TIMValueXMLObject AbsorberProperty;
            private TIMValueXMLObject OutputAngleDriveProperty;
            private TIMValueXMLObject WorkingPressureProperty;
            private TIMValueXMLObject ProductionDateProperty;
            private TIMValueXMLObject RevisionDateProperty;
            #endregion

            #region PublicProperties
            public TIMValueXMLObject SerialNumber 
            { 
                get { return SerialNumberProperty; }
                set { SerialNumberProperty = value; }
            }
            public TIMValueXMLObject Type
            {
                get { return TypeProperty; }
                set { TypeProperty = value; }
            }
            public TIMValueXMLObject Generation
            {
                get { return GenerationProperty; }
                set { GenerationProperty = value; }
            }
            public TIMValueXMLObject Version
            {
                get { return VersionProperty; }
                set { VersionProperty = value; }
            }
            public TIMValueXMLObject InputTorque
            {
                get { return InputTorqueProperty; }
                set { InputTorqueProperty = value; }
            }
            public TIMValueXMLObject InputAngleDrive
            {
                get { return InputAngleDriveProperty; }
                set { InputAngleDriveProperty = value; }
            }
            public TIMValueXMLObject FlangeSide
            {
                get { return FlangeSideProperty; }
                set { FlangeSideProperty = value; }
            }
            public TIMValueXMLObject Differential
            {
                get { return DifferentialProperty; }
                set { DifferentialProperty = value; }
            }
            public TIMValueXMLObject PumpType
            {
                get { return PumpTypeProperty; }
                set { PumpTypeProperty = value; }
            }
            public TIMValueXMLObject TurbineType
            {
                get { return TurbineTypeProperty; }
                set { TurbineTypeProperty = value; }
            }
            public TIMValueXMLObject GuideWheelType
            {
                get { return GuideWheelTypeProperty; }
                set { GuideWheelTypeProperty = value; }
            }
            public TIMValueXMLObject ReverseGear
            {
                get { return ReverseGearProperty; }
                set { ReverseGearProperty = value; }
            }
            public TIMValueXMLObject Absorber
            {
                get { return AbsorberProperty; }
                set { AbsorberProperty = value; }
            }
            public TIMValueXMLObject OutputAngleDrive
            {
                get { return OutputAngleDriveProperty; }
                set { OutputAngleDriveProperty = value; }
            }
            public TIMValueXMLObject WorkingPressure
            {
                get { return WorkingPressureProperty; }
                set { WorkingPressureProperty = value; }
            }
            public TIMValueXMLObject ProductionDate
            {
                get { return ProductionDateProperty; }
                set { ProductionDateProperty = value; }
            }
            public TIMValueXMLObject RevisionDate
            {
                get { return RevisionDateProperty; }
                set { RevisionDateProperty = value; }
            }
            #endregion

            #region ConstructorAndDestructor
            /// <summary>
            /// Builds all seventeen descriptors. Each one gets its own freshly created list,
            /// because TIMValueXMLObject stores the list reference it receives; sharing one list
            /// would make edits to one field's values appear in every other field.
            /// </summary>
            public DIWAXMLobject()
            {
                List<String> LocalList = new List<String>();
                // SerialNumber is a four-byte numeric field whose list is empty and whose flag is
                // false.
                SerialNumber = 
                    new TIMValueXMLObject(4,
                            TIMValueTyp.DezValue,
                            LocalList, false);

                // A fresh list is required here; reusing the previous LocalList would hand
                // SerialNumber's list to Type as well.
                LocalList = new List<string>();
                LocalList.Add("824");
                LocalList.Add("834");
                LocalList.Add("854");
                LocalList.Add("864");
                LocalList.Add("884");
                // Type spans two bytes, and its list of five three-digit codes is marked for use.
                Type =
                    new TIMValueXMLObject(2,
                            TIMValueTyp.DezValue,
                            LocalList, true);

                LocalList = new List<string>();
                LocalList.Add("3");
                LocalList.Add("5");
                LocalList.Add("6");
                // Generation is a single numeric byte whose list is marked for use with three
                // allowed digits.
                Generation =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.DezValue,
                            LocalList, true);

                LocalList = new List<string>();
                LocalList.Add("E");
                LocalList.Add("H");
                // Version is one ASCII character and has two letters in its list, which is marked
                // for use.
                Version =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, true);

                LocalList = new List<string>();
                InputTorque =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.DezValue,
                            LocalList, false);

                LocalList = new List<string>();
                InputAngleDrive =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.DezValue,
                            LocalList, true);

                LocalList = new List<string>();
                LocalList.Add("C");
                LocalList.Add("D");
                LocalList.Add("R");
                LocalList.Add("L");
                LocalList.Add("E");
                LocalList.Add("F");
                // FlangeSide is one ASCII character, and its list of six letters is marked for
                // use.
                FlangeSide =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, true);

                LocalList = new List<string>();
                LocalList.Add("3");
                LocalList.Add("4");
                // Differential is one numeric byte, and its list of two values is marked for use.
                Differential =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.DezValue,
                            LocalList, true); 

                LocalList = new List<string>();
                LocalList.Add("F");
                LocalList.Add("H");
                LocalList.Add("K");
                LocalList.Add("L");
                LocalList.Add("N");
                LocalList.Add("V");
                LocalList.Add("X");
                LocalList.Add("P");
                LocalList.Add("M");
                // PumpType is one ASCII character; its nine letters are kept in insertion order,
                // so P and M come after X.
                PumpType =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, true);

                LocalList = new List<string>();
                LocalList.Add("0");
                LocalList.Add("2");
                // The values are digits, but the type is ASCIIValue, so they are held as
                // characters rather than as numbers.
                TurbineType =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, true);

                LocalList = new List<string>();
                GuideWheelType =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, false);

                LocalList = new List<string>();
                LocalList.Add("0");
                LocalList.Add("2");
                // ReverseGear holds the same list as TurbineType but with the flag set to false,
                // so the list is carried without being marked for use.
                ReverseGear =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, false);

                LocalList = new List<string>();
                Absorber =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.ASCIIValue,
                            LocalList, false);

                LocalList = new List<string>();
                LocalList.Add("0");
                LocalList.Add("50");
                LocalList.Add("51");
                LocalList.Add("52");
                LocalList.Add("53");
                LocalList.Add("54");
                LocalList.Add("56");
                // Every listed value fits in one byte; for example, 56 is below 256.
                OutputAngleDrive =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.DezValue,
                            LocalList, false);

                LocalList = new List<string>();
                LocalList.Add("85");
                LocalList.Add("95");
                LocalList.Add("105");
                // The largest value, 105, still fits the single byte given here.
                WorkingPressure =
                    new TIMValueXMLObject(1,
                            TIMValueTyp.DezValue,
                            LocalList, false);

                LocalList = new List<string>();
                // ProductionDate and RevisionDate are both four-byte Date fields with empty lists
                // that are not marked for use.
                ProductionDate =
                    new TIMValueXMLObject(4,
                            TIMValueTyp.Date,
                            LocalList, false);

                LocalList = new List<string>();
                RevisionDate =
                    new TIMValueXMLObject(4,
                            TIMValueTyp.Date,
                            LocalList, false);
    
            }
            #endregion

        }

        /// <summary>
        /// Describes one TIM value: how many bytes it uses, how to interpret it, and an optional
        /// list of formatted values.
        /// </summary>
        public class TIMValueXMLObject
        {
            #region PrivateProperties
            private Int32 iNumberOfUsedBytes;
            private TIMValueTyp objDataTyp;
            private List<String> objFormatedValueList;
            /// <summary>
            /// The initializer and both constructors set this field, so its default value is always
            /// chosen by the constructor that runs.
            /// </summary>
            private Boolean bUseValidList = true;
            #endregion

            #region ConstructorAndDestructor
            /// <summary>
            /// The defaults are one byte, numeric, an empty list and the list marked for use.
            /// </summary>
            public TIMValueXMLObject()
            {
                iNumberOfUsedBytes = 1;
                objDataTyp = TIMValueTyp.DezValue;
                objFormatedValueList = new List<string>();
                bUseValidList = true;
            }
            /// <summary>
            /// No argument is validated, so a zero or negative byte count or a null list is stored
            /// as given.
            /// </summary>
            public TIMValueXMLObject(Int32 nrOfUsedBytes,
                TIMValueTyp valueTyp,
                List<String> dataList,
                Boolean useValidList)
            {
                iNumberOfUsedBytes = nrOfUsedBytes;
                objDataTyp = valueTyp;
                // Keeps the caller's list itself rather than a copy, so later changes to that list
                // show through FormatedValueList.
                objFormatedValueList = dataList;
                bUseValidList = useValidList;
            }
            #endregion

            #region PublicProperties
            public Int32 NumberOfUsedBytes
            {
                get { return iNumberOfUsedBytes; }
                set { iNumberOfUsedBytes = value; }
            }

            public TIMValueTyp DataTyp
            {
                get { return objDataTyp; }
                set { objDataTyp = value; }
            }

            public Boolean UseValidList
            {
                get { return bUseValidList; }
                set { bUseValidList = value; }
            }

           /// <summary>
           /// Returns the live list, so adding to or removing from it changes this descriptor
           /// directly.
           /// </summary>
           public List<String> FormatedValueList
            {
                get { return objFormatedValueList; }
                set { objFormatedValueList = value; }
            }
            #endregion


        }
        #endregion
    }

}

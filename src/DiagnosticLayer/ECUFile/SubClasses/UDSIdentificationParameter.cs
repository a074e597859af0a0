/*
 * Describes where one parameter sits inside an identification record's data: its start position,
 * its byte count and its data type. XmlType gives the type the name Parameter in XML
 * serialization. The public parameterless constructor lets XmlSerializer create instances.
 */
using System.Xml.Serialization;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    [XmlType("Parameter")]
    public class UDSIdentificationParameter
    {
        private int iStartpos;
        private int iNrofBytes;
        UDSIdentifactionDataFieldTyp objDataTyp;

        public UDSIdentificationParameter()
        {
            iStartpos = 0;
            // Because a start position of 0 is also a real position, the byte count of -1 and the
            // unknown type are what mark a parameter whose values were never set.
            iNrofBytes = -1;
            objDataTyp = UDSIdentifactionDataFieldTyp.unknown;
        }

        public UDSIdentificationParameter(int startpos, int nrofBytes, UDSIdentifactionDataFieldTyp datatyp)
        {
            iStartpos = startpos;
            iNrofBytes = nrofBytes;
            objDataTyp = datatyp;
        }

        public int Startpos
        {
            get {
                return iStartpos;
            }
            set
            {
                iStartpos = value;
            }
        }

        public int NrofBytes
        {
            get
            {
                return iNrofBytes;
            }
            set
            {
                iNrofBytes = value;
            }
        }

        public UDSIdentifactionDataFieldTyp DataTyp
        {
            get
            {
                return objDataTyp;
            }
            set
            {
                objDataTyp = value;
            }
        }
    }
}

/*
 * Holds one controller's record for XML serialization: project type, hardware type, source
 * address, serial number and a text content block. The constructor sets every field to the
 * not-available constants or enum defaults, so an unset value is written as that marker instead of
 * being left out. The content setter stores the text only after replacing every character outside
 * printable ASCII 0x20 to 0x7D, other than line feed and carriage return, with a space.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    public class ECU
    {
        public ECU()
        {
            strECUFilecontent = Constants.strNotAvailable;
            objHardwareTyp = ECUHardwareTyp.Unknown;
            iECUsrcAdr = Constants.i32NotAvailable;
            strSeriennummer = Constants.strNotAvailable;
            objProjectTyp = ProjectTyp.NONE;
        }
        #region private
        private ECUHardwareTyp objHardwareTyp;
        private int iECUsrcAdr;
        private string strECUFilecontent;
        private string strSeriennummer;
        private ProjectTyp objProjectTyp;
        #endregion //private


        [XmlElementAttribute("ProjectTyp")]
        public ProjectTyp ProjectTyp
        {
            set { objProjectTyp = value; }
            get { return objProjectTyp; }
        }

        [XmlElementAttribute("HardwareTyp")]
        public ECUHardwareTyp HardwareTyp
        {
            set { objHardwareTyp = value; }
            get { return objHardwareTyp; }
        }

        [XmlElementAttribute("SourceAddress")]
        public int SourceAddress
        {
            set { iECUsrcAdr = value; }
            get { return iECUsrcAdr; }
        }

        [XmlElementAttribute("SerialNumber")]
        public string SerialNumber
        {
            set { strSeriennummer = value; }
            get { return strSeriennummer; }
        }

        [XmlElementAttribute("ECUFilecontent")]
        public string ECUFilecontent
        {
            set
            {
                // The loop first collects each distinct disallowed character, so Replace then runs
                // once per distinct character rather than once per occurrence. For example,
                // "A\tB\tC" adds the tab once and is stored as "A B C". A null value throws at
                // ToCharArray before anything is stored.
                List<char> removeChars = new List<char>();
                char[] arr = value.ToCharArray();
                for (int i = 0; i < arr.Length; i++)
                {
                    char ac = arr[i];
                    // The number is the UTF-16 code unit. Any non-ASCII character, such as 'é'
                    // (0xE9), and '~' (0x7E) are replaced. A surrogate pair becomes two spaces.
                    int uri = Convert.ToInt32(ac);
                    if (((uri >= 0x20 && uri <= 0x7D)) || uri == 0x0A || uri == 0x0D)
                        continue;
                    if (!removeChars.Contains(ac))
                        removeChars.Add(ac);
                }
                // Each removed character becomes exactly one space, so the stored text keeps the
                // input's length.
                strECUFilecontent = value;
                foreach (char c in removeChars) 
                {
                    strECUFilecontent = strECUFilecontent.Replace(c, ' ');
                }
            }
            get { return strECUFilecontent; }
        }
    }
}

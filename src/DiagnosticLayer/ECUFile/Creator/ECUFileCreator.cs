/*
 * Collects uploads of ECU data and writes them to one file. AppendUpload turns each list of ECU
 * data objects into one Upload. It checks each item's exact runtime type, hands the item to the
 * matching creator class and stores the generated text, with type and serial data, as an ECU
 * entry. Uploads pile up in a container owned by this instance. CreateFile writes that container
 * to Filename, so Filename and the uploads should be set before CreateFile is called.
 */
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;
using System.Windows;
using VALLAREX.BasicApplicationLayer;

namespace VALLAREX.DiagnosticLayer.ECUFile.Creator
{
    #region ECUFileCreator
    public class ECUFileCreator : BaseClass
    {
        /// <summary>
        /// The file name is not checked here; it is passed as it stands to the writer.
        /// </summary>
        private string strFilename;
        public string Filename
        {
            get { return strFilename; }
            set { strFilename = value; }
        }
        
        /// <summary>
        /// Uploads accumulate across AppendUpload calls and are never removed, so each CreateFile
        /// call writes every upload appended so far.
        /// </summary>
        private ECUFileContainer theECUFileContainer;
        public ECUFileCreator()
        {
            theECUFileContainer = new ECUFileContainer();
        }

        public bool CreateFile()
        {
            // The qualified name calls WriteECUfile on the ECUFileCreator in the ECUFile
            // namespace, not this class, passing false as the third argument. Its bool result is
            // returned unchanged.
            return (VALLAREX.DiagnosticLayer.ECUFile.ECUFileCreator.WriteECUfile(theECUFileContainer, Filename, false));
        }

        /// <summary>
        /// Fill one upload with the list of objects containing ECU data
        /// </summary>
        /// <param name="ECUlist"></param>
        public void AppendUpload(List<object> ECUlist)
        {
            // A null or empty list adds nothing. A list whose items are all invalid or of
            // unrecognised types still adds an Upload with no ECU entries.
            if ((ECUlist != null) && (ECUlist.Count > 0)) //append for empty list removed according to PON-61
            {
                Upload thisUpload = new Upload();
                foreach (object item in ECUlist)
                {
                    // The exact type comparison means derived types match no branch and are
                    // skipped. A null item throws on GetType.
                    if (item.GetType() == typeof(KWP_DIWA5_ECUFile))
                    {
                        KWP_DIWA5_ECUFile ecu = item as KWP_DIWA5_ECUFile;
                        if (ecu.DataIsValid)
                        {
                            CreatorDIWA5kwp c = new CreatorDIWA5kwp(ecu);
                            string strECU = c.GetECUFileContent();
                            ECU currEcu = new ECU();
                            currEcu.ECUFilecontent = strECU;
                            currEcu.HardwareTyp = ecu.HardwareTyp;
                            currEcu.ProjectTyp = ecu.ProjectTyp;
                            currEcu.SerialNumber = ecu.IdentificationData.ComponentTotalControlSerialNr;
                            thisUpload.ECUList.Add(currEcu);
                        }
                    }
                    else if (item.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                    {
                        KWP_DIWA3_E310_ECUFile ecu = item as KWP_DIWA3_E310_ECUFile;
                        if (ecu.DataIsValid)
                        {
                            CreatorDIWA3_E310_kwp c = new CreatorDIWA3_E310_kwp(ecu);
                            string strECU = c.GetECUFileContent();
                            ECU currEcu = new ECU();
                            currEcu.ECUFilecontent = strECU;
                            currEcu.HardwareTyp = ecu.HardwareTyp;
                            currEcu.ProjectTyp = ecu.ProjectTyp;
                            currEcu.SerialNumber = ecu.IdentificationData.ComponentTotalControlSerialNr;
                            thisUpload.ECUList.Add(currEcu);
                        }
                    }
                    else if (item.GetType() == typeof(KWP_DIWA5H_ECUFile ))
                    {
                        KWP_DIWA5H_ECUFile ecu = item as KWP_DIWA5H_ECUFile ;
                        if (ecu.DataIsValid)
                        {
                            CreatorDIWA5Hkwp c = new CreatorDIWA5Hkwp(ecu);
                            string strECU = c.GetECUFileContent();
                            ECU currEcu = new ECU();
                            currEcu.ECUFilecontent = strECU;
                            currEcu.HardwareTyp = ecu.HardwareTyp;
                            currEcu.ProjectTyp = ecu.ProjectTyp;
                            currEcu.SerialNumber = ecu.IdentificationData.ComponentTotalControlSerialNr;
                            thisUpload.ECUList.Add(currEcu);
                        }
                    }
                    else if (item.GetType() == typeof(KWP_DIWA3_E200_ECUFile))
                    {
                        KWP_DIWA3_E200_ECUFile ecu = item as KWP_DIWA3_E200_ECUFile;
                        if (ecu.DataIsValid)
                        {
                            CreatorDIWA3_E200 c = new CreatorDIWA3_E200(ecu);
                            string strECU = c.GetECUFileContent();
                            ECU currEcu = new ECU();
                            currEcu.ECUFilecontent = strECU;
                            currEcu.HardwareTyp = ecu.HardwareTyp;
                            currEcu.ProjectTyp = ecu.ProjectTyp;
                            // The E200 serial number comes from ECUSerialNumber rather than
                            // ComponentTotalControlSerialNr.
                            currEcu.SerialNumber = ecu.IdentificationData.ECUSerialNumber;
                            thisUpload.ECUList.Add(currEcu);
                        }
                    }
                    else if (item.GetType() == typeof(UDS_DIWA6_ECUFile))
                    {
                        UDS_DIWA6_ECUFile ecu = item as UDS_DIWA6_ECUFile;
                        if (ecu.DataIsValid)
                        {
                            CreatorDIWA6uds c = new CreatorDIWA6uds(ecu);
                            string strECU = c.GetECUFileContent();
                            ECU currEcu = new ECU();
                            currEcu.ECUFilecontent = strECU;
                            currEcu.HardwareTyp = ecu.HardwareTyp;
                            // Entries for DIWA6 get project type DIWA_5 and no serial number. One
                            // valid DIWA6 item sets the whole Upload's protocol to UDS.
                            currEcu.ProjectTyp = ProjectTyp.DIWA_5;
                            thisUpload.Protocol = ComProtocolTyp.UDS;
                            thisUpload.ECUList.Add(currEcu);
                        }
                    }
                }
                // The Upload is added only after every item has been processed.
                theECUFileContainer.UploadList.Add(thisUpload);
            }
        }
    }
    #endregion
}

/*
 * Combines two identification areas for one ECU, a Zenririx area and an OEM area, each created by
 * its own constructor when this object is built, and starts with DataIsValid false. Either area
 * can be replaced through its property.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class UDS_DIWA6_EcuIdentDataField : ECUField
    {
        UDS_DIWA5_IdentData_Zenririx_Area objZenririxIdentificationData;
        UDS_DIWA6_IdentData_OEM_Area  objOEMIdentificationData;

        public UDS_DIWA5_IdentData_Zenririx_Area ZenririxIdentificationData
        {
            get { return objZenririxIdentificationData; }
            set { objZenririxIdentificationData = value; }
        }

        public UDS_DIWA6_IdentData_OEM_Area OEMIdentificationData
        {
            get { return objOEMIdentificationData; }
            set { objOEMIdentificationData = value; }
        }

        public UDS_DIWA6_EcuIdentDataField()
        {
            objZenririxIdentificationData = new UDS_DIWA5_IdentData_Zenririx_Area();
            objOEMIdentificationData = new UDS_DIWA6_IdentData_OEM_Area();
            this.DataIsValid = false;
        }
    }
}

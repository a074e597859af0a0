/*
 * An ECUField holding user information text and a dashboard mileage, both as strings. Unlike the
 * sibling classes, both start as empty strings rather than strNotAvailable, and the mileage is not
 * parsed here.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class UploadInfromation : ECUField
    {
        private string strUserInformation;
        private string strMileageDashBoard;

        public UploadInfromation()
        {
            strUserInformation = "";
            strMileageDashBoard = "";
        }

        public string UserInformation
        {
            get { return strUserInformation; }
            set { strUserInformation = value; }
        }

        public string MileageDashBoard
        {
            get { return strMileageDashBoard; }
            set { strMileageDashBoard = value; }
        }
    }
}

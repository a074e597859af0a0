/*
 * Stores a file name and path, a timestamp, project and file type values, and four sub-objects:
 * Identification, KeyData, RuntimeData and WELSATROClassification. The constructor fills the
 * strings with Constants.strNotAvailable, the timestamp with local time, the types with NONE and
 * Unknown, and creates fresh sub-objects, so every property is non-null until a caller sets one to
 * null. DataIsValid, inherited from DataField, starts false, and nothing here sets it to true.
 */
using System;

using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.WELSATRO.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.WELSATRO
{
    public class RIOobject : DataField
    {
        private String strFilename;
        private String strPath;

        private ProjectTyp objProjektTyp;
        private DateTime objDateTime;
        private FileTyp objTypOfFile;
        /// <summary>
        /// The constructor gives each of these a new instance. The setters below store the caller's
        /// reference as is, null included.
        /// </summary>
        private VALLAREX.WELSATRO.SubClasses.Identification objIdentification;
        private VALLAREX.WELSATRO.SubClasses.KeyData objKeydata;
        private VALLAREX.WELSATRO.SubClasses.RuntimeData objRuntimeData;
        private VALLAREX.WELSATRO.SubClasses.WELSATROClassification objClassification;

        /// <summary>
        /// The DataField base constructor runs first and has already cleared the validity flag that
        /// the last line sets again.
        /// </summary>
        public RIOobject()
        {
            strFilename = Constants.strNotAvailable;
            strPath = Constants.strNotAvailable;
            objDateTime = DateTime.Now;
            objProjektTyp = ProjectTyp.NONE;
            objTypOfFile = FileTyp.Unknown;
            objIdentification = new Identification();
            objKeydata = new KeyData();
            objRuntimeData = new RuntimeData();
            objClassification = new WELSATROClassification();

            DataIsValid = false;
        }

        public WELSATROClassification Classification
        {
            get
            {
                return this.objClassification;
            }
            set
            {
                this.objClassification = value;
            }
        }

        public KeyData Keydata
        {
            get
            {
                return this.objKeydata;
            }
            set
            {
                this.objKeydata = value;
            }
        }

        public RuntimeData RuntimeData
        {
            get
            {
                return this.objRuntimeData;
            }
            set
            {
                this.objRuntimeData = value;
            }
        }

        public Identification IdentificationData
        {
            get
            {
                return this.objIdentification;
            }
            set
            {
                this.objIdentification = value;
            }
        }

        public FileTyp TypeOfFile
        {
            get
            {
                return this.objTypOfFile;
            }
            set
            {
                this.objTypOfFile = value;
            }
        }

        public ProjectTyp ProjectTyp
        {
            get
            {
                return this.objProjektTyp;
            }
            set
            {
                this.objProjektTyp = value;
            }
        }

        public String Filename
        {
            get
            {
                return this.strFilename;
            }
            set
            {
                this.strFilename = value;
            }
        }

        /// <summary>
        /// Because this property is named Path, code inside the class that wants System.IO.Path
        /// must write the full name; the simple name binds to this string property.
        /// </summary>
        public String Path
        {
            get
            {
                return this.strPath;
            }
            set
            {
                this.strPath = value;
            }
        }

        /// <summary>
        /// Named like its type; DateTime.Now in the constructor still resolves to the System type
        /// because the property's name and type match.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return this.objDateTime;
            }
            set
            {
                this.objDateTime = value;
            }
        }

    }

}

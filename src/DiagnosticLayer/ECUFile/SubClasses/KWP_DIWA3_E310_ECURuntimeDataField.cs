/*
 * Holds runtime data as a dictionary of RuntimeDataField entries keyed by int, together with a
 * version number and an embedded KWP_DIWA3_E200_EcuRuntimeDataField object.
 */
using System;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// implementation of runtime data fram for diwa3 e310
    /// </summary>
    public class KWP_DIWA3_E310_ECURuntimeDataField : ECUField
    {
        #region Variablendeklaration

        private int iVersion;
        /// <summary>
        /// Keys are ints chosen by the filler; adding an existing key with Add throws, while the
        /// indexer overwrites it.
        /// </summary>
        private Dictionary<int, RuntimeDataField> diDataFields;
        private KWP_DIWA3_E200_EcuRuntimeDataField objE200RuntimeData;
        #endregion

        #region getter/setter

        public KWP_DIWA3_E200_EcuRuntimeDataField E200RuntimeData
        {
            get { return objE200RuntimeData; }
            set { objE200RuntimeData = value; }
        }
        public int Version
        {
            get { return iVersion; }
            set { iVersion = value; }
        }

        public Dictionary<int, RuntimeDataField> DataFields
        {
            get { return diDataFields; }
            set { diDataFields = value; }
        }

        #endregion

        #region Construktor
        /// <summary>
        /// constructor for runtime data
        /// </summary>
        public KWP_DIWA3_E310_ECURuntimeDataField()
        {
            this.diDataFields = new Dictionary<int, RuntimeDataField>();
            // The version starts at the not-available marker until it is set.
            this.iVersion = Constants.i32NotAvailable;
            this.objE200RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField();
            // The embedded record exists but is flagged invalid, so readers should check
            // DataIsValid before using its contents.
            this.objE200RuntimeData.DataIsValid = false;
        }

        #endregion
    }
}

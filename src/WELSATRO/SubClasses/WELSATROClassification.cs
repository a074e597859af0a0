/*
 * Groups one read's classification results into a single DataField object: seven
 * ClassificationValue slots, one G4to3Value and one RBA90n2Value. The constructor fills every slot
 * with a fresh instance and marks the object invalid, so a caller can read any property without a
 * null check until a setter stores something else.
 */
namespace VALLAREX.WELSATRO.SubClasses
{
    using VALLAREX.DiagnosticLayer.DIWAServiceReport;

    public class WELSATROClassification : DataField
    {
        private ClassificationValue objT100Value;
        private ClassificationValue objTretValue;
        private ClassificationValue objRB2500Value;
        private ClassificationValue objRB3000Value;
        private ClassificationValue objTsumpMaxValue;
        private ClassificationValue objTretMaxValue;
        private ClassificationValue objAPPXValue;

        private G4to3Value objG4t03Value;

        private RBA90n2Value objRBA90n2Sets;

        /// <summary>
        /// DataIsValid starts false and nothing in this class sets it true, so whoever fills the
        /// values has to set it.
        /// </summary>
        public WELSATROClassification()
        {
            this.objT100Value = new ClassificationValue();
            this.objTretValue = new ClassificationValue();
            this.objRB2500Value = new ClassificationValue();
            this.objRB3000Value = new ClassificationValue();
            this.objTsumpMaxValue = new ClassificationValue();
            this.objTretMaxValue = new ClassificationValue();
            this.objAPPXValue = new ClassificationValue();
            this.objG4t03Value = new G4to3Value();
            this.objRBA90n2Sets = new RBA90n2Value();
            this.DataIsValid = false;
        }

        /// <summary>
        /// Each property passes straight through to its backing field, and the setter stores the
        /// given reference unchanged, null included. The non-null guarantee from the constructor
        /// therefore lasts only until a setter is used.
        /// </summary>
        public ClassificationValue T100Value
        {
            get { return this.objT100Value; }
            set { this.objT100Value = value; }
        }

        public ClassificationValue TretValue
        {
            get { return this.objTretValue; }
            set { this.objTretValue = value; }
        }

        public ClassificationValue RB2500Value
        {
            get { return this.objRB2500Value; }
            set { this.objRB2500Value = value; }
        }

        public ClassificationValue RB3000Value
        {
            get { return this.objRB3000Value; }
            set { this.objRB3000Value = value; }
        }

        public ClassificationValue TsumpMaxValue
        {
            get { return this.objTsumpMaxValue; }
            set { this.objTsumpMaxValue = value; }
        }

        public ClassificationValue TretMaxValue
        {
            get { return this.objTretMaxValue; }
            set { this.objTretMaxValue = value; }
        }

        public ClassificationValue APPXValue
        {
            get { return this.objAPPXValue; }
            set { this.objAPPXValue = value; }
        }

        /// <summary>
        /// The last two slots use their own types rather than ClassificationValue, yet follow the
        /// same rule: created in the constructor, replaced only by the setter.
        /// </summary>
        public G4to3Value G4t03Value
        {
            get { return this.objG4t03Value; }
            set { this.objG4t03Value = value; }
        }

        public RBA90n2Value RBA90n2Sets
        {
            get { return this.objRBA90n2Sets; }
            set { this.objRBA90n2Sets = value; }
        }
    }
}

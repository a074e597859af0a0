/*
 * Stores a SORT cycle result: the cycle, the cycle it deviates to, a quality figure and an access
 * flag.
 */
namespace VALLAREX.DiagnosticLayer.DIWAServiceReport
{
    public class SORT : ECUFile.SubClasses.ECUField
    {
        private SortZyklus objSortZyklus;
        private SortZyklus objSortZyklusDeviance;
        private double dQuality = 0;
        private bool bAccessPermitted = false;

        /// <summary>
        /// Only SortCycle is set explicitly, to NotDefined. SortCycleDevianceTo keeps the zero
        /// value of the enum, Quality starts at 0, AccessPermitted is false and DataIsValid is
        /// cleared.
        /// </summary>
        public SORT()
        {
            objSortZyklus = SortZyklus.NotDefined;
            DataIsValid = false;
        }

        /// <summary>
        /// Access to SORT is permitted
        /// </summary>
        public bool AccessPermitted
        {
            get { return bAccessPermitted; }
            set { bAccessPermitted = value; }
        }
        
        /// <summary>
        /// SORT Cycle (1,2,3,4, Special)
        /// </summary>
        public SortZyklus SortCycle
        {
            get
            { return objSortZyklus; }
            set
            { objSortZyklus = value; }
        }

        /// <summary>
        /// SORT deviance to Cycle
        /// </summary>
        public SortZyklus SortCycleDevianceTo
        {
            // This property has no link to SortCycle; the two cycles are set separately and either
            // may be left at its default.
            get
            { return objSortZyklusDeviance; }
            set
            { objSortZyklusDeviance = value; }
        }

        /// <summary>
        /// quality of SORT in hours
        /// </summary>
        public double Quality
        {
            get
            { return dQuality; }
            set
            { dQuality = value; }
        }



    }
}

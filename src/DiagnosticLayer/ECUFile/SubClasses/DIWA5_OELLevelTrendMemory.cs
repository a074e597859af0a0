/*
 * Stores oil level trend memory: three integer FIFO arrays, a set of scalar levels, event,
 * temperature and gradient values, and three state flags. Every scalar starts at
 * Constants.i32NotAvailable, every flag at false and every array at null, so a consumer can tell
 * an unread value from a real reading. The class only stores what it is given; it does no bounds
 * checks, keeps no relation between the flags and the values, and does not resize or copy the
 * arrays.
 */
using VALLAREX.BasicApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    public class DIWA5_OELLevelTrendMemory
    {
        /// <summary>
        /// Exposed through the DataIsValid property, not under a matching name.
        /// </summary>
        private bool bDataIsOK;
        private bool bDataIsAvailable;
        private bool bExtendedDataRange;
        /// <summary>
        /// The arrays start null, not empty, so check for null before taking Length or indexing. A
        /// setter stores the caller's array reference, so later writes by the caller to that array
        /// show up here.
        /// </summary>
        private int[] iaFifo100;
        /// <summary>
        /// Backs Fifo50_EXT; the field and the property names differ.
        /// </summary>
        private int[] iaFifo50;
        private int[] iaFifo20;
        /// <summary>
        /// Plain int scalars; assigning 0 is a real reading, and only Constants.i32NotAvailable
        /// marks a missing value.
        /// </summary>
        private int iLastValue;
        private int iLowerLevel;
        private int iUpperLevel;
        private int iMinTempLevel;
        private int iMaxTempLevel;
        private int iLowerLevelEvent;
        private int iUpperLevelEvent;
        private int iTemperatureCompensation;
        private int iVolumeToLevel;
        private int iTransversalGradient;
        private int iLongitudinalGradient;

        public bool DataIsAvailable
        {
            get { return bDataIsAvailable; }
            set { bDataIsAvailable = value; }
        }

        public bool ExtendedDataRange
        {
            get { return bExtendedDataRange; }
            set { bExtendedDataRange = value; }
        }

        /// <summary>
        /// Reads and writes bDataIsOK.
        /// </summary>
        public bool DataIsValid
        {
            get { return bDataIsOK; }
            set { bDataIsOK = value; }
        }

        public int[] Fifo100
        {
            get { return iaFifo100; }
            set { iaFifo100 = value; }
        }

        public int[] Fifo50_EXT
        {
            get { return iaFifo50; }
            set { iaFifo50 = value; }
        }

        public int[] Fifo20
        {
            get { return iaFifo20; }
            set { iaFifo20 = value; }
        }

        public int LastValue
        {
            get { return iLastValue; }
            set { iLastValue = value; }
        }

        public int LowerLevel
        {
            get { return iLowerLevel; }
            set { iLowerLevel = value; }
        }

        public int UpperLevel
        {
            get { return iUpperLevel; }
            set { iUpperLevel = value; }
        }

        public int MinTempLevel_EXT
        {
            get { return iMinTempLevel; }
            set { iMinTempLevel = value; }
        }

        public int MaxTempLevel_EXT
        {
            get { return iMaxTempLevel; }
            set { iMaxTempLevel = value; }
        }

        public int LowerLevelEvent_EXT
        {
            get { return iLowerLevelEvent; }
            set { iLowerLevelEvent = value; }
        }

        public int UpperLevelEvent_EXT
        {
            get { return iUpperLevelEvent; }
            set { iUpperLevelEvent = value; }
        }

        public int TemperatureCompensation_EXT
        {
            get { return iTemperatureCompensation; }
            set { iTemperatureCompensation = value; }
        }

        public int VolumeToLevel_EXT
        {
            get { return iVolumeToLevel; }
            set { iVolumeToLevel = value; }
        }

        public int TransversalGradient
        {
            get { return iTransversalGradient; }
            set { iTransversalGradient = value; }
        }

        public int LongitudinalGradient
        {
            get { return iLongitudinalGradient; }
            set { iLongitudinalGradient = value; }
        }

        /// <summary>
        /// All three flags start false, all scalars at Constants.i32NotAvailable and all three
        /// arrays at null; nothing here sets lengths for the FIFOs.
        /// </summary>
        public DIWA5_OELLevelTrendMemory()
        {
            bDataIsOK = false;
            bDataIsAvailable = false;
            bExtendedDataRange = false;
            iLastValue = Constants.i32NotAvailable;
            iLowerLevel = Constants.i32NotAvailable;
            iUpperLevel = Constants.i32NotAvailable;
            iaFifo100 = null;
            iaFifo50 = null;
            iaFifo20 = null;
            iMinTempLevel = Constants.i32NotAvailable;
            iMaxTempLevel = Constants.i32NotAvailable;
            iLowerLevelEvent = Constants.i32NotAvailable;
            iUpperLevelEvent = Constants.i32NotAvailable;
            iTemperatureCompensation = Constants.i32NotAvailable;
            iVolumeToLevel = Constants.i32NotAvailable;
            iTransversalGradient = Constants.i32NotAvailable;
            iLongitudinalGradient = Constants.i32NotAvailable;
        }
    }
}

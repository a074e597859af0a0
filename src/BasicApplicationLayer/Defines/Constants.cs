using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VALLAREX.BasicApplicationLayer.Defines
{
    /// <summary>
    /// a class where all the constats are defined and stored.
    /// The constants can be used anywhere in the Library, without adding
    /// the defintion of the constant where it is used
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// path to program x86 folder
        /// </summary>
        /// <returns>returns the program x86 system path depending on the Operating System running</returns>
        public static string ProgramFilesx86()
        {
            // Outside Windows (Mono) neither variable is set and SpecialFolder.ProgramFiles is empty: /opt.
            if (Environment.GetEnvironmentVariable("ProgramFiles") == null) return "/opt";
            // True for a 64-bit process, or a 32-bit process on 64-bit Windows (WOW64 sets
            // PROCESSOR_ARCHITEW6432). In both cases the x86 folder is the separate
            // ProgramFiles(x86) directory.
            if (8 == IntPtr.Size
                || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            // On 32-bit Windows there is only one Program Files folder.
            return Environment.GetEnvironmentVariable("ProgramFiles");
        }
        /// <summary>
        /// a Int16 value for a defined Error case
        /// </summary>
        public static Int32 i16Error = 0x00010003;

        /// <summary>
        /// a Int16 value for a defined Not Available case
        /// </summary>
        public static Int32 i16NotAvailable = 0x00010002;

        /// <summary>
        /// a Ui32 value for a defined Error case
        /// </summary>
        public static UInt32 Ui32Error = 0xFFFFFFFF;

        /// <summary>
        /// a Ui32 value for a defined Not Available case
        /// </summary>
        public static UInt32 Ui32NotAvailable = 0xFFFFFFFE;

        /// <summary>
        /// a Int32 value for a defined Not Available case
        /// </summary>
        public static Int32 i32NotAvailable = -2147483647;

        /// <summary>
        /// a Int32 value for a defined Error case
        /// </summary>
        public static Int32 i32Error = -2147483648;

        /// <summary>
        /// a double value for a defined Error case
        /// </summary>
        public static Double dError = -9223372036854775808;

        /// <summary>
        /// a double value for a defined Not Available case
        /// </summary>
        public static Double dNotAvailable = -9223372036854775808;

        /// <summary>
        /// a string value for a defined Not available case
        /// </summary>
        public static String strNotAvailable = null;

        /// <summary>
        /// a string value for a defined Error case
        /// </summary>
        public static String strError = "error_false_error";

        /// <summary>
        /// a char value for a defined Error case
        /// </summary>
        public static Char cError = Convert.ToChar(0xFF);

        /// <summary>
        /// a Collection value for a defined Error case
        /// </summary>
        public static Object CollectionError = null;

        /// <summary>
        /// an object for a defined error case
        /// </summary>
        public static object objectError = null;

        /// <summary>
        /// a DataSet value for a defined Error case
        /// </summary>
        public static DataSet DataSetError = null;

        /// <summary>
        /// a DateTime value for a defined Error case
        /// </summary>
        public static DateTime DateTimeError = new DateTime(0);

        /// <summary>
        /// a DateTime value for a defined Not Available case
        /// </summary>
        public static DateTime DateTimeNotAvailable = new DateTime(0);

    }
}

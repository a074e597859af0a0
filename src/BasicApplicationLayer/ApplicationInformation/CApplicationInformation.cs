/*
 * Collects facts about the running executable, the library assembly, the current Windows user, the
 * machine and the operating system, creates the company and product data folders, and serves all
 * of it through read-only properties. The first CApplicationInformation constructed creates one
 * InternalApplicationInformation, whose constructor fills a set of static fields in one pass;
 * later instances reuse that object. Each public property of the outer class forwards to the
 * matching property of the shared inner object, and that property returns the static field. A
 * failure during the pass is logged and shown in a message box, and the fields not yet filled keep
 * their error defaults.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.ApplicationInformation
{
    //--------------------------------------------
    /// <summary>
    /// CApplicationInformation Class
    /// This class contains information about the current application and the framework
    /// </summary>
    public sealed class CApplicationInformation
    {
        #region Private 
        //------------------------------------------------------------------------
        // New private data members according to their value and resource requirement
        // Large resource requiremnets and more general requirements as application information
        // will be into the internal class it's runtime allocation and load will be on demand
        // The second sole object is for some high end performance requirements this data 
        // will be loaded at program startup
        /// <summary>
        /// internal data object for sealed class usage
        /// </summary>
        private static InternalApplicationInformation objInternalDataobjekt = null;
        /// <summary>
        /// Backs IsBetaVersion; it starts as false and no code in this class assigns it again, so
        /// the property reports false.
        /// </summary>
        private static bool                           bIsBetaVersion        = false;
        #endregion
        //------------------------------------------------------------------------
        #region Constructor
        /// <summary>
        /// Constructor of class CApplicationInformation support internal
        /// setup of class via private member of class 
        /// contructor in that case fill private member objInternalDataobjekt
        /// </summary>
        public CApplicationInformation()
        { if ( objInternalDataobjekt == null ) objInternalDataobjekt = new InternalApplicationInformation();}
        #endregion
        //------------------------------------------------------------------------
        #region Internal Class
        /// <summary>
        /// internal class for informations
        /// </summary>
        internal class InternalApplicationInformation
        {
            /// <summary>
            /// constructor for internal class initializing process
            /// </summary>
            public InternalApplicationInformation()
            {
                // Outer guard for the whole pass: an exception at any step ends the pass there and
                // is logged and shown. Every field assigned after the failing step keeps its
                // initial value from the static declarations below, so callers read
                // Constants.strError, Constants.i32Error or the other defaults instead of getting
                // an exception.
                try
                {
                    //
                    // setting the application data information
                    // 
                    strApplicationName = Application.ProductName;
                    // Version is stored as the text the entry assembly reports; nothing here
                    // parses or compares it.
                    strApplicationVersion = Application.ProductVersion;
                    // Company and product name become folder names in the path block further down,
                    // so they must be read before it; if reading them fails, the outer catch skips
                    // the path block entirely.
                    strApplicationCompanyName = Application.CompanyName;
                    //
                    // GUID from the executables
                    //
                    //get the current process' main module
                    System.Reflection.Assembly MyAssembly;
                    // The entry assembly is the executable that started the process, so the
                    // application GUID belongs to it, while the framework values below come from
                    // the assembly that holds this class.
                    MyAssembly = System.Reflection.Assembly.GetEntryAssembly();      // using the entry assembly aka exe
                    // GetEntryAssembly returns null when the process was not started from a
                    // managed executable, for example under some hosts or test runners; the
                    // application GUID is then set to Constants.strError explicitly.
                    if (MyAssembly != null)
                        strApplicationGUID = GetAssemblyGuid(MyAssembly);
                    else
                        strApplicationGUID = Constants.strError;
                    //
                    // Application Running Process ID
                    //
                    iApplicationCurrentProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
                    //
                    // get the executing assembly
                    // Product Name of DLL
                    //
                    System.Reflection.Assembly FrameworkAssembly;
                    // The executing assembly is the one containing this code, so FrameworkName and
                    // FrameworkVersion describe this library even when another program loads it.
                    FrameworkAssembly = System.Reflection.Assembly.GetExecutingAssembly();           
                    strFrameworkName = FrameworkAssembly.GetName().Name;
                    strFrameworkVersion = FrameworkAssembly.GetName().Version.ToString();
                    //
                    // The DLL's GUID
                    //
                    // Assembly Company Name 
                    //
                    object[] aobjAssemblyCustomerAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                    // Only the first AssemblyCompanyAttribute is used; without one,
                    // FrameworkCompanyName keeps Constants.strError.
                    if ( aobjAssemblyCustomerAttributes.Length > 0 )
                        strFrameworkCompanyName = ((AssemblyCompanyAttribute)aobjAssemblyCustomerAttributes[0]).Company;
                    // Framework Application GUID
                    if (FrameworkAssembly != null)
                        strFrameworkGUID = GetAssemblyGuid(FrameworkAssembly);
                    else
                        strFrameworkGUID = Constants.strError;
                    // Application Copyright
                    // Object abholen verarbeiten und schluss ausgabe
                    aobjAssemblyCustomerAttributes = FrameworkAssembly.GetCustomAttributes(false);
                    // ApplicationCopyright is read from the library assembly here, not from the
                    // entry assembly; the loop checks every attribute, so if several matched, the
                    // last one would win.
                    foreach (Object attribute in aobjAssemblyCustomerAttributes)
                    {
                        // The exact type comparison means a subclass of AssemblyCopyrightAttribute
                        // would not match.
                        if (attribute.GetType() == typeof(System.Reflection.AssemblyCopyrightAttribute))
                        {
                            AssemblyCopyrightAttribute at = (AssemblyCopyrightAttribute)attribute;
                            strApplicationCopyright = at.Copyright;  
                        }
                    }
                    //
                    // Machine Currenet Username
                    //
                    strApplicationCurrentUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
                    // User is null for some identities such as anonymous ones; ToString on it
                    // would throw and jump to the outer catch, leaving the guest flag at its
                    // default of true.
                    // Mono does not implement WindowsIdentity.User: the SID then keeps Constants.strError.
                    try { strApplicationCurrentUserSID = System.Security.Principal.WindowsIdentity.GetCurrent().User.ToString(); }
                    catch (NotImplementedException) { }
                    // Reached only if the user name and SID steps above did not throw; otherwise
                    // the guest flag keeps its default of true.
                    bApplicationCurrentUserIsGuest = System.Security.Principal.WindowsIdentity.GetCurrent().IsGuest;
                    //
                    // Machine Current Name
                    //
                    strApplicationCurrentMachnineName = System.Environment.MachineName;
                    //
                    // Machien Current OS
                    //
                    strApplicationCurrentOS = GetOS();
                    // The build number is kept as an int, for example 7601 for a version of
                    // 6.1.7601.
                    strApplicationCurrentOSNumber = GetOSNumber();
                    // Service pack text as the runtime reports it, which is an empty string when
                    // none is installed.
                    strApplicationCurrentServicePack = GetServicepack();
                    //
                    // Current Culture data
                    //
                    ciApplicationCurrentCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
                    //
                    // Data path's
                    //
                    try
                    {
                        // Program folder is the 32-bit Program Files location joined with company
                        // and product name, for example <ProgramFilesx86>\<Company>\<Product>;
                        // this path is only computed, never created here.
                        strProgramFilesPath = Constants.ProgramFilesx86().ToString();
                        strProgramFilesPath = System.IO.Path.Combine(strProgramFilesPath, strApplicationCompanyName);
                        strProgramFilesPath = System.IO.Path.Combine(strProgramFilesPath, strApplicationName);

                        // The fix-resources folder stops one level higher, at
                        // <ProgramFilesx86>\<Company>, so it is not specific to the product; it is
                        // also only computed and not created.
                        strProgramFilesPathFixResources = Constants.ProgramFilesx86().ToString();
                        strProgramFilesPathFixResources = System.IO.Path.Combine(strProgramFilesPathFixResources, strApplicationCompanyName);

                        // The data root is the machine-wide CommonApplicationData folder, so the
                        // data, logging and update folders made below are the same for every user
                        // of the machine.
                        strApplicationDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData).ToString();
                        strApplicationDataPath = System.IO.Path.Combine(strApplicationDataPath, strApplicationCompanyName);
                        // Each level is checked and created before the next Combine. If creation
                        // throws, for example for lack of rights, control jumps to the inner
                        // catch: this field already holds the combined path, but every later path
                        // stays at Constants.strError.
                        if (!System.IO.Directory.Exists(strApplicationDataPath)) System.IO.Directory.CreateDirectory(strApplicationDataPath);

                        // ApplicationDataPath ends as <CommonApplicationData>\<Company>\<Product>;
                        // the logging and update folders are nested under it, so this step must
                        // run before them.
                        strApplicationDataPath = System.IO.Path.Combine(strApplicationDataPath, strApplicationName);
                        if (!System.IO.Directory.Exists(strApplicationDataPath)) System.IO.Directory.CreateDirectory(strApplicationDataPath);

                        // ApplicationLoggingPath is the System Logging subfolder of the data path,
                        // for example <CommonApplicationData>\<Company>\<Product>\System Logging.
                        strApplicationLoggingPath = System.IO.Path.Combine(strApplicationDataPath, "System Logging");
                        if (!System.IO.Directory.Exists(strApplicationLoggingPath)) System.IO.Directory.CreateDirectory(strApplicationLoggingPath);

                        // The user documents folder uses the same company then product nesting
                        // under the user's Personal folder, so unlike the data path it differs for
                        // each user.
                        strUserDocumentsPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), strApplicationCompanyName);
                        if (!System.IO.Directory.Exists(strUserDocumentsPath)) System.IO.Directory.CreateDirectory(strUserDocumentsPath);

                        // The company level is created first and the product level second, so both
                        // folders exist before the next steps use them.
                        strUserDocumentsPath = System.IO.Path.Combine(strUserDocumentsPath, strApplicationName);
                        if (!System.IO.Directory.Exists(strUserDocumentsPath)) System.IO.Directory.CreateDirectory(strUserDocumentsPath);

                        // The update folder is created last; if any earlier creation failed, this
                        // step is never reached and the field keeps Constants.strError.
                        strApplicationResourceUpgradePath = System.IO.Path.Combine(strApplicationDataPath, "System Updates");
                        if (!System.IO.Directory.Exists(strApplicationResourceUpgradePath)) System.IO.Directory.CreateDirectory(strApplicationResourceUpgradePath);
                    }
                    catch (Exception exErr)
                    {
                        // This inner catch covers only the path block: the error goes to a new
                        // Logger and to a message box with a stop icon, and the constructor then
                        // returns normally because no step follows the path block.
                        Logger objLogging = new Logger();
                        objLogging.Log(exErr);
                        MessageBox.Show("IO Error! You don't have wirte access to the application folders" + Environment.NewLine 
                            + exErr.Message.ToString() + Environment.NewLine + exErr.StackTrace.ToString(), "Zenririx Diagnositc Framework Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    // Reached for failures before the path block, such as in the assembly,
                    // identity or OS queries; the handling is the same log and message box, and
                    // the exception is not rethrown, so the outer constructor still completes.
                    Logger objLogging = new Logger();
                    objLogging.Log(ex);
                    // The message box shows the exception text and stack trace and blocks until
                    // the user closes it, so construction waits for the user.
                    MessageBox.Show("Application Information Error" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + ex.StackTrace.ToString(), "Zenririx Diagnositc Framework Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            /// <summary>
            /// Type library GUID of the assembly; where Mono does not implement it, the assembly's
            /// GuidAttribute (Constants.strError when it has none).
            /// </summary>
            private static string GetAssemblyGuid(Assembly assembly)
            {
                // Returns the type library GUID of the assembly, formatted by Guid.ToString in the
                // default hyphenated lower-case form.
                try { return Marshal.GetTypeLibGuidForAssembly(assembly).ToString(); }
                catch (NotImplementedException)
                {
                    // The fallback runs only where the call above throws NotImplementedException;
                    // it reads the GuidAttribute directly, and when the assembly has none it
                    // returns Constants.strError.
                    GuidAttribute guid = (GuidAttribute)Attribute.GetCustomAttribute(assembly, typeof(GuidAttribute));
                    // Passing the attribute text through new Guid normalises it, so braces or
                    // upper case are dropped and both branches return the same format. A value
                    // that is not a GUID throws FormatException, which ends the constructor in its
                    // outer catch.
                    return guid != null ? new Guid(guid.Value).ToString() : Constants.strError;
                }
            }
            /// <summary>
            /// OS Detection based on Major and Minor Details
            /// </summary>
            private String GetOS()
            {
                // Worked cases: version 5.1 gives Windows XP, 6.0 gives Windows Vista and 6.1
                // gives Windows 7.
                OperatingSystem operatingSystemType = System.Environment.OSVersion;
                // Starts empty, so any major other than 5 or 6, and 6.x with a minor of 2 or
                // higher, returns an empty string rather than Constants.strError.
                String strEditionOS = "";

                // Check for Windows version and select assignment
                if (operatingSystemType.Version.Major == 5)
                {
                    switch (operatingSystemType.Version.Minor)
                    {
                        case 0: { strEditionOS = "Windows 2000"; break; }
                        case 1: { strEditionOS = "Windows XP"; break; }
                        case 2: { strEditionOS = "Windows Server 2003"; break; }
                        // An unlisted 5.x minor returns OperatingSystem.ToString, which carries
                        // the platform, the full version and the service pack text.
                        default: { strEditionOS = operatingSystemType.ToString(); break; }
                    }
                }

                // Checked independently of the block above; the two cannot both match because each
                // tests a different major number.
                if (operatingSystemType.Version.Major == 6)
                {
                    if (operatingSystemType.Version.Minor == 0)
                    {
                        strEditionOS = "Windows Vista";
                    }
                    else if (operatingSystemType.Version.Minor == 1)
                    {
                        strEditionOS = "Windows 7";
                    }
                }

                return strEditionOS;
            }
            /// <summary>
            /// Build part of the same Environment.OSVersion, stored as ApplicationCurrentOSNumber.
            /// </summary>
            private Int32 GetOSNumber()
            {
                OperatingSystem operatingSystemType = System.Environment.OSVersion;                
                return operatingSystemType.Version.Build;
            }
            private  String GetServicepack()
            {
                OperatingSystem operatingSystemType = System.Environment.OSVersion;
                // Returns the runtime's service pack string unchanged, with no mapping like GetOS
                // applies.
                return operatingSystemType.ServicePack;
            }
            //
            //------------------------------------------------------------------------
            [Category("Behavior"), Description("Zenririx Diagnostic Tools User Documents")]
            public string UserDocumentsPath
            { get { return strUserDocumentsPath; } }
            //
            //------------------------------------------------------------------------
            [Category("Behavior"), Description("Zenririx Diagnostic Tools Fix Resources")]
            public string ProgramFilesPathFixResources
            { get { return strProgramFilesPathFixResources; } }
            //
            
            [Category("Behavior"), Description("Application Logging Path")]
            public string ApplicationLoggingPath
            { get { return strApplicationLoggingPath; } }
            //
            [Category("Behavior"), Description("Application Resource Upgrade Path")]
            public string ApplicationResourceUpgradePath
            { get { return strApplicationResourceUpgradePath; } }
            //
            [Category("Behavior"), Description("Application Data Path")]
            public string ApplicationDataPath
            { get { return strApplicationDataPath; } }
            //
            [Category("Behavior"), Description("program Files Path immer x86")]
            public string ProgramFilesPath
            { get { return strProgramFilesPath; } }
            //
            [Category("Behavior"), Description("Application Information Company Name")]
            public string ApplicationCompanyName
            { get { return strApplicationCompanyName; } }
            //
            [Category("Behavior"), Description("Application Infromation Application Name")]
            public string ApplicationName
            { get { return strApplicationName; } }
            //
            [Category("Behavior"), Description("Application Infromation Application Version")]
            public string ApplicationVersion
            { get { return strApplicationVersion; } }
            //
            [Category("Behavior"), Description("Application Infromation Application GUID")]
            public string ApplicationGUID
            { get { return strApplicationGUID; } }
            //
            [Category("Behavior"), Description("Application Infromation Application Copyright")]
            public string ApplicationCopyright
            { get { return strApplicationCopyright; } }
            //
            [Category("Behavior"), Description("Application Infromation Running Application Process ID")]
            public int ApplicationCurrentProcessID
            { get { return iApplicationCurrentProcessID; } }
            //
            [Category("Behavior"), Description("Framework Information Company Name")]
            public string FrameworkCompanyName
            { get { return strFrameworkCompanyName; } }
            //
            [Category("Behavior"), Description("Framework Infromation Application Name")]
            public string FrameworkName
            { get { return strFrameworkName; } }
            //
            [Category("Behavior"), Description("Framework Infromation Application Version")]
            public string FrameworkVersion
            { get { return strFrameworkVersion; } }
            //
            [Category("Behavior"), Description("Framework Infromation Application GUID")]
            public string FrameworkGUID
            { get { return strFrameworkGUID; } }
            //
            [Category("Behavior"), Description("Application Current User")]
            public string ApplicationCurrentUser
            { get { return strApplicationCurrentUser; } }
            //
            [Category("Behavior"), Description("Application Current User SID")]
            public string ApplicationCurrentUserSID
            { get { return strApplicationCurrentUserSID; } }
            //
            [Category("Behavior"), Description("Application Current User is Guest")]
            public bool ApplicationCurrentUserIsGuest
            { get { return bApplicationCurrentUserIsGuest; } }
            //
            [Category("Behavior"), Description("Application Current Machine Name")]
            public string ApplicationCurrentMachnineName
            { get { return strApplicationCurrentMachnineName; } }
            //
            [Category("Behavior"), Description("Application Current Machine OS")]
            public string ApplicationCurrentOS
            { get { return strApplicationCurrentOS; } }
            //
            [Category("Behavior"), Description("Application Current Machine OS BUILD")]
            public int ApplicationCurrentOSNumber
            { get { return strApplicationCurrentOSNumber; } }
            //
            [Category("Behavior"), Description("Application Current Machine ServicePack")]
            public string ApplicationCurrentServicePack
            { get { return strApplicationCurrentServicePack; } }
            //
            [Category("Behavior"), Description("Application Current Culture")]
            public System.Globalization.CultureInfo ApplicationCurrentCultureInfo
            { get { return ciApplicationCurrentCultureInfo; } }           
            //
            //
            #region Private
            //------------------------------------------------------------------------
            // New private data members according to their value and resource requirement
            // Large resource requiremnets and more general requirements as application information
            // will be into the internal class it's runtime allocation and load will be on demand
            // The second sole object is for some high end performance requirements this data 
            // will be loaded at program startup
            private static String                         strApplicationCompanyName             = Constants.strError;
            /// <summary>
            /// All fields are static, so every InternalApplicationInformation instance reads the
            /// same values; these initialisers are what callers see for any step the constructor
            /// did not reach.
            /// </summary>
            private static String                         strApplicationName                    = Constants.strError;
            private static String                         strApplicationVersion                 = Constants.strError;
            private static String                         strApplicationGUID                    = Constants.strError;
            /// <summary>
            /// Constants.i32Error stands in for the process id until the constructor reads it.
            /// </summary>
            private static Int32                          iApplicationCurrentProcessID          = Constants.i32Error; 
              
            /// <summary>
            /// The framework fields describe the assembly holding this code; they are filled from
            /// the executing assembly, not the entry executable.
            /// </summary>
            private static String                         strFrameworkCompanyName               = Constants.strError;
            private static String                         strFrameworkName                      = Constants.strError;
            private static String                         strFrameworkVersion                   = Constants.strError;
            private static String                         strFrameworkGUID                      = Constants.strError;
            //
            private static String                         strApplicationCurrentUser             = Constants.strError; 
            private static String                         strApplicationCurrentUserSID          = Constants.strError;
            //
            private static Boolean                        bApplicationCurrentUserIsGuest        = true;
            private static String                         strApplicationCurrentMachnineName     = Constants.strError; 
            private static String                         strApplicationCurrentOS               = Constants.strError;
            private static String                         strApplicationCopyright               = Constants.strError;
            /// <summary>
            /// Holds the integer build number from GetOSNumber, and so uses the integer error
            /// default.
            /// </summary>
            private static Int32                          strApplicationCurrentOSNumber         = Constants.i32Error; 
            private static String                         strApplicationCurrentServicePack      = Constants.strError;
            /// <summary>
            /// Defaults to the installed UI culture; the constructor replaces it with the current
            /// thread's culture, so this default remains only if an earlier step failed.
            /// </summary>
            private static System.Globalization.CultureInfo ciApplicationCurrentCultureInfo     = System.Globalization.CultureInfo.InstalledUICulture;

            /// <summary>
            /// The path fields stay Constants.strError until the path block assigns them, so a
            /// failed folder step leaves this marker in every path after it.
            /// </summary>
            private static String                         strProgramFilesPath                   = Constants.strError;
            private static String                         strProgramFilesPathFixResources       = Constants.strError;
            private static String                         strApplicationDataPath                = Constants.strError;
            private static String                         strApplicationLoggingPath             = Constants.strError;
            private static String                         strApplicationResourceUpgradePath     = Constants.strError;
            private static string                         strUserDocumentsPath                  = Constants.strError;
            //------------------------------------------------------------------------
            #endregion
        }
        #endregion
        //------------------------------------------------------------------------
        //
        // WRAPPER
        //
        #region Publich Properties
        /// <summary>

      /// Flag für Beta Versionen
      /// </summary>
      [Category("Behavior"), Description("Flag für Beta Versionen")]
      public Boolean IsBetaVersion
      { get { return bIsBetaVersion; } }
      //
      [Category("Behavior"), Description("Zenririx Diagnostic Tools User Documents")]
      public string UserDocumentsPath
      { get { return objInternalDataobjekt.UserDocumentsPath; } }
        //
      [Category("Behavior"), Description("Zenririx Diagnostic Tools Fix Resources")]
      public string ProgramFilesPathFixResources
      { get { return objInternalDataobjekt.ProgramFilesPathFixResources; } }
      //
      [Category("Behavior"), Description("Application Information Company Name")]
      public string ApplicationCompanyName
      { get { return objInternalDataobjekt.ApplicationCompanyName; } }
      //
      [Category("Behavior"), Description("Application Infromation Application Name")]
        public string ApplicationName
      { get { return objInternalDataobjekt.ApplicationName; } }
      //
      [Category("Behavior"), Description("Application Infromation Application Version")]
      public string ApplicationVersion
      { get { return objInternalDataobjekt.ApplicationVersion; } }
      //
      [Category("Behavior"), Description("Application Infromation Application GUID")]
      public string ApplicationGUID
      { get { return objInternalDataobjekt.ApplicationGUID; } }
      //
      [Category("Behavior"), Description("Application Infromation Running Application Process ID")]
      public int ApplicationCurrentProcessID
      { get { return objInternalDataobjekt.ApplicationCurrentProcessID; } }
      //
      [Category("Behavior"), Description("Application Infromation Copyright")]
      public string ApplicationCopyright
      { get { return objInternalDataobjekt.ApplicationCopyright; } }
      //
      [Category("Behavior"), Description("Framework Information Company Name")]
      public string FrameworkCompanyName
      { get { return objInternalDataobjekt.FrameworkCompanyName; } }
      //
      [Category("Behavior"), Description("Framework Infromation Application Name")]
      public string FrameworkName
      { get { return objInternalDataobjekt.FrameworkName; } }
      //
      [Category("Behavior"), Description("Framework Infromation Application Version")]
      public string FrameworkVersion
      { get { return objInternalDataobjekt.FrameworkVersion; } }
      //
      [Category("Behavior"), Description("Framework Infromation Application GUID")]
      public string FrameworkGUID
      { get { return objInternalDataobjekt.FrameworkGUID; } }
      //
      [Category("Behavior"), Description("Application Current User")]
      public string ApplicationCurrentUser
      { get { return objInternalDataobjekt.ApplicationCurrentUser; } }
      //
      [Category("Behavior"), Description("Application Current User SID")]
      public string ApplicationCurrentUserSID
      { get { return objInternalDataobjekt.ApplicationCurrentUserSID; } }
      //
      [Category("Behavior"), Description("Application Current User is Guest")]
      public bool ApplicationCurrentUserIsGuest
      { get { return objInternalDataobjekt.ApplicationCurrentUserIsGuest; } }
      //
      [Category("Behavior"), Description("Application Current Machine Name")]
      public string ApplicationCurrentMachnineName
      { get { return objInternalDataobjekt.ApplicationCurrentMachnineName; } }
      //
      [Category("Behavior"), Description("Application Current Machine OS")]
      public  String ApplicationCurrentOS
      { get { return objInternalDataobjekt.ApplicationCurrentOS; } }
        //
      [Category("Behavior"), Description("Application Current Machine OS BUILD")]
      public int ApplicationCurrentOSNumber
      { get { return objInternalDataobjekt.ApplicationCurrentOSNumber; } }
      //
      [Category("Behavior"), Description("Application Current Machine ServicePack")]
      public String ApplicationCurrentServicePack
        { get { return objInternalDataobjekt.ApplicationCurrentServicePack; } }
      //
      [Category("Behavior"), Description("Application Current Culture")]
      public System.Globalization.CultureInfo ApplicationCurrentCultureInfo
      { get { return objInternalDataobjekt.ApplicationCurrentCultureInfo; } }
        //
        [Category("Behavior"), Description("Application Data Path")]
        public string ApplicationDataPath
        { get { return objInternalDataobjekt.ApplicationDataPath; } }
        //
        [Category("Behavior"), Description("program Files Path immer x86")]
        public string ProgramFilesPath
        { get { return objInternalDataobjekt.ProgramFilesPath; } }
        //
        [Category("Behavior"), Description("Application Logging Path")]
        public string ApplicationLoggingPath
        { get { return objInternalDataobjekt.ApplicationLoggingPath; } }
        //
        [Category("Behavior"), Description("Application Resource Upgrade Path")]
        public string ApplicationResourceUpgradePath
        { get { return objInternalDataobjekt.ApplicationResourceUpgradePath; } }
        #endregion


    }
}

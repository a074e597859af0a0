/*
 * Holds the settings groups of the diagnostic tool as nested classes. The groups are service
 * classification limits, communication interfaces and protocols, EOL display flags, application
 * and user preferences, and working folders. Communication, Application and PathsAndFiles call
 * Reset from their constructors to load defaults. Most of their setters then raise the class's own
 * change event, so a listener can react to any edit. EOL, ServiceClassification and
 * ClassificationConfigValue hold plain values and raise no events. PathsAndFiles.Reset also
 * creates its folders on disk, so constructing it touches the file system.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using VALLAREX.BasicApplicationLayer.ApplicationInformation;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.BasicApplicationLayer.Security;

namespace VALLAREX.BasicApplicationLayer.Settings
{
  #region Type CZenririxDiagnosticToolsSetting
  public partial class ZenririxDiagnosticToolsSetting : BaseClass
  {
    #region Type CServiceClassification
    public partial class ServiceClassification
    {
      /// <summary>
      /// Each classification property passes its value object straight through with no copy and no
      /// change event. A caller that edits Limit or EvaluateLimit on the returned object therefore
      /// changes the stored settings directly, and no listener is told.
      /// </summary>
      public ClassificationConfigValue RB2500Sets
      {
        get { return objRB2500Sets; }
        set { objRB2500Sets = value; }
      }

      public ClassificationConfigValue RB3000Sets
      {
        get { return objRB3000Sets; }
        set { objRB3000Sets = value; }
      }

      public ClassificationConfigValue APPXSets
      {
        get { return objGAPPXSets; }
        set { objGAPPXSets = value; }
      }

      public ClassificationConfigValue RBA90n2Sets
      {
        get { return objRBA90n2Sets; }
        set { objRBA90n2Sets = value; }
      }

      public ClassificationConfigValue G4to3SORT1Sets
      {
        get { return objG4to3SORT1Sets; }
        set { objG4to3SORT1Sets = value; }
      }


      public ClassificationConfigValue G4to3SORT2Sets
      {
        get { return objG4to3SORT2Sets; }
        set { objG4to3SORT2Sets = value; }
      }


      public ClassificationConfigValue G4to3SORT3Sets
      {
        get { return objG4to3SORT3Sets; }
        set { objG4to3SORT3Sets = value; }
      }

      public ClassificationConfigValue G4to3SORT4Sets
      {
        get { return objG4to3SORT4Sets; }
        set { objG4to3SORT4Sets = value; }
      }
    }
    #endregion

    #region Type CClassificationConfigValue
    /// <summary>
    /// Pairs a numeric limit with a flag that says whether the limit is used. A new instance starts
    /// at limit 0 with evaluation off. The public parameterless constructor is what XmlSerializer
    /// needs to rebuild instances on load.
    /// </summary>
    public class ClassificationConfigValue
    {
      public ClassificationConfigValue() { }

      private double dLimit = 0;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public double Limit
      {
        get { return dLimit; }
        set { dLimit = value; }
      }

      private bool bEvaluateLimit = false;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool EvaluateLimit
      {
        get { return bEvaluateLimit; }
        set { bEvaluateLimit = value; }
      }
    }
    #endregion

    #region Type CCommunications
    /// <summary>
    /// Holds the interface, port, protocol and ECU file options. The constructor runs Reset, and
    /// every public setter raises CommunicationSetsChanged. During construction no handler can be
    /// attached yet, so those raises do nothing until a caller subscribes.
    /// </summary>
    public class Communication
    {
      public event CommunicationChangedEventHandler CommunicationSetsChanged;
      public event CommunicationChangesSavedEventHandler CommunicationChangesSaved;
      public Communication()
      {
        Reset();
      }

      /// <summary>
      /// Raises CommunicationChangesSaved for its subscribers. In this class only this method
      /// reaches OnSaved, so the saving code must call it after it writes the settings.
      /// </summary>
      public void InformMeSaved()
      {
        OnSaved(new System.EventArgs());
      }

      /// <summary> 
      /// Reset Communication Sets
      /// </summary>
      public void Reset()
      {
        // Existing protocol objects are kept and only reset, so references handed out earlier
        // through KWP, UDS or ISO9141 stay valid. A fresh instance is created only where the field
        // is null, as on first construction or after null was assigned through a property.
        bUseAutoComStart = false;
        if (objKWP == null)
        {
          objKWP = new KWPprotocol();
        }

        if (objUDS == null)
        {
          objUDS = new UDSprotocol();
        }

        if (objISO9141 == null)
        {
          objISO9141 = new ISO9141protocol();
        }
        objKWP.Reset();
        objUDS.Reset();
        objISO9141.Reset();

        // A new list replaces the old one, so a list obtained earlier from UserDataSetFilter is no
        // longer the stored one.
        objUserDataSetFilter = new List<FileOpenFilter>();

        // Goes through the property, so this raises a change event, as do most assignments below.
        // Only the BlueCom USB port a few lines down is written to its field directly.
        ComPortRS232Interface = 1;
        // Both BlueCom port numbers come from the first entry of the array, whatever its order.
        // With ["COM3", "COM7"], both become 3. With no ports they keep their earlier values,
        // which on first construction is 0.
        System.String[] objComPortNames = System.IO.Ports.SerialPort.GetPortNames();
        if (objComPortNames.Length > 0)
        {
          // The trailing digits are the port number: "COM5" gives 5, "/dev/ttyS0" gives 0. A name
          // without trailing digits leaves both numbers as they are.
          string strNumber = System.Text.RegularExpressions.Regex.Match(objComPortNames[0], @"\d+$").Value;
          int iNumber;
          if (int.TryParse(strNumber, out iNumber))
          {
            ComPortBlueComInterfaceRS = iNumber;
            iComPortBlueComInterfaceUSB = iNumber;
          }
        }
        // The defaults make RS232 the only active interface and switch tracing off.
        UseBlueComInterface = false;
        UseBlueComInterfaceAsUSB = false;
        UseRS232Interface = true;
        UseSmartCase = false;
        UseSamtecInterface = false;
        ActivateTrace = false;

        bMultiECUUpload = false;
        bCompressECUFiles = true;
        bECUfileUseTimeName = false;
        objECUfileSeperator = ECUfileSeperator.Underbar;

        // Priority 1 is KWP2000 and the other two slots are Unknown. This matches the protocol
        // flags below, where only KWP is enabled.
        objProtocolPriority1 = DiagnosticLayer.Defines.ComProtocolTyp.KWP2000;
        objProtocolPriority2 = DiagnosticLayer.Defines.ComProtocolTyp.Unknown;
        objProtocolPriority3 = DiagnosticLayer.Defines.ComProtocolTyp.Unknown;

        UseKWPProtocol = true;
        UseUDSProtocol = false;
        UseISO9141 = false;

        // One more event fires after all the individual setter events, so a listener sees the
        // completed reset last.
        OnChanged(System.EventArgs.Empty);
      }

      //// <summary> 
      /// Changes in Communications changed
      /// </summary>
      protected virtual void OnSaved(System.EventArgs e)
      {
        // The event is raised only if at least one handler is attached. With none, the call does
        // nothing.
        if (CommunicationChangesSaved != null)
        {
          CommunicationChangesSaved(this, e);
        }
      }

      /// <summary> 
      /// Changes in KWP-Protocol Daten wurden vorgenommen
      /// </summary> 
      private void objKWP_KWPprotocolSetsChanged(object sender, System.EventArgs e)
      {
        OnChanged(System.EventArgs.Empty);
      }

      //// <summary> 
      /// Changes in Communications changed
      /// </summary>
      protected virtual void OnChanged(System.EventArgs e)
      {
        if (CommunicationSetsChanged != null)
        {
          CommunicationSetsChanged(this, e);
        }
      }

      /// <summary>
      /// Starts as null until Reset assigns an empty list. The setter accepts any list, including
      /// null.
      /// </summary>
      private List<FileOpenFilter> objUserDataSetFilter;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public List<FileOpenFilter> UserDataSetFilter
      {
        get { return objUserDataSetFilter; }
        set
        {
          objUserDataSetFilter = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bUseAutoComStart;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseAutoComStart
      {
        get { return bUseAutoComStart; }
        set
        {
          bUseAutoComStart = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Private fields are not written by XmlSerializer. The
      /// protocol objects are serialized through the public ISO9141, KWP and UDS properties
      /// instead.
      /// </summary>
      [XmlIgnoreAttribute()]
      private ISO9141protocol objISO9141 = null;

      private bool bUseKWPProtocol;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseKWPProtocol
      {
        get { return bUseKWPProtocol; }
        set
        {
          bUseKWPProtocol = value;
          OnChanged(System.EventArgs.Empty);
        }
      }
      /// <summary>
      /// See the note on objISO9141.
      /// </summary>
      [XmlIgnoreAttribute()]
      private KWPprotocol objKWP = null;

      private bool bUseUDSProtocol;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseUDSProtocol
      {
        get { return bUseUDSProtocol; }
        set
        {
          bUseUDSProtocol = value;
          OnChanged(System.EventArgs.Empty);
        }
      }
      /// <summary>
      /// See the note on objISO9141.
      /// </summary>
      [XmlIgnoreAttribute()]
      private UDSprotocol objUDS = null;

      private bool bUseISO9141;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseISO9141
      {
        get { return bUseISO9141; }
        set
        {
          bUseISO9141 = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// The Unknown initializer holds only until the constructor's Reset sets priority 1 to
      /// KWP2000.
      /// </summary>
      private VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp objProtocolPriority1 = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.Unknown;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp ProtocolPriority1
      {
        get { return objProtocolPriority1; }
        set
        {
          objProtocolPriority1 = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp objProtocolPriority2 = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.Unknown;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp ProtocolPriority2
      {
        get { return objProtocolPriority2; }
        set
        {
          objProtocolPriority2 = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp objProtocolPriority3 = VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp.Unknown;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public VALLAREX.DiagnosticLayer.Defines.ComProtocolTyp ProtocolPriority3
      {
        get { return objProtocolPriority3; }
        set
        {
          objProtocolPriority3 = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bECUfileUseTimeName;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool ECUfileUseTimeName
      {
        get { return bECUfileUseTimeName; }
        set
        {
          bECUfileUseTimeName = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bCompressECUFiles;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool CompressECUFiles
      {
        get { return bCompressECUFiles; }
        set
        {
          bCompressECUFiles = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bMultiECUUpload;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool MultiECUUpload
      {
        get { return bMultiECUUpload; }
        set
        {
          bMultiECUUpload = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// The property named ECUfileSeperatorString holds this enum value, not a string. Reset sets
      /// it to Underbar.
      /// </summary>
      private ECUfileSeperator objECUfileSeperator;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public ECUfileSeperator ECUfileSeperatorString
      {
        get { return objECUfileSeperator; }
        set
        {
          objECUfileSeperator = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bActivateTrace;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool ActivateTrace
      {
        get { return bActivateTrace; }
        set
        {
          bActivateTrace = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bUseBlueComInterfaceAsUSB;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseBlueComInterfaceAsUSB
      {
        get { return bUseBlueComInterfaceAsUSB; }
        set
        {
          bUseBlueComInterfaceAsUSB = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bUseSamtecInterface;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseSamtecInterface
      {
        get { return bUseSamtecInterface; }
        set
        {
          bUseSamtecInterface = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bUseRS232Interface;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseRS232Interface
      {
        get { return bUseRS232Interface; }
        set
        {
          bUseRS232Interface = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bUseSmartCase;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseSmartCase
      {
        get { return bUseSmartCase; }
        set
        {
          bUseSmartCase = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private bool bUseBlueComInterface;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool UseBlueComInterface
      {
        get { return bUseBlueComInterface; }
        set
        {
          bUseBlueComInterface = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Filled from the first serial port name in Reset, and 0 before any port has been found.
      /// </summary>
      private int iComPortBlueComInterfaceRS;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public int ComPortBlueComInterfaceRS
      {
        get { return iComPortBlueComInterfaceRS; }
        set
        {
          iComPortBlueComInterfaceRS = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private int iComPortBlueComInterfaceUSB;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public int ComPortBlueComInterfaceUSB
      {
        get { return iComPortBlueComInterfaceUSB; }
        set
        {
          iComPortBlueComInterfaceUSB = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Reset always sets this to 1, whatever ports exist on the machine.
      /// </summary>
      private int iComPortRS232Interface;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public int ComPortRS232Interface
      {
        get { return iComPortRS232Interface; }
        set
        {
          iComPortRS232Interface = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public KWPprotocol KWP
      {
        get { return objKWP; }
        set
        {
          objKWP = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public UDSprotocol UDS
      {
        get { return objUDS; }
        set
        {
          objUDS = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public ISO9141protocol ISO9141
      {
        get { return objISO9141; }
        set
        {
          objISO9141 = value;
          OnChanged(System.EventArgs.Empty);
        }
      }
    }
    #endregion

    #region Type CEOL
    /// <summary>
    /// Holds display flags for EOL values. The constructor and Reset set every flag to false, and
    /// the setters raise no events.
    /// </summary>
    public class EOL
    {
      private bool bEOLShowByte;
      private bool bEOLShowByteStart;
      private bool bEOLShowByteLength;

      private bool bEOLShowBit;
      private bool bEOLShowBitStart;
      private bool bEOLShowBitLength;

      private bool bEOLShowParameterChanged;
      private bool bEOLShowReadOnlyValue;
      private bool bEOLShowValueState;

      private bool bEOLShowValueHex;

      private bool bEOLIgnoreEditDataset;

      public EOL()
      {
        Reset();
      }

      /// <summary>
      /// Reset Communication Sets
      /// </summary>
      public void Reset()
      {
        VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation appInfo = new CApplicationInformation();

        bEOLShowByte = false;
        bEOLShowByteStart = false;
        bEOLShowByteLength = false;

        bEOLShowBit = false;
        bEOLShowBitStart = false;
        bEOLShowBitLength = false;

        bEOLShowParameterChanged = false;
        bEOLShowReadOnlyValue = false;
        bEOLShowValueState = false;

        bEOLShowValueHex = false;

        bEOLIgnoreEditDataset = false;
      }

      public bool EOLIgnoreEditDataset
      {
        get { return bEOLIgnoreEditDataset; }
        set { bEOLIgnoreEditDataset = value; }
      }

      public bool EOLShowValueHex
      {
        get { return bEOLShowValueHex; }
        set { bEOLShowValueHex = value; }
      }

      public bool EOLShowValueState
      {
        get { return bEOLShowValueState; }
        set { bEOLShowValueState = value; }
      }

      public bool EOLShowReadOnlyValue
      {
        get { return bEOLShowReadOnlyValue; }
        set { bEOLShowReadOnlyValue = value; }
      }

      public bool EOLShowParameterChanged
      {
        get { return bEOLShowParameterChanged; }
        set { bEOLShowParameterChanged = value; }
      }

      public bool EOLShowBitLength
      {
        get { return bEOLShowBitLength; }
        set { bEOLShowBitLength = value; }
      }

      public bool EOLShowBitStart
      {
        get { return bEOLShowBitStart; }
        set { bEOLShowBitStart = value; }
      }

      public bool EOLShowBit
      {
        get { return bEOLShowBit; }
        set { bEOLShowBit = value; }
      }

      public bool EOLShowByteLength
      {
        get { return bEOLShowByteLength; }
        set { bEOLShowByteLength = value; }
      }

      public bool EOLShowByte
      {
        get { return bEOLShowByte; }
        set { bEOLShowByte = value; }
      }

      public bool EOLShowByteStart
      {
        get { return bEOLShowByteStart; }
        set { bEOLShowByteStart = value; }
      }

    }
    #endregion

    #region Type CGeneral
    /// <summary>
    /// Holds user, language, appearance, sound and resource update preferences. Its constructor
    /// runs Reset, and nearly every setter raises ApplicatonSetsChanged.
    /// </summary>
    public class Application : BaseClass
    {
      public event ApplicationChangedEventHandler ApplicatonSetsChanged;
      public Application()
      {
        Reset();
      }

      private LanguageCodesControl mActualControlLanguage;
      private LanguageCodesHelpDesc mActualHelpDescLanguage;
      /// <summary>
      /// The culture switch in Reset never touches this value, so after Reset it stays de for every
      /// culture.
      /// </summary>
      private LanguageCodesHelpDesc mActualRtDescLanguage;
      private Units mAktuelleEinheit;

      private string strUserName;
      private string strUserEMail;
      private string strUserPhone;
      private string strUserVG;
      private string strUserFullName;

      /// <summary>
      /// Reset clears both codes to empty strings, and they are kept as plain strings in memory.
      /// </summary>
      private string strSecCode;
      private string strSecCodeOneWayTicket;
      private bool bWriteUserDataWithServiceDataAutomatic;


      private string strApplicationName;
      private string strApplicationVersion;

      private System.DateTime objLastResourceUpdateSuccessfullyInstallationDateTime;
      private System.DateTime objLastResourceUpdateSearchDateTime;
      private bool bAutomaticResourceUpgrades;

      private string strUserImagePath;
      private bool bActivateAurora;
      private bool bActivateUserImage;
      private bool bActivateDefaultBackground;

      private bool bPlaySounds;
      private bool bPlayIndividualSounds;
      private string strIndividualSoundFile;


      /// <summary>
      /// Derives user name, application name and version from CApplicationInformation, and picks
      /// languages from the application's current culture. The zero-tick dates equal
      /// DateTime.MinValue and stand for "not yet done".
      /// </summary>
      public void Reset()
      {
        VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation appInfo = new CApplicationInformation();

        objLastResourceUpdateSuccessfullyInstallationDateTime = new System.DateTime(0);
        objLastResourceUpdateSearchDateTime = new System.DateTime(0);
        bAutomaticResourceUpgrades = true;

        strUserImagePath = "";
        bActivateAurora = false;
        bActivateUserImage = false;
        bActivateDefaultBackground = true;

        bPlaySounds = false;
        bPlayIndividualSounds = false;
        strIndividualSoundFile = "";

        strUserName = appInfo.ApplicationCurrentUser;
        strUserEMail = "";
        strUserPhone = "";
        strUserVG = "";
        strUserFullName = "";

        strSecCode = "";
        strSecCodeOneWayTicket = "";
        bWriteUserDataWithServiceDataAutomatic = false;

        // These German values are defaults only. The culture check below replaces the control and
        // help languages in every branch, including the fallback.
        mActualControlLanguage = LanguageCodesControl.de;
        mActualHelpDescLanguage = LanguageCodesHelpDesc.de;
        mActualRtDescLanguage = LanguageCodesHelpDesc.de;

        mAktuelleEinheit = Units.SI;

        strApplicationName = appInfo.ApplicationName;
        strApplicationVersion = appInfo.ApplicationVersion;

        try
        {
          // Only German keeps German help texts. es, it, pl and zh get their own control language
          // but English help, and any other culture gets English for both. For example, "it" gives
          // control it and help en.
          if (appInfo.ApplicationCurrentCultureInfo.TwoLetterISOLanguageName == "de")
          {
            mActualControlLanguage = LanguageCodesControl.de;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.de;
          }
          else if (appInfo.ApplicationCurrentCultureInfo.TwoLetterISOLanguageName == "en")
          {
            mActualControlLanguage = LanguageCodesControl.en;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
          }
          else if (appInfo.ApplicationCurrentCultureInfo.TwoLetterISOLanguageName == "es")
          {
            mActualControlLanguage = LanguageCodesControl.es;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
          }
          else if (appInfo.ApplicationCurrentCultureInfo.TwoLetterISOLanguageName == "it")
          {
            mActualControlLanguage = LanguageCodesControl.it;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
          }
          else if (appInfo.ApplicationCurrentCultureInfo.TwoLetterISOLanguageName == "pl")
          {
            mActualControlLanguage = LanguageCodesControl.pl;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
          }
          else if (appInfo.ApplicationCurrentCultureInfo.TwoLetterISOLanguageName == "zh")
          {
            mActualControlLanguage = LanguageCodesControl.zh;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
          }
          else
          {
            mActualControlLanguage = LanguageCodesControl.en;
            mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
          }
        }
        catch (System.Exception exp)
        {
          Logger objLogger = new Logger();
          objLogger.Log(exp);
          System.Diagnostics.Debug.WriteLine("Exception Languages: " + exp.Message);
          mActualControlLanguage = LanguageCodesControl.en;
          mActualHelpDescLanguage = LanguageCodesHelpDesc.en;
        }

        OnChanged(System.EventArgs.Empty);
      }

      /// <summary>
      /// Forces English and the default background and turns sounds off. It writes fields directly,
      /// so no change event fires, and the thread culture and localization are not updated. The
      /// RtDesc language and the individual sound settings stay as they were.
      /// </summary>
      public void LoadServerMode()
      {
        mActualControlLanguage = LanguageCodesControl.en;
        mActualHelpDescLanguage = LanguageCodesHelpDesc.en;

        bActivateAurora = false;
        bActivateUserImage = false;
        bActivateDefaultBackground = true;

        bPlaySounds = false;
      }

      /// <summary>
      /// Changes in Communications changed
      /// </summary>
      protected virtual void OnChanged(System.EventArgs e)
      {
        if (ApplicatonSetsChanged != null)
        {
          ApplicatonSetsChanged(this, e);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public System.DateTime LastResourceUpdateSuccessfullyInstallationDateTime
      {
        get { return objLastResourceUpdateSuccessfullyInstallationDateTime; }
        set
        {
          objLastResourceUpdateSuccessfullyInstallationDateTime = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public System.DateTime LastResourceUpdateSearchDateTime
      {
        get { return objLastResourceUpdateSearchDateTime; }
        set
        {
          objLastResourceUpdateSearchDateTime = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool AutomaticResourceUpgrades
      {
        get { return bAutomaticResourceUpgrades; }
        set
        {
          bAutomaticResourceUpgrades = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool PlaySounds
      {
        get { return bPlaySounds; }
        set
        {
          bPlaySounds = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool PlayIndividualSounds
      {
        get { return bPlayIndividualSounds; }
        set
        {
          bPlayIndividualSounds = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string IndividualSoundFile
      {
        get { return strIndividualSoundFile; }
        set
        {
          strIndividualSoundFile = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool ActivateDefault
      {
        get { return bActivateDefaultBackground; }
        set
        {
          bActivateDefaultBackground = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool ActivateUserImage
      {
        get { return bActivateUserImage; }
        set
        {
          bActivateUserImage = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool ActivateAurora
      {
        get { return bActivateAurora; }
        set
        {
          bActivateAurora = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string UserImagePath
      {
        get { return strUserImagePath; }
        set
        {
          strUserImagePath = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string ApplicationName
      {
        get { return strApplicationName; }
        set
        {
          strApplicationName = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string ApplicationVersion
      {
        get { return strApplicationVersion; }
        set
        {
          strApplicationVersion = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string SecCodeOneWayTicket
      {
        get { return strSecCodeOneWayTicket; }
        set
        {
          strSecCodeOneWayTicket = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string SecCode
      {
        get { return strSecCode; }
        set
        {
          strSecCode = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string UserFullName
      {
        get { return strUserFullName; }
        set
        {
          strUserFullName = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string UserVG
      {
        get { return strUserVG; }
        set
        {
          strUserVG = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string UserPhone
      {
        get { return strUserPhone; }
        set
        {
          strUserPhone = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string UserEMail
      {
        get { return strUserEMail; }
        set
        {
          strUserEMail = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string UserName
      {
        get { return strUserName; }
        set
        {
          strUserName = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public bool WriteUserDataWithServiceDataAutomatic
      {
        get { return bWriteUserDataWithServiceDataAutomatic; }
        set
        {
          bWriteUserDataWithServiceDataAutomatic = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public Units Unit
      {
        get { return mAktuelleEinheit; }
        set
        {
          mAktuelleEinheit = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public LanguageCodesHelpDesc ActualHelpDescLanguage
      {
        get { return mActualHelpDescLanguage; }
        set
        {
          mActualHelpDescLanguage = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public LanguageCodesHelpDesc ActualRtDescLanguage
      {
        get { return mActualRtDescLanguage; }
        set
        {
          mActualRtDescLanguage = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public LanguageCodesControl ActualControlLanguage
      {
        get { return mActualControlLanguage; }
        set
        {
          // Does work only when the value differs, so setting the same language raises no event
          // and changes no culture.
          if (mActualControlLanguage != value)
          {
            VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation appInfo = new CApplicationInformation();
            mActualControlLanguage = value;
            // The enum name is used as the culture name; for example, LanguageCodesControl.pl
            // gives "pl". Only the current thread's UI and formatting cultures change. A name that
            // .NET does not know as a culture would make CultureInfo throw.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(value.ToString());
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(value.ToString());

            // Runs after both thread cultures are set, and before listeners hear of the change.
            // Reset and LoadServerMode set the field directly and skip this step.
            VALLAREX.Localization.LocalizationManager.UpdateValues();
            OnChanged(System.EventArgs.Empty);
          }
        }
      }
    }
    #endregion

    #region Type CPaths
    /// <summary>
    /// Holds the working folders, each derived from the user documents path. Reset rebuilds every
    /// path and creates any missing folder. The setters only store a new path and raise
    /// PathSetsChanged; they create nothing.
    /// </summary>
    public class PathsAndFiles
    {
      public event PathsChangedEventHandler PathSetsChanged;
      public PathsAndFiles()
      {
        Reset();
      }


      /// <summary>
      /// Reset Communication Sets
      /// </summary>
      public void Reset()
      {
        VALLAREX.BasicApplicationLayer.ApplicationInformation.CApplicationInformation appInfo = new CApplicationInformation();

        // Each folder is the documents path joined with a fixed name, so "<documents>" gives
        // "<documents>\Software". CreateDirectory also builds missing parent folders. Any I/O
        // error is not caught here, so it escapes from Reset and from the constructor.
        strPathSoftware = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Software");
        if (!System.IO.Directory.Exists(strPathSoftware)) System.IO.Directory.CreateDirectory(strPathSoftware);
        strPathLoader = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Loader");
        if (!System.IO.Directory.Exists(strPathLoader)) System.IO.Directory.CreateDirectory(strPathLoader);
        strPathDataSet = System.IO.Path.Combine(appInfo.UserDocumentsPath, "DataSet");
        if (!System.IO.Directory.Exists(strPathDataSet)) System.IO.Directory.CreateDirectory(strPathDataSet);
        strPathServiceTemplates = System.IO.Path.Combine(appInfo.UserDocumentsPath, "ServiceTemplates");
        if (!System.IO.Directory.Exists(strPathServiceTemplates)) System.IO.Directory.CreateDirectory(strPathServiceTemplates);
        strPathTIMTemplates = System.IO.Path.Combine(appInfo.UserDocumentsPath, "TIMTemplates");
        if (!System.IO.Directory.Exists(strPathTIMTemplates)) System.IO.Directory.CreateDirectory(strPathTIMTemplates);
        strPathRecordings = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Recordings");
        if (!System.IO.Directory.Exists(strPathRecordings)) System.IO.Directory.CreateDirectory(strPathRecordings);
        // The folder on disk is "Clones", and the path is exposed as PathECUClone.
        strPathCloneWars = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Clones");
        if (!System.IO.Directory.Exists(strPathCloneWars)) System.IO.Directory.CreateDirectory(strPathCloneWars);
        strPathTemp = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Temp");
        if (!System.IO.Directory.Exists(strPathTemp)) System.IO.Directory.CreateDirectory(strPathTemp);
        strPathUploads = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Uploads");
        if (!System.IO.Directory.Exists(strPathUploads)) System.IO.Directory.CreateDirectory(strPathUploads);
        strPathOfficeExports = System.IO.Path.Combine(appInfo.UserDocumentsPath, "OfficeExports");
        if (!System.IO.Directory.Exists(strPathOfficeExports)) System.IO.Directory.CreateDirectory(strPathOfficeExports);
        strPathFlashContainer = System.IO.Path.Combine(appInfo.UserDocumentsPath, "FlashContainer");
        if (!System.IO.Directory.Exists(strPathFlashContainer)) System.IO.Directory.CreateDirectory(strPathFlashContainer);
        // The look-up table folder is "codTable" and the COD file folder is "Cod". The two are
        // separate folders side by side.
        strPathUserPathE200LookUpTable = System.IO.Path.Combine(appInfo.UserDocumentsPath, "codTable");
        if (!System.IO.Directory.Exists(strPathUserPathE200LookUpTable)) System.IO.Directory.CreateDirectory(strPathUserPathE200LookUpTable);
        strPathUserPathE200CODFiles = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Cod");
        if (!System.IO.Directory.Exists(strPathUserPathE200CODFiles)) System.IO.Directory.CreateDirectory(strPathUserPathE200CODFiles);
        strPathE200Software = System.IO.Path.Combine(appInfo.UserDocumentsPath, "E200Software");
        if (!System.IO.Directory.Exists(strPathE200Software)) System.IO.Directory.CreateDirectory(strPathE200Software);
        strPathTest = System.IO.Path.Combine(appInfo.UserDocumentsPath, "Tests");
        if (!System.IO.Directory.Exists(strPathTest)) System.IO.Directory.CreateDirectory(strPathTest);

        // A single event fires after all paths are rebuilt, because Reset writes the fields
        // directly and not through the setters.
        OnChanged(System.EventArgs.Empty);
      }

      /// <summary>
      /// Changes in Communications changed
      /// </summary>
      protected virtual void OnChanged(System.EventArgs e)
      {
        if (PathSetsChanged != null)
        {
          PathSetsChanged(this, e);
        }
      }

      private string strPathUserPathE200LookUpTable;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathUserPathE200LookUpTable
      {
        get { return strPathUserPathE200LookUpTable; }
        set
        {
          strPathUserPathE200LookUpTable = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathUserPathE200CODFiles;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathUserPathE200CODFiles
      {
        get { return strPathUserPathE200CODFiles; }
        set
        {
          strPathUserPathE200CODFiles = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathFlashContainer;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathFlashContainer
      {
        get { return strPathFlashContainer; }
        set
        {
          strPathFlashContainer = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathUploads;
      /// <summary>
      /// Has no setter, so only Reset assigns it and it always lies under the documents path.
      /// </summary>
      private string strPathE200Software;
      /// <summary>
      /// Gets 
      /// </summary>
      public string PathE200Software
      {
        get { return strPathE200Software; }
      }

      private string strPathOfficeExports;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathOfficeExports
      {
        get { return strPathOfficeExports; }
        set
        {
          strPathOfficeExports = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathUploads
      {
        get { return strPathUploads; }
        set
        {
          strPathUploads = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathSoftware;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathSoftware
      {
        get { return strPathSoftware; }
        set
        {
          strPathSoftware = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathDataSet;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathDataSet
      {
        get { return strPathDataSet; }
        set
        {
          strPathDataSet = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathLoader;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathLoader
      {
        get { return strPathLoader; }
        set
        {
          strPathLoader = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathServiceTemplates;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathServiceTemplates
      {
        get { return strPathServiceTemplates; }
        set
        {
          strPathServiceTemplates = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathTIMTemplates;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathTIMTemplates
      {
        get { return strPathTIMTemplates; }
        set
        {
          strPathTIMTemplates = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathRecordings;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathRecordings
      {
        get { return strPathRecordings; }
        set
        {
          strPathRecordings = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathCloneWars;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathECUClone
      {
        get { return strPathCloneWars; }
        set
        {
          strPathCloneWars = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathTemp;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathTemp
      {
        get { return strPathTemp; }
        set
        {
          strPathTemp = value;
          OnChanged(System.EventArgs.Empty);
        }
      }

      private string strPathTest;
      /// <summary>
      /// Gets or sets 
      /// </summary>
      public string PathTest
      {
        get { return strPathTest; }
        set
        {
          strPathTest = value;
          OnChanged(System.EventArgs.Empty);
        }
      }
    }
    #endregion

  }
  #endregion

}

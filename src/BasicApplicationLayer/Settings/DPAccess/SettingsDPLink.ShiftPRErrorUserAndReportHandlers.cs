/*
 * Copies values edited through a SettingsDPLink element into the shared
 * Settings.Instance.AllSettings tree and marks the element with SettingsChangedFlag. Most handlers
 * are dependency-property change callbacks: each unboxes e.NewValue, writes it to one settings
 * field, then sets the flag on the element passed as d. Folder properties also have coerce
 * callbacks that test the folder with Directory.Exists and return a fallback, logging any
 * exception. Report page selections and event priority filters are replaced by newly built objects
 * that copy every untouched flag, and the unit and start-page switches turn their partners off.
 * All handlers are static, so the only state they share is the Settings singleton and the static
 * objSecurity.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows;
using VALLAREX.BasicApplicationLayer.Settings;
using VALLAREX.BasicApplicationLayer.Security;
using VALLAREX.BasicApplicationLayer.IO.Logging;

namespace VALLAREX.BasicApplicationLayer.Settings.DPAccess
{
    public partial class SettingsDPLink : UIElement
    {
        /// <summary>
        /// Every offset handler has this shape. e.NewValue is unboxed as double, so the property
        /// must hold a double; a boxed int or float throws InvalidCastException. The setting is
        /// written before the flag, so if d is not a SettingsDPLink, the as-cast yields null and
        /// the flag line throws NullReferenceException after the value is already stored.
        /// </summary>
        public static void OnOffsetErrorShift_PR_2_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Assigns straight into the DIWAAdaptionSets object of the process-wide Settings
            // instance, so the value lives in that shared object and not on the element. For
            // example, a new value of 0.5 leaves OffsetErrorShift_PR_2_3_M_7 at 0.5 whichever
            // element raised the change.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_2_3_M_7 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }


        /// <summary>
        /// Eight handlers for the 3_2 group follow, one per index M_0 to M_7, and each writes only
        /// the field with its own suffix. A copied handler whose target field is not renamed would
        /// overwrite a neighbouring index and leave its own unchanged.
        /// </summary>
        public static void OnOffsetErrorShift_PR_3_2_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // No range or sign check is made here, so any double, including NaN or a negative
            // value, is stored exactly as it arrives.
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_0 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_2_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_1 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_2_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_2 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_2_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_3 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_2_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_4 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_2_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_5 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_2_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_6 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Last index of the 3_2 group; the next handler starts the 3_4 group at index 0 again.
        /// </summary>
        public static void OnOffsetErrorShift_PR_3_2_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_2_M_7 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The 3_4 group repeats the same eight indices, each bound to its own field in
        /// DIWAAdaptionSets.
        /// </summary>
        public static void OnOffsetErrorShift_PR_3_4_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_0 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_1 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_2 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_3 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_4 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_5 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_6 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_3_4_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_3_4_M_7 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The 4_3 group is the last offset group. Together with the single 2_3 handler above, this
        /// gives twenty-five offset handlers, all with the same write-then-flag order.
        /// </summary>
        public static void OnOffsetErrorShift_PR_4_3_M_0(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_0 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_1(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_1 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_2(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_2 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_3(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_3 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_4(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_4 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_5(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_5 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_6(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_6 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnOffsetErrorShift_PR_4_3_M_7(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.OffsetErrorShift_PR_4_3_M_7 = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        // Limits Of Displacements

        public static void OnLimitShiftPAWarning(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Displacement limits begin here. Each of the eight limit handlers writes one double
            // and sets the flag, under the same unboxing rule as the offset handlers.
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPAWarning = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        /// <summary>
        /// The error limit is stored on its own. Neither this handler nor its warning partner reads
        /// the other value, so a pair keeps whatever two numbers were entered.
        /// </summary>
        public static void OnLimitShiftPAError(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPAError = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnLimitShiftPRWarning(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The PR limits follow the same warning and error pairing as the PA limits above them.
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPRWarning = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnLimitShiftPRError(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitShiftPRError = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Brake limits mirror the shift limits, with the PR pair first and the PA pair after it.
        /// </summary>
        public static void OnLimitBrakePRWarning(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePRWarning = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnLimitBrakePRError(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePRError = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnLimitBrakePAWarning(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePAWarning = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnLimitBrakePAError(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Last of the eight limit handlers; the handlers after it write to ApplicationSets
            // instead of DIWAAdaptionSets.
            Settings.Instance.AllSettings.DIWAAdaptionSets.LimitBrakePAError = (double)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        // Application Settings


        public static void OnUserNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // e.NewValue as string yields null instead of throwing when the value is null or not a
            // string, so UserFullName can end up null and readers of it must allow for that.
            Settings.Instance.AllSettings.ApplicationSets.UserFullName = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnUserPhoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same null rule as the name: the phone number is stored as text, with no format
            // check.
            Settings.Instance.AllSettings.ApplicationSets.UserPhone = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnUserVGChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // UserVG is handled like the other text fields, with the same null behaviour.
            Settings.Instance.AllSettings.ApplicationSets.UserVG = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnWriteUserDataWithServiceDataAutomaticChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unlike the text handlers, (bool)e.NewValue throws InvalidCastException on a null or
            // non-bool value. The setting then stays unchanged, because the write never happens.
            Settings.Instance.AllSettings.ApplicationSets.WriteUserDataWithServiceDataAutomatic = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnUserBackgroundImageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The image path is stored as given; it does not pass through the Directory.Exists
            // test that the folder properties further down go through.
            Settings.Instance.AllSettings.ApplicationSets.UserImagePath = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnActivateAuroraChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // ActivateAurora, ActivateUserImage and ActivateDefault are stored by three separate
            // handlers. None of them turns the others off when one is switched on, unlike the unit
            // switches at the end.
            Settings.Instance.AllSettings.ApplicationSets.ActivateAurora = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnActivateUserImageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ApplicationSets.ActivateUserImage = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnActivateDefaultBackgroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ApplicationSets.ActivateDefault = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnUserMailChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // objSecurity is a static field, so one security object serves every SettingsDPLink.
            // The mail address is assigned first so that the role flags read next are computed
            // with it.
            objSecurity.UserMailAdr = e.NewValue as string;

            (d as SettingsDPLink).UserIsExpert = objSecurity.IsZenririxExpert;
            (d as SettingsDPLink).UserIsDeveloper = objSecurity.IsZenririxDeveloper;
            (d as SettingsDPLink).UserIsLicenceFiled = objSecurity.IsLicenceFiled;

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnUserSecCodeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Refreshes the same three flags as the mail handler. Whichever of mail address and
            // security code is entered last, the flags are read after that assignment, from the
            // object that now holds both values.
            objSecurity.UserSecurityCode = e.NewValue as string;

            (d as SettingsDPLink).UserIsExpert = objSecurity.IsZenririxExpert;
            (d as SettingsDPLink).UserIsDeveloper = objSecurity.IsZenririxDeveloper;
            (d as SettingsDPLink).UserIsLicenceFiled = objSecurity.IsLicenceFiled;

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnUserIsExpertChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public static void OnAdaptionLightsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public static void OnAutomaticResourceUpgradesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Stores the resource-upgrade switch with the same bool unboxing rule as the other
            // switches.
            Settings.Instance.AllSettings.ApplicationSets.AutomaticResourceUpgrades = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Anzeige aller Benutzer-Runtime-Daten Rechte
        /// </summary>
        public static void OnRuntimeDataAdministratorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Temperaturenliste aufrufen
        /// </summary>
        public static void OnTemperaturesDataAdministratorIsAllowedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Service-Report anhnagen
        /// </summary>
        public static void OnServiceReportIsAllowedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// STAR-Report anhnagen
        /// </summary>
        public static void OnSORTReportIsAllowedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            
        }


        // PathAndFilesData




        public static void OnFolderUploadsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Stores the folder as delivered. When OnFolderUploadsCoerce is registered as this
            // property's coerce callback, the value seen here is the coerced one, so a missing
            // folder arrives as the drive-root fallback.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathUploads = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The signature matches a WPF coerce callback: it takes the proposed value and returns the
        /// value to keep. The folder is accepted only if Directory.Exists finds it. Otherwise, and
        /// on any exception, the root of drive C is returned instead; a proposed folder that does
        /// not exist comes back as that root.
        /// </summary>
        public static object OnFolderUploadsCoerce(DependencyObject d, object data)
        {
            try
            {
                // A null or non-string value makes data as string null, so Replace throws
                // NullReferenceException, which the catch turns into the fallback. Backslashes
                // become forward slashes only for the existence test; Windows accepts both
                // separators.
                string teststring = (data as string).Replace('\\', '/');
                // On success the original data is returned, not teststring, so the stored path
                // keeps its backslashes.
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                // A new Logger is created for each failure. The exception is logged and not
                // rethrown, and the fallback is returned in its place.
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }

        public static void OnFolderSoftwareChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The software folder follows the same pair pattern: its coerce callback below tests
            // the folder, and this handler stores PathSoftware.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathSoftware = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Same test and fallback as OnFolderUploadsCoerce. A change to the fallback rule has to be
        /// repeated in each of the nine folder coerce callbacks that return the root of drive C.
        /// </summary>
        public static object OnFolderSoftwareCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }
        public static void OnFolderDataSetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The data-set folder is stored in PathDataSet. Like the other folders it is not
            // normalised, so whatever separator was typed is kept.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathDataSet = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// An existing folder is returned unchanged, so a trailing separator or mixed separators
        /// survive into the setting.
        /// </summary>
        public static object OnFolderDataSetCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }
        public static void OnFolderLoaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The loader folder is stored in PathLoader.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathLoader = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static object OnFolderLoaderCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }

        public static void OnFolderOfficeExportsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.PathsAndFilesSets.PathOfficeExports = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// An empty string fails Directory.Exists, so clearing this field yields the root of drive
        /// C rather than an empty path.
        /// </summary>
        public static object OnFolderOfficeExportsCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }
        public static void OnFolderTestsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The tests folder is stored in PathTest.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathTest = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Directory.Exists also returns false when the caller may not read the folder. An existing
        /// but inaccessible folder is therefore replaced by the fallback, just like a missing one.
        /// </summary>
        public static object OnFolderTestsCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }
        public static void OnFolderTemplatesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The templates folder is stored in PathServiceTemplates.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathServiceTemplates = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Directory.Exists resolves a relative path against the process's current directory, so
        /// the same text can pass or fail depending on where the program was started.
        /// </summary>
        public static object OnFolderTemplatesCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }
        public static void OnFolderClonesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The clone folder is stored in PathECUClone.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathECUClone = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// A network path is accepted whenever Directory.Exists can reach it at the moment of the
        /// change; a share that goes offline later is not checked again here.
        /// </summary>
        public static object OnFolderClonesCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }
        public static void OnFolderTempChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The temporary folder is stored in PathTemp.
            Settings.Instance.AllSettings.PathsAndFilesSets.PathTemp = e.NewValue as string;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static object OnFolderTempCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                else
                    return "C:\\";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                return "C:\\";
            }
        }

        /// <summary>
        /// Keeps an existing folder like the callbacks above, but its fallback differs. A missing
        /// folder becomes a fixed network folder when the user's Windows domain matches a fixed
        /// name, and an empty string otherwise.
        /// </summary>
        public static object OnFolderNetworkResourcesCoerce(DependencyObject d, object data)
        {
            try
            {
                string teststring = (data as string).Replace('\\', '/');
                if (Directory.Exists(teststring))
                    return data;
                // Environment.UserDomainName is compared with ==, an ordinal, case-sensitive
                // comparison. A domain reported in different letter case does not match and yields
                // the empty string.
                if (Environment.UserDomainName == "EURO1")
                    return @"J:\Turbo\ar-TORTAVIO\Common\ALADIN\Online";
                else
                    return "";
            }
            catch (Exception ex)
            {
                Logger log = new Logger();
                log.Log(ex);

                // Debug.WriteLine is compiled only into builds that define DEBUG, so release
                // builds keep just the Logger entry.
                Debug.WriteLine("Exception in Settings-Network-Folder: " + ex.Message);

                // The exception path returns an empty string, not the network folder, even for
                // users in the matching domain.
                return "";
            }
        }


        // Hiernach keine Überprüfung mehr



        public static void OnEMailAdrECUFileRecipientChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The recipient address is written to ReportingSets and then copied back onto the
            // element's own property, so the element shows exactly the value the settings now
            // hold.
            Settings.Instance.AllSettings.ReportingSets.EMailAdrECUFileRecipient = e.NewValue as string;
            (d as SettingsDPLink).EMailAdrECUFileRecipient = Settings.Instance.AllSettings.ReportingSets.EMailAdrECUFileRecipient;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnReportDeletingDaysChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unboxed as int, so the property must carry an int. No lower bound is applied: zero
            // or a negative day count is stored and copied back to ReportDeletingDays as given.
            Settings.Instance.AllSettings.ReportingSets.DaysBeforeReportDeleting = (int)e.NewValue;
            (d as SettingsDPLink).ReportDeletingDays = Settings.Instance.AllSettings.ReportingSets.DaysBeforeReportDeleting;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        public static void OnReportReloadAllowedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }
        public static void OnReportFloatingWindowsTopMostChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Stores whether floating report windows stay topmost, under the same bool rule.
            Settings.Instance.AllSettings.ReportingSets.ReportFloatingWindowTopMost = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The new value goes into the seventeenth constructor argument, ServiceReport; all other
        /// flags are carried over from the current object.
        /// </summary>
        public static void OnReportPageServiceReportChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The old page flags are read before the new object is assigned.
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            // SelectedReportPages arguments, in order: Service, Ident, Event, History, a fixed
            // false, Keydata, Runtime, Stoptimes, SORT, Adaption, Dataset, Configuration,
            // Scourcer, LIDs, EOL, a fixed true, ServiceReport, MirrorMemory. Every rebuild here
            // passes false and true in the two fixed positions, whatever the old object held.
            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(oldPageSettings.Service,
                                                                                  oldPageSettings.Ident,
                                                                                  oldPageSettings.Event,
                                                                                  oldPageSettings.History,
                                                                                  false,
                                                                                  oldPageSettings.Keydata,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  (bool)e.NewValue,
                                                                                  oldPageSettings.MirrorMemory);
            
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Service is the first argument; every other argument is copied, including ServiceReport
        /// in the seventeenth slot.
        /// </summary>
        public static void OnReportPageServciceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The current selection is read once and reused for every argument, so all
            // carried-over flags come from the same object.
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages((bool)e.NewValue,
                                                                                  oldPageSettings.Ident,
                                                                                  oldPageSettings.Event,
                                                                                  oldPageSettings.History,
                                                                                  false,
                                                                                  oldPageSettings.Keydata,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  oldPageSettings.ServiceReport,
                                                                                  oldPageSettings.MirrorMemory);

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Ident is the second argument; nothing else changes apart from the two fixed positions.
        /// </summary>
        public static void OnReportPageIdentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(oldPageSettings.Service,
                                                                                  (bool)e.NewValue,
                                                                                  oldPageSettings.Event,
                                                                                  oldPageSettings.History,
                                                                                  false,
                                                                                  oldPageSettings.Keydata,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  oldPageSettings.ServiceReport,
                                                                                  oldPageSettings.MirrorMemory);

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Event is the third argument.
        /// </summary>
        public static void OnReportPageEventChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(oldPageSettings.Service,
                                                                                  oldPageSettings.Ident,
                                                                                  (bool)e.NewValue,
                                                                                  oldPageSettings.History,
                                                                                  false,
                                                                                  oldPageSettings.Keydata,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  oldPageSettings.ServiceReport,
                                                                                  oldPageSettings.MirrorMemory);

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// MirrorMemory is the last argument, so this handler changes position eighteen, the one
        /// SetReportPage reaches with index 17.
        /// </summary>
        public static void OnReportPageMirrorEventChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(oldPageSettings.Service,
                                                                                  oldPageSettings.Ident,
                                                                                  oldPageSettings.Event,
                                                                                  oldPageSettings.History,
                                                                                  false,
                                                                                  oldPageSettings.Keydata,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  oldPageSettings.ServiceReport,
                                                                                  (bool)e.NewValue);

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// History is the fourth argument, just before the fixed false.
        /// </summary>
        public static void OnReportPageHistoryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(oldPageSettings.Service,
                                                                                  oldPageSettings.Ident,
                                                                                  oldPageSettings.Event,
                                                                                  (bool)e.NewValue,
                                                                                  false,
                                                                                  oldPageSettings.Keydata,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  oldPageSettings.ServiceReport,
                                                                                  oldPageSettings.MirrorMemory);

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Keydata sits in the sixth argument, after the fixed false.
        /// </summary>
        public static void OnReportPageKeydataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectedReportPages oldPageSettings = Settings.Instance.AllSettings.ReportingSets.SelectedPages;

            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(oldPageSettings.Service,
                                                                                  oldPageSettings.Ident,
                                                                                  oldPageSettings.Event,
                                                                                  oldPageSettings.History,
                                                                                  false,
                                                                                  (bool)e.NewValue,
                                                                                  oldPageSettings.Runtime,
                                                                                  oldPageSettings.Stoptimes,
                                                                                  oldPageSettings.SORT,
                                                                                  oldPageSettings.Adaption,
                                                                                  oldPageSettings.Dataset,
                                                                                  oldPageSettings.Configuration,
                                                                                  oldPageSettings.Scourcer,
                                                                                  oldPageSettings.LIDs,
                                                                                  oldPageSettings.EOL,
                                                                                  true,
                                                                                  oldPageSettings.ServiceReport,
                                                                                  oldPageSettings.MirrorMemory);

            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Same rebuild pattern as the page handlers above (fifth argument false, sixteenth true);
        /// the page at position index takes the new value.
        /// </summary>
        private static void SetReportPage(DependencyObject d, int index, bool value)
        {
            // The old selection is read before the array is built, so untouched flags keep their
            // stored values.
            SelectedReportPages o = Settings.Instance.AllSettings.ReportingSets.SelectedPages;
            // Array positions follow the constructor order: 0 Service, 3 History, 4 fixed false, 5
            // Keydata, 6 Runtime, 14 EOL, 15 fixed true, 16 ServiceReport, 17 MirrorMemory.
            bool[] p = { o.Service, o.Ident, o.Event, o.History, false, o.Keydata, o.Runtime, o.Stoptimes, o.SORT,
                         o.Adaption, o.Dataset, o.Configuration, o.Scourcer, o.LIDs, o.EOL, true, o.ServiceReport, o.MirrorMemory };
            // An index outside 0 to 17 throws IndexOutOfRangeException here, before any setting is
            // replaced. Indices 4 and 15 would overwrite the fixed values.
            p[index] = value;
            // Passing p[0] to p[17] in order rebuilds the object. For index 6 with value false,
            // only Runtime differs from the old selection.
            Settings.Instance.AllSettings.ReportingSets.SelectedPages = new SelectedReportPages(p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7],
                                                                                  p[8], p[9], p[10], p[11], p[12], p[13], p[14], p[15], p[16], p[17]);
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Runtime maps to array index 6, the seventh constructor argument.
        /// </summary>
        public static void OnReportPageRuntimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 6, (bool)e.NewValue); }
        public static void OnReportPageStoptimesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 7, (bool)e.NewValue); }
        /// <summary>
        /// SORT is index 8. Because the fixed slot at index 4 comes before Keydata, each page from
        /// Keydata on sits one index higher than its place among the named pages.
        /// </summary>
        public static void OnReportPageSORTChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 8, (bool)e.NewValue); }
        public static void OnReportPageAdaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 9, (bool)e.NewValue); }
        public static void OnReportPageDatasetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 10, (bool)e.NewValue); }
        public static void OnReportPageConfigurationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 11, (bool)e.NewValue); }
        public static void OnReportPageScourcerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 12, (bool)e.NewValue); }
        public static void OnReportPageLIDsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 13, (bool)e.NewValue); }
        /// <summary>
        /// EOL at 14 is the highest index passed here. Index 15 is changed by no handler, and 16
        /// and 17 only by the handlers written out in full above.
        /// </summary>
        public static void OnReportPageEOLChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetReportPage(d, 14, (bool)e.NewValue); }

        /// <summary>
        /// Starts from the stored event memory filter; only priority prio (1 to 8) takes the new value.
        /// </summary>
        private static void SetPriorityFilter(DependencyObject d, int prio, bool value)
        {
            // EventMemoryFilter is read first so that the seven priorities not being changed keep
            // their stored values.
            CustomeEventMemory o = Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter;
            // Priority n sits at array index n - 1.
            bool[] p = { o.Prio1, o.Prio2, o.Prio3, o.Prio4, o.Prio5, o.Prio6, o.Prio7, o.Prio8 };
            // For example, prio 3 writes p[2] and replaces only Prio3. A prio outside 1 to 8
            // throws IndexOutOfRangeException before the filter is replaced.
            p[prio - 1] = value;
            // The filter is replaced by a new CustomeEventMemory rather than edited, so
            // ReportingSets always receives a whole object.
            Settings.Instance.AllSettings.ReportingSets.EventMemoryFilter = new CustomeEventMemory(p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7]);
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Each ShowPrio handler passes its own number. The mapping rests only on this argument, so
        /// the number must match the property name.
        /// </summary>
        public static void OnShowPrio1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 1, (bool)e.NewValue); }
        public static void OnShowPrio2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 2, (bool)e.NewValue); }
        public static void OnShowPrio3Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 3, (bool)e.NewValue); }
        public static void OnShowPrio4Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 4, (bool)e.NewValue); }
        public static void OnShowPrio5Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 5, (bool)e.NewValue); }
        public static void OnShowPrio6Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 6, (bool)e.NewValue); }
        public static void OnShowPrio7Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 7, (bool)e.NewValue); }
        public static void OnShowPrio8Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetPriorityFilter(d, 8, (bool)e.NewValue); }

        /// <summary>
        /// The filter is active once a priority is hidden (see LoadPriorityFilter); switching it
        /// off shows all eight priorities again.
        /// </summary>
        public static void OnEventMemFilterIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unlike the other handlers, this one neither writes to Settings nor sets
            // SettingsChangedFlag itself.
            SettingsDPLink link = d as SettingsDPLink;
            // Only switching the filter off while at least one priority is hidden does anything.
            // For example, NewValue false with ShowPrio3 false makes the condition true; NewValue
            // true, or all eight already shown, leaves everything as it is.
            if (!(bool)e.NewValue && !(link.ShowPrio1 && link.ShowPrio2 && link.ShowPrio3 && link.ShowPrio4 && link.ShowPrio5 && link.ShowPrio6 && link.ShowPrio7 && link.ShowPrio8))
            {
                // All eight ShowPrio properties are set back to true on the element. The stored
                // filter changes only if these assignments reach the OnShowPrioNChanged handlers.
                link.ShowPrio1 = link.ShowPrio2 = link.ShowPrio3 = link.ShowPrio4 = true;
                link.ShowPrio5 = link.ShowPrio6 = link.ShowPrio7 = link.ShowPrio8 = true;
            }
        }

        public static void OnShowBDValueRawChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The runtime-data display options are five independent switches. Each handler stores
            // one bool, and turning one on does not turn the others off.
            Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowValueRaw = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnShowBDValueSumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowValueSum = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnShowBDValuePercentSumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowPercentSum = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnShowBDValuePercentRelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowPercentRel = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        /// <summary>
        /// Stores the absolute-percent switch, under the same unboxing rule as its neighbours.
        /// </summary>
        public static void OnShowBDValuePercentAbs(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ReportingSets.RuntimeDataShowPercentAbs = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnRuntimeDataAdministratorModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Runtime data and temperatures each have their own supervisor mode, written by
            // separate handlers.
            Settings.Instance.AllSettings.ReportingSets.RuntimeDataSupervisorMode = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnTemperatureDataAdministratorModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Settings.Instance.AllSettings.ReportingSets.TemperaturesSupervisorMode = (bool)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// Error page and overview page are exclusive start pages (see LoadEmPageSchalter): the
        /// switch that is turned on sets the start page.
        /// </summary>
        public static void OnEMStartpageErrorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A switch turned off returns at once, so only a switch being turned on changes the
            // start page or its partner.
            if (!(bool)e.NewValue) return;
            // Errors becomes the stored start page, and then the overview switch is turned off on
            // the element.
            Settings.Instance.AllSettings.ReportingSets.EMstartPage = EventMemoryStartpage.Errors;
            (d as SettingsDPLink).ShowOverviewPage = false;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void OnEMStartpageOverviewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue) return;
            // Overview becomes the start page and the error switch is turned off. If that turn-off
            // reaches OnEMStartpageErrorChanged, its early return leaves Overview in place.
            Settings.Instance.AllSettings.ReportingSets.EMstartPage = EventMemoryStartpage.Overview;
            (d as SettingsDPLink).ShowErrorPage = false;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }

        /// <summary>
        /// The three unit switches are exclusive (see LoadUnitsSchalter): the one turned on sets
        /// the unit and turns the other two off.
        /// </summary>
        private static void SetUnit(DependencyObject d, bool value, Units unit)
        {
            // A false value returns at once, so turning a unit off never leaves the setting
            // without a unit and never sets the flag.
            if (!value) return;
            SettingsDPLink link = d as SettingsDPLink;
            // The unit is stored before the switches are updated.
            Settings.Instance.AllSettings.ApplicationSets.Unit = unit;
            // Each switch is set from a comparison, so exactly one of the three is true. For
            // example, Units.SI gives UnitDefault false, UnitSI true and UnitUS false.
            link.UnitDefault = unit == Units.Basis;
            link.UnitSI = unit == Units.SI;
            link.UnitUS = unit == Units.US;
            // d must be a SettingsDPLink; otherwise the first access through link throws
            // NullReferenceException after the unit is already stored.
            link.SettingsChangedFlag = true;
        }
        /// <summary>
        /// The default switch maps to Units.Basis; the SI and US switches below map to their own
        /// members.
        /// </summary>
        public static void OnUnitDefaultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetUnit(d, (bool)e.NewValue, Units.Basis); }
        public static void OnUnitSIChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetUnit(d, (bool)e.NewValue, Units.SI); }
        public static void OnUnitUSChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { SetUnit(d, (bool)e.NewValue, Units.US); }

        public static void LORSpeedLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The value is cast to ClassificationSpeedLOR and stored without checking that it
            // names a defined member of the enum.
            Settings.Instance.AllSettings.ServiceReportClassification.LOR_SpeedLimit = (ZenririxDiagnosticToolsSetting.ClassificationSpeedLOR)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
        public static void LORTorqueLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The torque classification is stored the same way, cast to ClassificationTorqueLOR,
            // and it also sets the flag.
            Settings.Instance.AllSettings.ServiceReportClassification.LOR_TorqueLimit = (ZenririxDiagnosticToolsSetting.ClassificationTorqueLOR)e.NewValue;
            (d as SettingsDPLink).SettingsChangedFlag = true;
        }
    }
}

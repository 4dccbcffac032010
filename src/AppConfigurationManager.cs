/*
 * Exposes settings from the application's appSettings section as typed static properties. Each
 * getter reads the section again on every access through one of three private helpers (boolean,
 * string, and a generic convertible reader). Each helper returns a per-property default when the
 * key is absent or its text cannot be converted, and reports exceptions only through debug output.
 * Writing goes the other way through SetAppConfigValue, which saves the executable's config file
 * and refreshes the cached section so that later getter calls see the new value.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Collections.Specialized;
using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// Nothing is cached in this class. ConfigurationManager keeps the loaded appSettings section
    /// in memory, though, so edits made to the file by other means are not seen until the section
    /// is refreshed, as SetAppConfigValue does after saving.
    /// </summary>
    public static class AppConfigurationManager
    {
        #region Advance settings

        /// <summary>
        /// The helpers compare this text case-sensitively against the keys in appSettings. This is
        /// the spelling the config file must use, and it differs from the property name
        /// IsSkipPCDHCPCheck that reads it further down.
        /// </summary>
        private static readonly string AppSettingKey_IsSkipPCDHCPcheck = "SkipPCDHCPcheck";

        public static bool IsDisableLicenseDateChecking
        {
            get
            {
                // True only when the entry is present and Convert.ToBoolean accepts it, such as
                // "True" or "false" in any letter case; "1", "yes" or an empty value all fall back
                // to false.
                return GetAppConfigBoolValue(AppSettingKey_IsDisableLicenseDateChecking, false);
            }
        }
        private static readonly string AppSettingKey_IsDisableLicenseDateChecking = "IsDisableLicenseDateChecking";

        public static bool IsNASRecordRealtimePlaybackEnable
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsNASRecordRealtimePlaybackEnable, false);
            }
        }
        private static readonly string AppSettingKey_IsNASRecordRealtimePlaybackEnable = "IsNASRecordRealtimePlaybackEnable";

        public static bool IsDisableFileSystemWatchIndexing
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsDisableFileSystemWatchIndexing, false);
            }
        }
        private static readonly string AppSettingKey_IsDisableFileSystemWatchIndexing = "IsDisableFileSystemWatchIndexing";

        public static string MQTTClientFixedSettings
        {
            get
            {
                // The text is returned exactly as written, without trimming; a key present with an
                // empty value and a missing key both give an empty string.
                return GetAppConfigStringValue(AppSettingKey_MQTTClientFixedSettings, string.Empty);
            }
        }
        private static readonly string AppSettingKey_MQTTClientFixedSettings = "MQTTClientFixedSettings";

        public static string MQTTBrokerFixedSettings
        {
            get
            {
                return GetAppConfigStringValue(AppSettingKey_MQTTBrokerFixedSettings, string.Empty);
            }
        }
        private static readonly string AppSettingKey_MQTTBrokerFixedSettings = "MQTTBrokerFixedSettings";

        public static bool IsSkipLogin
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsSkipLogin, false);
            }
        }
        private static readonly string AppSettingKey_IsSkipLogin = "IsSkipLogin";

        public static bool IsAllowSlaveControlOnly
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsAllowSlaveControlOnly, false);
            }
        }
        private static readonly string AppSettingKey_IsAllowSlaveControlOnly = "IsAllowSlaveControlOnly";

        public static int AdvancedOutputSupportIndex
        {
            get
            {
                // Convert.ChangeType turns "3" into 3, while text such as "three" or a number
                // beyond the int range throws inside the helper and yields the default 0.
                return GetAppConfigValue<int>(AppSettingKey_AdvancedOutputSupportIndex, 0);
            }
        }
        /// <summary>
        /// Unlike the other key names, this field is public, so code outside the class can read the
        /// key text.
        /// </summary>
        public static readonly string AppSettingKey_AdvancedOutputSupportIndex = "AdvancedOutputSupportIndex";


        /// <summary>
        /// Several key strings differ from their field and property names, for example
        /// "COLAChannelEnabled" for IsCOLAChannelEnabled and "CanAddCalibratonAction" for
        /// IsAddCalibratonActionEnabled. Renaming a string stops existing config files from
        /// matching it.
        /// </summary>
        private static readonly string AppSettingKey_IsSkipPCNIC1Gbpscheck = "SkipPCNIC1Gbpscheck";
        private static readonly string AppSettingKey_IsSkipDSPVersionCheck = "SkipDSPVersionCheck";
        private static readonly string AppSettingKey_IsOpenCalibration = "OpenCalibration";
        private static readonly string AppSettingKey_IsAddCalibratonActionEnabled = "CanAddCalibratonAction";
        private static readonly string AppSettingKey_IsShowFirmwareOption = "ShowFirmwareOption";

        private static readonly string AppSettingKey_IsShowPredictMIMORandom = "ShowPredictMIMORandom";
        private static readonly string AppSettingKey_IsJustSwitchTest = "JustSwitchTest";
        private static readonly string AppSettingKey_IsShowSelfTestChargeOperation = "ShowSelfTestChargeOperation";
        private static readonly string AppSettingKey_IsFATRunRandomTest = "FATRunRandomTest";
        private static readonly string AppSettingKey_IsShowSocketMessage = "ShowSocketMessage";

        private static readonly string AppSettingKey_IsDriveChannelEnabled = "DriveChannelEnabled";
        private static readonly string AppSettingKey_IsCOLAEnabled = "COLAChannelEnabled";
        private static readonly string AppSettingKey_IsSkipCheckMinimumSystemRequirements = "SkipCheckMinimumSystemRequirements";
        private static readonly string AppSettingKey_IsShowBlockSignalTimeStamp = "ShowBlockSignalTimeStamp";
        private static readonly string AppSettingKey_IsNeedResendDisplayWhenTimeout = "NeedResendDisplayWhenTimeout";

        private static readonly string AppSettingKey_GlobalConfigPath = "GlobalConfigPath";
        private static readonly string AppSettingKey_GlobalConfigWritable = "GlobalConfigWritable";
        private static readonly string AppSettingKey_CheckDatabaseEDMVersion = "CheckDatabaseEDMVersion";
        private static readonly string AppSettingKey_IsOrbitOnlySupportDisplacement = "IsOrbitOnlySupportDisplacement";
        private static readonly string AppSettingKey_IsCallbackBySN = "IsCallbackBySN";
        private static readonly string AppSettingKey_IsUseNewSpiderAPI = "IsUseNewSpiderAPI";
        private static readonly string AppSettingKey_IsUseLibuv = "IsUseLibuv";
        private static readonly string AppSettingKey_IsMultipleMMF = "IsMultipleMMF";

        private static readonly string AppSettingKey_EventLoopCount = "EventLoopCount";
        private static readonly string AppSettingKey_DisableMessageLogger = "DisableMessageLogger";
        private static readonly string AppSettingKey_IsAutoPublishSinglePulseData = "AutoPublishSinglePulseData";
        private static readonly string AppSettingKey_DownloadDataReadInterval = "DownloadDataReadInterval";
        private static readonly string AppSettingKey_IEPEChangeWaitTimeout = "IEPEChangeWaitTimeout";

        private static readonly string AppSettingKey_IsSocketMessageEnable = "IsSocketMessageEnable";
        private static readonly string AppSettingKey_IsDataFileBrowserEnable = "IsDataFileBrowserEnable";
        private static readonly string AppSettingKey_DataFileBrowserDirectory = "DataFileBrowserDirectory";
        private static readonly string AppSettingKey_DataFileBrowserPreprocessMethod = "DataFileBrowserPreprocessMethod";
        private static readonly string AppSettingKey_IsSpider80NOutputEnable = "IsSpider80NOutputEnable";
        private static readonly string AppSettingKey_IsRecordToPCEnable = "IsRecordToPCEnable";
        private static readonly string AppSettingKey_IsShowRunnerConsole = "IsShowRunnerConsole";

        private static readonly string AppSettingKey_IsCloudStartWebsocketBeforeLogin = "IsCloudStartWebsocketBeforeLogin";
        private static readonly string AppSettingKey_CloudHttpTimeout = "CloudHttpTimeout";
        private static readonly string AppSettingKey_ChangeSecurityProtocol = "ChangeSecurityProtocol";
        private static readonly string AppSettingKey_CloudReconnectInterval = "CloudReconnectInterval";
        
        private static readonly string AppSettingKey_IsNeedUpdateLogicVersion = "NeedUpdateLogicVersion";
        private static readonly string AppSettingKey_CompatibleLogicVersion = "CompatibleLogicVersion";

        private static readonly string AppSettingKey_PreloadTestSettingForm = "PreloadTestSettingForm";

        private static readonly string AppSettingKey_AutoPublishMicroVibrationSignals = "AutoPublishMicroVibrationSignals";
        private static readonly string AppSettingKey_MicroVibrationSynchURL = "MicroVibrationSynchURL";
        private static readonly string AppSettingKey_MicroVibrationSkipFrequencies = "MicroVibrationSkipFrequencies";
        private static readonly string AppSettingKey_MicroVibrationBatchProcessSignalCount = "MicroVibrationBatchProcessSignalCount";
        private static readonly string AppSettingKey_TestRecordPCEveryDay = "TestRecordPCEveryDay";
        private static readonly string AppSettingKey_DisableStandbyWithoutDisplay = "DisableStandbyWithoutDisplay";
        private static readonly string AppSettingKey_IsWatchDogEnable = "IsWatchDogEnable";

        private static readonly string AppSettingKey_IsCheckServoStatus = "IsCheckServoStatus";
        private static readonly string AppSettingKey_IsContinueRunFromBlackbox = "IsContinueRunFromBlackbox";
        private static readonly string AppSettingKey_IsAutoRunTest = "IsAutoRunTest";
        private static readonly string AppSettingKey_IsOLMTestServerEnabled = "IsOLMTestServerEnabled";
        private static readonly string AppSettingKey_LowSampleRateTimeStreamFrequencyLimit = "LowSampleRateTimeStreamFrequencyLimit";

        private static readonly string AppSettingKey_ScreenshotDelay = "ScreenshotDelay";
        private static readonly string AppSettingKey_CustomizdDataRecordOnly = "CustomizdDataRecordOnly";
        private static readonly string AppSettingKey_SineMaxFrequency = "SineMaxFrequency";
        private static readonly string AppSettingKey_MessageLogFileSize = "MessageLogFileSize";

        private static readonly string AppSettingKey_AutoDownloadMillisecondsDelay = "AutoDownloadMillisecondsDelay";
        private static readonly string AppSettingKey_AutoDownloadMaxDelayTimes = "AutoDownloadMaxDelayTimes";
        private static readonly string AppSettingKey_AutoDownloadMillisecondsSleep = "AutoDownloadMillisecondsSleep";
        private static readonly string AppSettingKey_FrequencyDigitsOnControlPanel = "FrequencyDigitsOnControlPanel";

        public static bool IsAutoRunTest
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsAutoRunTest, false);
            }
        }

        public static bool IsRecordToPCEnable
        {
            get
            {
                // Defaults to true, so a missing or unparseable entry leaves this on; only an
                // entry that parses as false turns it off.
                return GetAppConfigBoolValue(AppSettingKey_IsRecordToPCEnable, true);
            }
        }

        public static bool IsWatchDogEnable
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsWatchDogEnable, false);
            }
        }

        public static bool IsDisableStandbyWithoutDisplay
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_DisableStandbyWithoutDisplay, false);
            }
        }

        public static bool TestRecordPCEveryDay
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_TestRecordPCEveryDay, false);
            }
        }


        public static int MicroVibrationBatchProcessSignalCount
        {
            get
            {
                // Missing or non-integer text gives 6; any integer in the entry, including 0 or a
                // negative number, is returned as is.
                return GetAppConfigValue<int>(AppSettingKey_MicroVibrationBatchProcessSignalCount, 6);
            }
        }

        public static string MicroVibrationSynchURL
        {
            get
            {
                // The built-in default applies when the key is absent; an entry that is present
                // but empty returns an empty string, not the default.
                return GetAppConfigStringValue(AppSettingKey_MicroVibrationSynchURL, "http://tfs.vendor.example:13000");
            }
        }

        public static string MicroVibrationSkipFrequencies
        {
            get
            {
                // Raw text, not split or parsed here.
                return GetAppConfigStringValue(AppSettingKey_MicroVibrationSkipFrequencies, "");
            }
        }

        public static bool IsAutoPublishMicroVibrationSignals
        {
            get
            {
                // No default is passed, so the helper's null default turns a missing or invalid
                // entry into false.
                return GetAppConfigBoolValue(AppSettingKey_AutoPublishMicroVibrationSignals);
            }
        }

        public static bool IsDataFileBrowserEnable
        {
            get
            {
                return false;
            }
        }

        public static string DataFileBrowserDirectory
        {
            get
            {
                return GetAppConfigStringValue(AppSettingKey_DataFileBrowserDirectory, "");
            }
        }

        public static int DataFileBrowserPreprocessMethod
        {
            get
            {
                // Defaults to 1; any integer in the entry, including 0 or negatives, is returned
                // unchanged.
                return GetAppConfigValue<int>(AppSettingKey_DataFileBrowserPreprocessMethod, 1);
            }
        }

        public static bool IsNeedUpdateLogicVersion
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsNeedUpdateLogicVersion, false); }
        }

        public static string CompatibleLogicVersion
        {
            get
            {
                // Raw version text; nothing here parses or compares versions.
                return GetAppConfigStringValue(AppSettingKey_CompatibleLogicVersion, "");
            }
        }

        public static bool IsNeedResendDisplayWhenTimeout
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsNeedResendDisplayWhenTimeout);
            }
        }

        /// <summary>
        /// From here through IsShowBlockSignalTimeStamp the getters pass no default, so each is
        /// false unless its entry parses as true.
        /// </summary>
        public static bool IsDriveChannelEnabled
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsDriveChannelEnabled);
            }
        }

        public static bool IsCOLAChannelEnabled
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsCOLAEnabled);
            }
        }

        public static bool IsSkipPCDHCPCheck
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsSkipPCDHCPcheck);
            }
        }

        public static bool IsSkipPCNICCheck
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsSkipPCNIC1Gbpscheck);
            }
        }

        public static bool IsSkipDSPVersionCheck
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsSkipDSPVersionCheck);
            }
        }

        public static bool IsOpenCalibration
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsOpenCalibration);
            }
        }

        public static bool IsAddCalibratonActionEnabled
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsAddCalibratonActionEnabled);
            }
        }

        public static bool IsShowSelfTestChargeOperation
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsShowSelfTestChargeOperation);
            }
        }

        public static bool IsShowSocketMessage
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsShowSocketMessage);
            }
        }

        public static bool IsShowFirmwareOption
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsShowFirmwareOption);
            }
        }

        public static bool IsShowPredictMIMORandom
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsShowPredictMIMORandom);
            }
        }

        public static bool IsFATRunRandomTest
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsFATRunRandomTest);
            }
        }

        public static bool IsJustSwitchTest
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsJustSwitchTest);
            }
        }

        /// <summary>
        /// This is the class's only property with a setter. Reading and writing use the same key,
        /// so a value stored by the setter is what the getter returns next, provided the save
        /// succeeded.
        /// </summary>
        public static bool IsSkipCheckMinimumSystemRequirements
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsSkipCheckMinimumSystemRequirements); }
            set
            {
                // bool.ToString() writes "True" or "False", text that Convert.ToBoolean reads
                // back. A failed save only reaches debug output, so the getter keeps returning the
                // old value and the caller is not told.
                SetAppConfigValue(AppSettingKey_IsSkipCheckMinimumSystemRequirements, value.ToString());
            }
        }

        public static bool IsShowBlockSignalTimeStamp
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsShowBlockSignalTimeStamp);
            }
        }


        public static string GlobalConfigPath
        {
            get
            {
                // Raw path text; an empty string comes back when the key is missing, and nothing
                // here checks that the path exists.
                return GetAppConfigStringValue(AppSettingKey_GlobalConfigPath, "");
            }
        }

        public static bool GlobalConfigWritable
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_GlobalConfigWritable);
            }
        }

        public static bool CheckDatabaseEDMVersion
        {
            // This and the next two getters default to true, so a missing or unparseable entry
            // enables them.
            get { return GetAppConfigBoolValue(AppSettingKey_CheckDatabaseEDMVersion, true); }
        }

        public static bool IsOrbitOnlySupportDisplacement
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsOrbitOnlySupportDisplacement, true); }
        }

        public static bool IsCallbackBySN
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsCallbackBySN, true); }
        }

        public static bool IsUseNewSpiderAPI
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsUseNewSpiderAPI, false); }
        }

        public static bool IsUseLibuv
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsUseLibuv, false); }
        }

        public static bool IsMultipleMMF
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsMultipleMMF, false); }
        }

        public static int EventLoopCount
        {
            // Zero when missing or not an integer; any int in the file is passed on without a
            // range check.
            get { return GetAppConfigValue<int>(AppSettingKey_EventLoopCount, 0); }
        }

        public static int DownloadDataReadInterval
        {
            get { return GetAppConfigValue<int>(AppSettingKey_DownloadDataReadInterval, 0); }
        }

        public static bool DisableMessageLogger
        {
            get { return GetAppConfigBoolValue(AppSettingKey_DisableMessageLogger, false); }
        }

        public static bool IsShowRunnerConsole
        {
            get
            {
                return GetAppConfigBoolValue(AppSettingKey_IsShowRunnerConsole);
            }
        }

        public static int IEPEChangeWaitTimeout
        {
            // 20000 when missing or unparseable; zero or negative entries pass through unchanged.
            get { return GetAppConfigValue<int>(AppSettingKey_IEPEChangeWaitTimeout, 20000); }
        }

        public static bool IsAutoPublishSinglePulseData
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsAutoPublishSinglePulseData, false); }
        }

        public static bool IsSocketMessageEnable
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsSocketMessageEnable, false); }
        }

        public static bool IsSpider80NOutputEnable
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsSpider80NOutputEnable, false); }
        }

        public static bool IsCloudStartWebsocketBeforeLogin
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsCloudStartWebsocketBeforeLogin, false); }
        }

        public static int CloudHttpTimeout
        {
            get
            {
                // Falls back to 100000 both when the helper returns its default and when the
                // configured value is below 1: "0" or "-5" gives 100000, while "30000" gives
                // 30000.
                int defaultValue = 100 * 1000;
                int timeout = GetAppConfigValue<int>(AppSettingKey_CloudHttpTimeout, defaultValue);
                if (timeout < 1)
                {
                    timeout = defaultValue;
                }
                return timeout;
            }
        }

        public static bool ChangeSecurityProtocol
        {
            get { return GetAppConfigBoolValue(AppSettingKey_ChangeSecurityProtocol, false); }
        }

        public static int CloudReconnectInterval
        {
            get
            {
                int defaultValue = 10 * 1000;
                int interval = GetAppConfigValue<int>(AppSettingKey_CloudReconnectInterval, defaultValue);
                // There are three outcomes: any negative entry becomes -1, an entry from 0 to 999
                // is replaced by the 10000 default, and 1000 or more is kept. For example, "-5"
                // gives -1, "500" gives 10000 and "2000" gives 2000; unparseable text yields 10000
                // through the helper.
                if (interval < 0)
                {
                    interval = -1; //Cancel reconnect
                }
                else if (interval < 1000)
                {
                    interval = defaultValue;
                }
                return interval;
            }
        }

        public static bool PreloadTestSettingForm
        {
            // Defaults to true, like IsRecordToPCEnable.
            get { return GetAppConfigBoolValue(AppSettingKey_PreloadTestSettingForm, true); }
        }

        public static bool IsCheckServoStatus
        {
            get { return false; }
        }

        public static bool IsContinueRunFromBlackbox
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsContinueRunFromBlackbox, false); }
        }

        public static bool IsOLMTestServerEnabled
        {
            get { return GetAppConfigBoolValue(AppSettingKey_IsOLMTestServerEnabled, false); }
        }

        public static int LowSampleRateTimeStreamFrequencyLimit
        {
            // Unlike CloudHttpTimeout, this getter and the ones below apply no range correction.
            // Whatever integer the entry holds is returned, and only missing or unconvertible text
            // gives the default.
            get { return GetAppConfigValue<int>(AppSettingKey_LowSampleRateTimeStreamFrequencyLimit, 100); }
        }

        public static int ScreenshotDelay
        {
            get { return GetAppConfigValue<int>(AppSettingKey_ScreenshotDelay, 300); }
        }

        public static double SineMaxFrequency
        {
            get { return GetAppConfigValue<int>(AppSettingKey_SineMaxFrequency, 46000); }
        }

        public static long MessageLogFileSize
        {
            // Parsed as long, so sizes above the int limit are accepted; the default is 5242880.
            get { return GetAppConfigValue<long>(AppSettingKey_MessageLogFileSize, 5242880); }
        }

        public static bool CustomizdDataRecordOnly
        {
            // Read through the generic helper rather than GetAppConfigBoolValue;
            // Convert.ChangeType to bool accepts the same "true"/"false" text, and anything else
            // gives false.
            get { return GetAppConfigValue<bool>(AppSettingKey_CustomizdDataRecordOnly, false); }
        }

        public static int AutoDownloadMillisecondsDelay
        {
            // The three auto-download values are read independently, and nothing here checks them
            // against each other.
            get { return GetAppConfigValue<int>(AppSettingKey_AutoDownloadMillisecondsDelay, 2000); }
        }

        public static int AutoDownloadMaxDelayTimes
        {
            get { return GetAppConfigValue<int>(AppSettingKey_AutoDownloadMaxDelayTimes, 60); }
        }

        public static int AutoDownloadMillisecondsSleep
        {
            get { return GetAppConfigValue<int>(AppSettingKey_AutoDownloadMillisecondsSleep, 3000); }
        }

        public static int FrequencyDigitsOnControlPanel
        {
            get { return GetAppConfigValue<int>(AppSettingKey_FrequencyDigitsOnControlPanel, 2); }
        }

        #endregion

        #region Private method

        /// <summary>
        /// Shared by most boolean getters. A null default means false, so callers that omit the
        /// argument get false both for a missing key and for text that Convert.ToBoolean rejects.
        /// </summary>
        private static bool GetAppConfigBoolValue(string keyString, bool? defaultValue = null)
        {
            try
            {
                // AppSettings returns the section already loaded by ConfigurationManager, which
                // stays cached until RefreshSection is called. Repeated getter calls are therefore
                // cheap but do not see outside edits.
                NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;

                // LINQ Contains on AllKeys compares with case-sensitive string equality, whereas
                // NameValueCollection lookups ignore case. An entry keyed "isskiplogin" therefore
                // counts as absent, and the default is returned.
                if (appSettings.AllKeys?.Contains(keyString) == true)
                {
                    string value = appSettings.Get(keyString);
                    // Convert.ToBoolean trims and ignores case, so " TRUE " is true; an empty
                    // value or "1" throws FormatException, which the catch below turns into the
                    // default.
                    return Convert.ToBoolean(value);
                }
                else
                {
                    return defaultValue ?? false;
                }
            }
            catch (Exception e)
            {
                // Debug.WriteLine is compiled only into builds that define DEBUG, so in other
                // builds the exception leaves no trace and only the returned default shows that
                // something went wrong.
                Debug.WriteLine(e.ToString());
                return defaultValue ?? false;
            }
        }

        /// <summary>
        /// Returns the entry text unchanged when the key is present, even if it is empty; the
        /// default is used only for a missing key.
        /// </summary>
        private static string GetAppConfigStringValue(string keyString, string defaultValue = "")
        {
            try
            {
                NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;

                if (appSettings.AllKeys?.Contains(keyString) == true)
                {
                    return appSettings.Get(keyString);
                }
                else
                {
                    return defaultValue;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Generic reader for convertible types such as int, long and bool. The inner try catches
        /// conversion failures separately, so both bad text and errors reading the section end in
        /// the default.
        /// </summary>
        private static T GetAppConfigValue<T>(string keyString, T defaultValue)
        {
            try
            {
                NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;

                if (appSettings.AllKeys?.Contains(keyString) == true)
                {
                    try
                    {
                        // Parsing uses the current culture. "3000000000" overflows int and an
                        // empty value cannot convert, so both return the default.
                        return (T)Convert.ChangeType(appSettings.Get(keyString), typeof(T)); 
                    }
                    catch
                    { return defaultValue; }
                }
                else
                {
                    return defaultValue;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                return defaultValue;
            }
        }

        /// <summary>
        /// Writes one key into the executable's own config file, updating the entry if it exists
        /// and adding it otherwise; any failure is caught and only logged.
        /// </summary>
        private static void SetAppConfigValue(string keyString, string value)
        {
            try
            {
                // ConfigurationUserLevel.None opens the application-wide config file beside the
                // executable rather than a per-user file, so the process needs write access there
                // for Save to succeed.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // An existing element is changed in place; Add is used only when the key is
                // absent.
                if (config.AppSettings?.Settings?.AllKeys?.Contains(keyString) == true)
                {
                    config.AppSettings.Settings[keyString].Value = value;
                }
                else
                {
                    config.AppSettings.Settings.Add(keyString, value);
                }
                // Modified mode writes only the changed settings back to disk.
                config.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, ConfigurationManager.AppSettings would keep serving the
                // cached section, and the getters would return the old value until the process
                // restarts.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }

        #endregion
    }
}

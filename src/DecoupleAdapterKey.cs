/*
 * Declares a set of named string keys, each a public static readonly field whose value is the
 * field's own name spelled exactly. Fields are grouped by the component named in their prefix
 * before the first underscore, though a few keys carry no prefix. Since C# forbids two fields with
 * one name in a type, and every value here repeats its field name, no two keys share a value.
 * Nothing in the class reads, parses or changes the keys. No call order applies: the literals are
 * set when the type is first touched.
 */
namespace Common
{
    /// <summary>
    /// Being static, the class cannot be instantiated and holds only these fields. Readonly fields
    /// can be assigned only in their initializers or a static constructor, so code outside cannot
    /// reassign a key after the type initializer runs. Unlike const, static readonly values are
    /// read at runtime rather than copied into each calling assembly. For the same reason they
    /// cannot serve as switch case labels or attribute arguments, which need compile-time
    /// constants.
    /// </summary>
    public static class DecoupleAdapterKey
    {
        #region ShockPulseHelper

        /// <summary>
        /// Keys follow the form Prefix_Member, and the value matches the identifier character for
        /// character. A key seen as text can therefore be traced to its field by a plain search.
        /// Renaming the field without editing the literal keeps the old key value, and editing the
        /// literal changes the key for every reader.
        /// </summary>
        public static readonly string ShockPulseHelper_GetXValue = "ShockPulseHelper_GetXValue";
        public static readonly string ShockPulseHelper_GetYValue = "ShockPulseHelper_GetYValue";
        public static readonly string ShockPulseHelper_GetPeakOrValleyIndex = "ShockPulseHelper_GetPeakOrValleyIndex";
        /// <summary>
        /// The Left and Right suffixes are part of the value, so this key and the next one differ.
        /// Dropping the suffix from both would give two fields the same string.
        /// </summary>
        public static readonly string ShockPulseHelper_IndexOfTenPercentPeakPoint_Left = "ShockPulseHelper_IndexOfTenPercentPeakPoint_Left";
        public static readonly string ShockPulseHelper_IndexOfTenPercentPeakPoint_Right = "ShockPulseHelper_IndexOfTenPercentPeakPoint_Right";
        public static readonly string ShockPulseHelper_IndexOfTenPercentValleyPoint_Left = "ShockPulseHelper_IndexOfTenPercentValleyPoint_Left";
        public static readonly string ShockPulseHelper_IndexOfTenPercentValleyPoint_Right = "ShockPulseHelper_IndexOfTenPercentValleyPoint_Right";
        public static readonly string ShockPulseHelper_GetPeakAndPulseWidth = "ShockPulseHelper_GetPeakAndPulseWidth";
        /// <summary>
        /// This is the last key in the ShockPulseHelper group. Its value holds no Get prefix even
        /// though its neighbours do, which shows the Member part is free text rather than a fixed
        /// verb pattern.
        /// </summary>
        public static readonly string ShockPulseHelper_PulseWidthAmplitude = "ShockPulseHelper_PulseWidthAmplitude";
        #endregion


        #region TestConfigHelper

        /// <summary>
        /// The value contains more than one underscore. Nothing in this class splits keys, so the
        /// whole string, ShareProfile part included, is one key and not a prefix plus a sub-key.
        /// </summary>
        public static readonly string TestConfigHelper_ShareProfile_ProfileMaxFreq = "TestConfigHelper_ShareProfile_ProfileMaxFreq";
        /// <summary>
        /// This key differs from the line above only in Max versus Min inside the string. A
        /// one-word edit here creates a new key value or merges it with an existing one.
        /// </summary>
        public static readonly string TestConfigHelper_ShareProfile_ProfileMinFreq = "TestConfigHelper_ShareProfile_ProfileMinFreq";

        public static readonly string TestConfigHelper_MultiSineSweepTonesInfo = "TestConfigHelper_MultiSineSweepTonesInfo";

        public static readonly string TestConfigHelper_GetSavedSamplingRateFa = "TestConfigHelper_GetSavedSamplingRateFa";

        public static readonly string TestConfigHelper_IsSweepFromProfileStart = "TestConfigHelper_IsSweepFromProfileStart";

        /// <summary>
        /// A short member name does not shorten the key. The value still carries the full
        /// TestConfigHelper prefix, so it stays apart from any other XMin-like key.
        /// </summary>
        public static readonly string TestConfigHelper_XMin = "TestConfigHelper_XMin";

        public static readonly string TestConfigHelper_IsTHVTest = "TestConfigHelper_IsTHVTest";

        public static readonly string TestConfigHelper_GetSpectrumHistoryInterval = "TestConfigHelper_GetSpectrumHistoryInterval";

        public static readonly string TestConfigHelper_IsRandomTestMREnable = "TestConfigHelper_IsRandomTestMREnable";

        public static readonly string TestConfigHelper_GetTestSampleRate = "TestConfigHelper_GetTestSampleRate";

        #endregion TestConfigHelper

        #region SpiderTestManager

        /// <summary>
        /// SpiderTestManager keys are spread over several regions with the same label, starting
        /// here and continuing further down the file. Regions only fold code in an editor and have
        /// no effect on any value. A new SpiderTestManager key behaves the same in whichever of
        /// these blocks it is placed.
        /// </summary>
        public static readonly string SpiderTestManager_IsSupportOTRPMStreamAutoScale = "SpiderTestManager_IsSupportOTRPMStreamAutoScale";

        public static readonly string SpiderTestManager_MeasurementConfigType = "SpiderTestManager_MeasurementConfigType";

        /// <summary>
        /// The Ex suffix in this value makes a key separate from any key without it, as with the
        /// extract-rate and XDate keys further down.
        /// </summary>
        public static readonly string SpiderTestManager_ReAllocateDisplayEx = "SpiderTestManager_ReAllocateDisplayEx";

        public static readonly string SpiderTestManager_GetPinBySpiderType = "SpiderTestManager_GetPinBySpiderType";

        public static readonly string SpiderTestManager_IsTestRunning = "SpiderTestManager_IsTestRunning";

        public static readonly string SpiderTestManager_IsCSAStart = "SpiderTestManager_IsCSAStart";

        #endregion SpiderTestManager

        #region SpiderDisplayManager
        /// <summary>
        /// The two SpiderDisplayManager keys share a prefix but differ in the rest of the string.
        /// Members of one group are told apart only by what follows the first underscore.
        /// </summary>
        public static readonly string SpiderDisplayManager_IsDisplaying = "SpiderDisplayManager_IsDisplaying";

        public static readonly string SpiderDisplayManager_SaveCacheSignalFrames = "SpiderDisplayManager_SaveCacheSignalFrames";
        #endregion SpiderDisplayManager

        #region SaveConfiguration

        public static readonly string SaveConfiguration_SaveByChart = "SaveConfiguration_SaveByChart";

        #endregion SaveConfiguration

        #region SpiderRunLogHelper

        public static readonly string SpiderRunLogHelper_IsWarningLog = "SpiderRunLogHelper_IsWarningLog";

        #endregion SpiderRunLogHelper

        #region SpiderCSAManager
        public static readonly string SpiderCSAManager_FindChannelBySource = "SpiderCSAManager_FindChannelBySource";
        #endregion SpiderCSAManager

        #region SpiderMeasureHelper
        /// <summary>
        /// This region label reappears further down with more SpiderMeasureHelper keys. Splitting a
        /// group across blocks is only a matter of layout.
        /// </summary>
        public static readonly string SpiderMeasureHelper_HSrc = "SpiderMeasureHelper_HSrc";
        #endregion SpiderMeasureHelper

        #region ReviewHelper
        public static readonly string ReviewHelper_ReviewRecording = "ReviewHelper_ReviewRecording";

        public static readonly string ReviewHelper_IsReviewOrCompareMode = "ReviewHelper_IsReviewOrCompareMode";

        public static readonly string ReviewHelper_IsViewHistoryFLTRecord = "ReviewHelper_IsViewHistoryFLTRecord";
        #endregion ReviewHelper

        #region SpiderTriggerController
        public static readonly string SpiderTriggerController_CanDoChartSave = "SpiderTriggerController_CanDoChartSave";
        #endregion SpiderTriggerController

        #region ShockAnnotation
        public static readonly string ShockAnnotation_Enable = "ShockAnnotation_Enable";
        #endregion ShockAnnotation

        #region TrackDwellRangeHelper
        public static readonly string TrackDwellRangeHelper_CurDwellRange = "TrackDwellRangeHelper_CurDwellRange";
        #endregion TrackDwellRangeHelper

        #region SpiderTestBuilder
        /// <summary>
        /// This value has no underscore prefix, and its region label names a component other than
        /// the words in the key. Region labels and key text are independent, so the label cannot be
        /// used to rebuild a key.
        /// </summary>
        public static readonly string SpiderCurrentTestRecordings = "SpiderCurrentTestRecordings";
        #endregion SpiderTestBuilder

        #region SpiderHardwareManager
        /// <summary>
        /// Init here and Dispose two lines down form a pair of keys with the same prefix. Each is a
        /// separate string, and the class itself ties them together in no way.
        /// </summary>
        public static readonly string SpiderHardwareManager_Init = "SpiderHardwareManager_Init";

        public static readonly string SpiderHardwareManager_Dispose = "SpiderHardwareManager_Dispose";

        /// <summary>
        /// Get, Set and GetEx extract-rate keys make three distinct values. The GetEx key differs
        /// from the Get key only by its suffix.
        /// </summary>
        public static readonly string SpiderHardwareManager_GetExtractRate = "SpiderHardwareManager_GetExtractRate";

        public static readonly string SpiderHardwareManager_SetExtractRate = "SpiderHardwareManager_SetExtractRate";

        public static readonly string SpiderHardwareManager_GetExtractRateEx = "SpiderHardwareManager_GetExtractRateEx";

        #endregion SpiderHardwareManager

        #region SpiderTestManager

        /// <summary>
        /// This SpiderTestManager block is separate from the one near the top of the file. The
        /// values in both blocks still use the same prefix.
        /// </summary>
        public static readonly string SpiderTestManager_GetSpiderLiveSignal = "SpiderTestManager_GetSpiderLiveSignal";

        public static readonly string SpiderTestManager_TestGUID = "SpiderTestManager_TestGUID";

        /// <summary>
        /// PostAnalyzerController_GetAllLiveSignals further down repeats this member part under
        /// another prefix. The prefix is what keeps the two values apart.
        /// </summary>
        public static readonly string SpiderTestManager_GetAllLiveSignals = "SpiderTestManager_GetAllLiveSignals";

        public static readonly string SpiderTestManager_GetRMSRange = "SpiderTestManager_GetRMSRange";

        public static readonly string SpiderTestManager_GetSignalActualYUnit = "SpiderTestManager_GetSignalActualYUnit";

        #endregion SpiderTestManager

        #region SpiderMeasureHelper
        public static readonly string SpiderMeasureHelper_TachoEnable = "SpiderMeasureHelper_TachoEnable";
        public static readonly string SpiderMeasureHelper_TachoStateList = "SpiderMeasureHelper_TachoStateList";
        #endregion SpiderMeasureHelper

        #region TCSInfoManager
        public static readonly string TCSInfoManager_FillFreqValues = "TCSInfoManager_FillFreqValues";
        #endregion TCSInfoManager

        #region SpiderTestManager

        /// <summary>
        /// A SpiderTestManager block can hold a single key. Block size carries no meaning.
        /// </summary>
        public static readonly string SpiderTestManager_GetCustomRangesRMS = "SpiderTestManager_GetCustomRangesRMS";

        #endregion SpiderTestManager

        #region SensitivityController
        public static readonly string SensitivityController_SetSelectedEU = "SensitivityController_SetSelectedEU";
        #endregion SensitivityController

        #region RecordingManager

        /// <summary>
        /// RecordingManager keys sit next to each other but share nothing but the prefix. Their
        /// order in the file has no effect, since each initializer is a literal that depends on no
        /// other field.
        /// </summary>
        public static readonly string RecordingManager_ParseSpectrumUnitDisplaySetting = "RecordingManager_ParseSpectrumUnitDisplaySetting";

        public static readonly string RecordingManager_DeleteAtfxFile = "RecordingManager_DeleteAtfxFile";

        #endregion RecordingManager

        #region RSHelper
        public static readonly string RSHelper_UpdateAVDCompensationSetting = "RSHelper_UpdateAVDCompensationSetting";
        #endregion RSHelper

        #region SpiderTestManager

        /// <summary>
        /// MasterModuleSN, DeviceSNs and the later DeviceSNList are three different strings.
        /// Similar member names never make keys equal, only an exact character match does.
        /// </summary>
        public static readonly string SpiderTestManager_MasterModuleSN = "SpiderTestManager_MasterModuleSN";
        public static readonly string SpiderTestManager_DeviceSNs = "SpiderTestManager_DeviceSNs";

        #endregion SpiderTestManager

        /// <summary>
        /// This field sits outside any region. Region placement has no effect, so it behaves like
        /// the TestConfigHelper keys inside regions.
        /// </summary>
        public static readonly string TestConfigHelper_GetSLMUpdateDeltaT = "TestConfigHelper_GetSLMUpdateDeltaT";

        #region XDate
        /// <summary>
        /// The four XDate keys come in two pairs, each with an Ex and a non-Ex value. A caller
        /// picking the wrong one of a pair gets a different key, not an alias.
        /// </summary>
        public static readonly string XDate_DateTimeToXLDateEx = "XDate_DateTimeToXLDateEx";
        public static readonly string XDate_DateTimeToXLDate = "XDate_DateTimeToXLDate";
        public static readonly string XDate_XLDateToDateTimeEx = "XDate_XLDateToDateTimeEx";
        public static readonly string XDate_XLDateToDateTime = "XDate_XLDateToDateTime";
        #endregion

        #region ShockProfile
        public static readonly string ShockProfile_ZeroPointIndexAndStartIndex = "ShockProfile_ZeroPointIndexAndStartIndex";
        #endregion

        #region ReportImage

        public static readonly string ReportImage_AddImageInfo = "ReportImage_AddImageInfo";

        #endregion ReportImage

        #region PostAnalyzerController

        /// <summary>
        /// The prefix separates this value from SpiderTestManager_GetAllLiveSignals. Without
        /// prefixes the two fields would hold one identical string.
        /// </summary>
        public static readonly string PostAnalyzerController_GetAllLiveSignals = "PostAnalyzerController_GetAllLiveSignals";

        public static readonly string PostAnalyzerController_IsAnalyzing = "PostAnalyzerController_IsAnalyzing";

        #endregion PostAnalyzerController

        #region PADataManager

        /// <summary>
        /// This key also parallels SpiderTestManager_TestGUID. Its PADataManager prefix makes it a
        /// distinct value.
        /// </summary>
        public static readonly string PADataManager_TestGUID = "PADataManager_TestGUID";

        public static readonly string PADataManager_TestName = "PADataManager_TestName";

        #endregion PADataManager

        #region SpiderMeasureHelper
        /// <summary>
        /// The two SpiderMeasureHelper keys in this block are unrelated strings. The region groups
        /// them by prefix only.
        /// </summary>
        public static readonly string SpiderMeasureHelper_IsBrotherSignalOfVCSControlSignal = "SpiderMeasureHelper_IsBrotherSignalOfVCSControlSignal";

        public static readonly string SpiderMeasureHelper_IsBrotherLiveSignals = "SpiderMeasureHelper_IsBrotherLiveSignals";
        #endregion SpiderMeasureHelper

        #region SpiderTestManager

        /// <summary>
        /// CurrentTest and CurrentTestName two lines down differ only in a trailing word. Equality
        /// of strings is exact, so one key never matches the other.
        /// </summary>
        public static readonly string SpiderTestManager_CurrentTest = "SpiderTestManager_CurrentTest";

        public static readonly string SpiderTestManager_CurrentRunName = "SpiderTestManager_CurrentRunName";

        public static readonly string SpiderTestManager_CurrentTestName = "SpiderTestManager_CurrentTestName";

        public static readonly string SpiderTestManager_ElapsedTotal = "SpiderTestManager_ElapsedTotal";

        public static readonly string SpiderTestManager_DeviceType = "SpiderTestManager_DeviceType";

        #endregion SpiderTestManager

        #region IsSpiderConnected

        /// <summary>
        /// The region label here differs from the key's prefix. The key text, not the label, is
        /// what any comparison sees.
        /// </summary>
        public static readonly string SpiderConnectionHelper_IsConnected = "SpiderConnectionHelper_IsConnected";

        #endregion IsSpiderConnected

        #region SpiderTestManager

        public static readonly string SpiderTestManager_TestDirectory = "SpiderTestManager_TestDirectory";

        public static readonly string SpiderTestManager_AdvOptionEnable = "SpiderTestManager_AdvOptionEnable";

        #endregion SpiderTestManager

        #region SpiderRunLogHelper

        /// <summary>
        /// The value keeps the member text exactly as written. The string, not any intended word,
        /// is the key, so a corrected spelling would be a different key.
        /// </summary>
        public static readonly string SpiderRunLogHelper_GetSchduleStartTime = "SpiderRunLogHelper_GetSchduleStartTime";

        #endregion SpiderRunLogHelper

        #region SpiderTestManager

        public static readonly string SpiderTestManager_UpdateSpiderChannelQuantityAndUnitIfNecessary = "SpiderTestManager_UpdateSpiderChannelQuantityAndUnitIfNecessary";

        public static readonly string SpiderTestManager_ResetTestSettingChangeFlag = "SpiderTestManager_ResetTestSettingChangeFlag";

        #endregion SpiderTestManager

        #region SpiderMeasureHelper

        public static readonly string SpiderMeasureHelper_GetChannelSGConfig = "SpiderMeasureHelper_GetChannelSGConfig";

        public static readonly string SpiderMeasureHelper_ApplyChannelSGConfig = "SpiderMeasureHelper_ApplyChannelSGConfig";

        #endregion SpiderMeasureHelper

        #region MSCModuleController

        public static readonly string MSCModuleController_IsActiveTestRunning = "MSCModuleController_IsActiveTestRunning";

        /// <summary>
        /// IsActiveTestRunning and HaveAnyTestRunning are separate keys under one prefix, even
        /// though their member names look alike.
        /// </summary>
        public static readonly string MSCModuleController_HaveAnyTestRunning = "MSCModuleController_HaveAnyTestRunning";
        #endregion MSCModuleController

        #region RCMTestManager
        /// <summary>
        /// The RCMTestManager keys close with an endregion line carrying its own text. The compiler
        /// ignores text after endregion, so it affects nothing.
        /// </summary>
        public static readonly string RCMTestManager_IsRCMRunnerMode = "RCMTestManager_IsRCMRunnerMode";
        public static readonly string RCMTestManager_IsProjectRunningOrPaused = "RCMTestManager_IsProjectRunningOrPaused";
        #endregion region

        #region SpiderTestManager

        public static readonly string SpiderTestManager_UpdateCurrentRunGUID = "SpiderTestManager_UpdateCurrentRunGUID";

        #endregion SpiderTestManager

        #region SpiderRunLogHelper
        public static readonly string SpiderRunLogHelper_GetRLEventTypeLocalizationString = "SpiderRunLogHelper_GetRLEventTypeLocalizationString";
        #endregion SpiderRunLogHelper

        #region SpiderTestManager

        public static readonly string SpiderTestManager_GetDIOFlagAndCount = "SpiderTestManager_GetDIOFlagAndCount";

        public static readonly string SpiderTestManager_SharedParams = "SpiderTestManager_SharedParams";

        #endregion SpiderTestManager

        #region TemperatureHelper
        public static readonly string TemperatureHelper_SetDefaultXYAxisForTemHumView = "TemperatureHelper_SetDefaultXYAxisForTemHumView";
        #endregion TemperatureHelper

        #region EDMAccountManager

        /// <summary>
        /// These two keys use the EDMDataManager prefix while their region label names
        /// EDMAccountManager. The real EDMAccountManager key sits in a separate region further
        /// down.
        /// </summary>
        public static readonly string EDMDataManager_SoftwareMode = "EDMDataManager_SoftwareMode";

        public static readonly string EDMDataManager_WorkingMode = "EDMDataManager_WorkingMode";

        #endregion EDMAccountManager

        #region CommonHelper

        /// <summary>
        /// Unprefixed keys such as this one share a single pool of values with all prefixed keys. A
        /// new unprefixed key must not equal any existing value, or two fields would hold the same
        /// string.
        /// </summary>
        public static readonly string GetCommonEnumString = "GetCommonEnumString";

        #endregion CommonHelper

        #region ColorSymbolRotator
        public static readonly string ColorSymbolRotator_StaticNextColor = "ColorSymbolRotator_StaticNextColor";
        #endregion ColorSymbolRotator

        #region Application

        /// <summary>
        /// The three Application keys include a register/unregister pair. Both halves are separate
        /// keys the class does not link.
        /// </summary>
        public static readonly string Application_DoEvents = "Application_DoEvents";

        public static readonly string Application_Idle_Register_Event = "Application_Idle_Register_Event";

        public static readonly string Application_Idle_Unregister_Event = "Application_Idle_Unregister_Event";

        #endregion Application

        #region IsControlKeyPressed

        /// <summary>
        /// This region holds three keys and is labelled after one of them. The other two keys also
        /// have no prefix.
        /// </summary>
        public static readonly string IsControlKeyPressed = "IsControlKeyPressed";

        public static readonly string IsCtrlAltKeyPressed = "IsCtrlAltKeyPressed";

        public static readonly string IsInMessageLoop = "IsInMessageLoop";

        #endregion IsControlKeyPressed

        #region DatabaseHelper

        /// <summary>
        /// As with the other keys, the literal is kept exactly as the field name. Changing the
        /// literal alone would split the field from any stored or compared copy of its old value.
        /// </summary>
        public static readonly string DatabaseHelper_IsSQLServerAvaliable = "DatabaseHelper_IsSQLServerAvaliable";

        #endregion DatabaseHelper

        #region SpiderMeasureHelper
        public static readonly string SpiderMeasureHelper_GetOrigName = "SpiderMeasureHelper_GetOrigName";
        public static readonly string SpiderMeasureHelper_IsDSASRS = "SpiderMeasureHelper_IsDSASRS";
        #endregion SpiderMeasureHelper

        #region EDMAccountManager
        public static readonly string EDMAccountManager_GetAccountName = "EDMAccountManager_GetAccountName";
        #endregion EDMAccountManager

        #region SpiderHelper
        /// <summary>
        /// The SpiderHelper block holds seven keys. A later block with the same label adds one
        /// more, SpiderHelper_GetAdvancedCommandText.
        /// </summary>
        public static readonly string SpiderHelper_GetEntryNodeText = "SpiderHelper_GetEntryNodeText";
        public static readonly string SpiderHelper_RefreshChartSignalData = "SpiderHelper_RefreshChartSignalData";
        public static readonly string SpiderHelper_GenerateDefaultTones = "SpiderHelper_GenerateDefaultTones";
        public static readonly string SpiderHelper_GetTHScheduleEntryPoint = "SpiderHelper_GetTHScheduleEntryPoint";
        public static readonly string SpiderHelper_GetTypeNodeTextFromModuleType = "SpiderHelper_GetTypeNodeTextFromModuleType";
        public static readonly string SpiderHelper_UpdateMeasuredSignalColor = "SpiderHelper_UpdateMeasuredSignalColor";
        public static readonly string SpiderHelper_SaveTest = "SpiderHelper_SaveTest";
        #endregion SpiderHelper

        #region ChartHelper
        /// <summary>
        /// The ChartHelper keys mix Get, Is, Render and Add member names. Only their shared prefix
        /// places them together.
        /// </summary>
        public static readonly string ChartHelper_GetChartViews = "ChartHelper_GetChartViews";
        public static readonly string ChartHelper_IsLoadingViewLayout = "ChartHelper_IsLoadingViewLayout";
        public static readonly string ChartHelper_IsPastingWindowData = "ChartHelper_IsPastingWindowData";
        public static readonly string ChartHelper_RenderTextPaneContent = "ChartHelper_RenderTextPaneContent";
        public static readonly string ChartHelper_AddCursorMarkerWindow = "ChartHelper_AddCursorMarkerWindow";
        public static readonly string ChartHelper_GetChartsWithSameSignalType = "ChartHelper_GetChartsWithSameSignalType";
        #endregion ChartHelper

        #region SpiderViewHelper
        public static readonly string SpiderViewHelper_ConvertXValue = "SpiderViewHelper_ConvertXValue";
        #endregion SpiderViewHelper

        #region MSCModuleController
        public static readonly string MSCModuleController_StopAll = "MSCModuleController_StopAll";
        public static readonly string MSCModuleController_DisconnectAll = "MSCModuleController_DisconnectAll";
        #endregion MSCModuleController

        #region ColorSymbolRotator
        /// <summary>
        /// Four ColorSymbolRotator keys appear here, and a separate earlier block holds
        /// ColorSymbolRotator_StaticNextColor. All five values are distinct.
        /// </summary>
        public static readonly string ColorSymbolRotator_ResetChannelColorIndex = "ColorSymbolRotator_ResetChannelColorIndex";
        public static readonly string ColorSymbolRotator_StaticNextChannelColor = "ColorSymbolRotator_StaticNextChannelColor";
        public static readonly string ColorSymbolRotator_StaticNextProfileSignalColor = "ColorSymbolRotator_StaticNextProfileSignalColor";
        public static readonly string ColorSymbolRotator_StaticNextControlSignalColor = "ColorSymbolRotator_StaticNextControlSignalColor";
        #endregion ColorSymbolRotator

        #region IPCHandleHelper
        /// <summary>
        /// The key prefix is IPCManager while the region label reads IPCHandleHelper. The prefix in
        /// the value is what stays fixed.
        /// </summary>
        public static readonly string IPCManager_IsMultipleInstancesRunning = "IPCManager_IsMultipleInstancesRunning";
        public static readonly string IPCManager_Invoke = "IPCManager_Invoke";
        #endregion IPCHandleHelper

        #region SpiderHelper
        public static readonly string SpiderHelper_GetAdvancedCommandText = "SpiderHelper_GetAdvancedCommandText";
        #endregion SpiderHelper

        #region SaveHelper
        /// <summary>
        /// The four SaveHelper keys here and two more further down make six SaveHelper-region
        /// fields. One of the later two, ReadSavedRunSettings, carries no prefix.
        /// </summary>
        public static readonly string SaveHelper_RenameAtfx = "SaveHelper_RenameAtfx";
        public static readonly string SaveHelper_SaveAllForBlackBox = "SaveHelper_SaveAllForBlackBox";
        public static readonly string SaveHelper_CanSave = "SaveHelper_CanSave";
        public static readonly string SaveHelper_SaveEx = "SaveHelper_SaveEx";
        #endregion SaveHelper

        #region TaskDialog
        public static readonly string TaskDialog_ShowChannelErrorWarningDialg = "TaskDialog_ShowChannelErrorWarningDialg";
        #endregion TaskDialog

        #region InstanceFactoryManager
        /// <summary>
        /// Only one InstanceFactoryManager key exists in this class. Its block holds nothing else.
        /// </summary>
        public static readonly string InstanceFactoryManager_NewInstanceByInterfaceType = "InstanceFactoryManager_NewInstanceByInterfaceType";
        #endregion InstanceFactoryManager

        #region TestConfigHelper
        /// <summary>
        /// This second TestConfigHelper block adds five keys to those near the top of the file. The
        /// TestConfigHelper_GetSLMUpdateDeltaT key outside any region makes one more.
        /// </summary>
        public static readonly string TestConfigHelper_RemoveMIMORandomPretestProfile = "TestConfigHelper_RemoveMIMORandomPretestProfile";
        public static readonly string TestConfigHelper_GetGeneralParamTestConfigType = "TestConfigHelper_GetGeneralParamTestConfigType";
        public static readonly string TestConfigHelper_GetScheduleList = "TestConfigHelper_GetScheduleList";
        public static readonly string TestConfigHelper_GetSpiderEvents = "TestConfigHelper_GetSpiderEvents";
        public static readonly string TestConfigHelper_ConvertVCSScheduleToTHVSchedule = "TestConfigHelper_ConvertVCSScheduleToTHVSchedule";
        #endregion TestConfigHelper

        #region VCSCtrlPanel
        /// <summary>
        /// The VCSCtrlPanel block is the largest single block at ten keys. They run from this line
        /// through the GetErrorRMSPeak key.
        /// </summary>
        public static readonly string VCSCtrlPanel_GetCtrlRMSPeak = "VCSCtrlPanel_GetCtrlRMSPeak";
        public static readonly string VCSCtrlPanel_GetTargetRMSPeak = "VCSCtrlPanel_GetTargetRMSPeak";
        public static readonly string VCSCtrlPanel_GetDriveVolt = "VCSCtrlPanel_GetDriveVolt";
        public static readonly string VCSCtrlPanel_GetVelocity = "VCSCtrlPanel_GetVelocity";
        public static readonly string VCSCtrlPanel_GetDisplacement = "VCSCtrlPanel_GetDisplacement";
        public static readonly string VCSCtrlPanel_GetCtrlChannels = "VCSCtrlPanel_GetCtrlChannels";
        public static readonly string VCSCtrlPanel_GetDriveChannels = "VCSCtrlPanel_GetDriveChannels";
        public static readonly string VCSCtrlPanel_ResetChannels = "VCSCtrlPanel_ResetChannels";
        public static readonly string VCSCtrlPanel_GetTWRProfileOutputIndex = "VCSCtrlPanel_GetTWRProfileOutputIndex";
        public static readonly string VCSCtrlPanel_GetErrorRMSPeak = "VCSCtrlPanel_GetErrorRMSPeak";
        #endregion VCSCtrlPanel

        #region MTWRCtrlPanel
        public static readonly string MTWRCtrlPanel_GetMaxErrorRMS = "MTWRCtrlPanel_GetMaxErrorRMS";
        #endregion MTWRCtrlPanel

        #region HaltHassCtrlPanel
        /// <summary>
        /// The HaltHassCtrlPanel keys reuse member words seen under VCSCtrlPanel, such as CtrlPeak
        /// and TargetPeak. The different prefix keeps every value unique.
        /// </summary>
        public static readonly string HaltHassCtrlPanel_GetCtrlPeak = "HaltHassCtrlPanel_GetCtrlPeak";
        public static readonly string HaltHassCtrlPanel_GetTargetPeak = "HaltHassCtrlPanel_GetTargetPeak";
        public static readonly string HaltHassCtrlPanel_GetCurrentOutput = "HaltHassCtrlPanel_GetCurrentOutput";
        #endregion HaltHassCtrlPanel

        #region SpiderTestManager
        public static readonly string SpiderTestManager_GetSensorDevData = "SpiderTestManager_GetSensorDevData";
        public static readonly string SpiderTestManager_HasSensorDevData = "SpiderTestManager_HasSensorDevData";
        public static readonly string SpiderTestManager_GetSlsRelatedModule = "SpiderTestManager_GetSlsRelatedModule";
        public static readonly string SpiderTestManager_IsTestAdvOptionEnable = "SpiderTestManager_IsTestAdvOptionEnable";
        /// <summary>
        /// DeviceSNList differs from DeviceSNs declared earlier. Both stay as separate keys.
        /// </summary>
        public static readonly string SpiderTestManager_DeviceSNList = "SpiderTestManager_DeviceSNList";
        #endregion SpiderTestManager

        #region ShockControlPanelController
        public static readonly string ShockControlPanelController_Elapsed = "ShockControlPanelController_Elapsed";
        #endregion ShockControlPanelController

        #region SignalMathWindow
        public static readonly string SignalMathWindow_ExportSignal = "SignalMathWindow_ExportSignal";
        #endregion SignalMathWindow

        #region SpiderTestManager
        public static readonly string SpiderTestManager_UpdateLevelStep = "SpiderTestManager_UpdateLevelStep";
        #endregion SpiderTestManager

        #region SignalPanel
        public static readonly string SignalPanel_SignalHasBeenOpen = "SignalPanel_SignalHasBeenOpen";
        #endregion SignalPanel

        #region SpiderControlAF
        /// <summary>
        /// This key and TachoTrackingOverallSetup below carry no prefix, though each sits in a
        /// region labelled after a component. They still draw on the shared pool of unprefixed
        /// values.
        /// </summary>
        public static readonly string AFControlEnabled = "AFControlEnabled";
        #endregion SpiderControlAF

        #region TachoTrackingTrigger
        public static readonly string TachoTrackingOverallSetup = "TachoTrackingOverallSetup";
        #endregion TachoTrackingTrigger

        #region THVTestManager
        /// <summary>
        /// Eight THVTestManager keys follow, all with one prefix. Each one differs from the rest
        /// only after the first underscore.
        /// </summary>
        public static readonly string THVTestManager_GetTHLogicOEMType = "THVTestManager_GetTHLogicOEMType";
        public static readonly string THVTestManager_IsPLCControl = "THVTestManager_IsPLCControl";
        public static readonly string THVTestManager_GetTHLogicVersionString = "THVTestManager_GetTHLogicVersionString";
        public static readonly string THVTestManager_GetTHVChamberInformation = "THVTestManager_GetTHVChamberInformation";
        public static readonly string THVTestManager_GetTHVPLCParams = "THVTestManager_GetTHVPLCParams";
        public static readonly string THVTestManager_GetTHVTempHumiParams = "THVTestManager_GetTHVTempHumiParams";
        public static readonly string THVTestManager_GetTHCalibData = "THVTestManager_GetTHCalibData";
        public static readonly string THVTestManager_GetTHChannelLabel = "THVTestManager_GetTHChannelLabel";
        #endregion THVTestManager

        #region SpiderDataManager
        public static readonly string SpiderDataManager_GetTestDirectory = "SpiderDataManager_GetTestDirectory";
        public static readonly string SpiderDataManager_GetRunFolderPath = "SpiderDataManager_GetRunFolderPath";
        public static readonly string SpiderDataManager_IsEDMTimeStreamOptionEnabled = "SpiderDataManager_IsEDMTimeStreamOptionEnabled";
        public static readonly string SpiderDataManager_GetTestMIMOCtrlNumber = "SpiderDataManager_GetTestMIMOCtrlNumber";
        #endregion SpiderDataManager

        #region SpiderTestManager
        /// <summary>
        /// This last SpiderTestManager block holds five keys. The HasSweepEntry and HasStepEntry
        /// keys differ by a single word.
        /// </summary>
        public static readonly string SpiderTestManager_CurrentEntry = "SpiderTestManager_CurrentEntry";
        public static readonly string SpiderTestManager_HasSweepEntry = "SpiderTestManager_HasSweepEntry";
        public static readonly string SpiderTestManager_HasStepEntry = "SpiderTestManager_HasStepEntry";
        public static readonly string SpiderTestManager_ApplyExtensionMeaSetting = "SpiderTestManager_ApplyExtensionMeaSetting";
        public static readonly string SpiderTestManager_GetMIMOShakerLibInfo = "SpiderTestManager_GetMIMOShakerLibInfo";
        #endregion SpiderTestManager

        #region ExtensionManager
        public static readonly string ShowChmHelpTopicId = "ShowChmHelpTopicId";
        #endregion ExtensionManager

        #region SaveHelper
        public static readonly string SaveHelper_IsRunResultSaved = "SaveHelper_IsRunResultSaved";
        /// <summary>
        /// This unprefixed key sits beside a prefixed SaveHelper key. Region membership does not
        /// add the prefix to its value.
        /// </summary>
        public static readonly string ReadSavedRunSettings = "ReadSavedRunSettings";
        #endregion SaveHelper

        #region DeviceControlTimeMonitor
        public static readonly string DeviceControlTimeMonitor_GetCurrentVibraElapsedTime = "DeviceControlTimeMonitor_GetCurrentVibraElapsedTime";
        #endregion DeviceControlTimeMonitor

        #region ChartUtilitiesForTest
        public static readonly string GetVDSChartAnnotationInfo = "GetVDSChartAnnotationInfo";
        #endregion ChartUtilitiesForTest

        #region HSBWebServoice
        /// <summary>
        /// The prefix text in these four values is used exactly as written. Any reader must match
        /// it character for character, and changing it changes all four keys.
        /// </summary>
        public static readonly string HSBWebServoice_GetSystemDeviceMessage = "HSBWebServoice_GetSystemDeviceMessage";
        public static readonly string HSBWebServoice_GetChannelsMessage = "HSBWebServoice_GetChannelsMessage";
        public static readonly string HSBWebServoice_GetTestStatusMessage = "HSBWebServoice_GetTestStatusMessage";
        public static readonly string HSBWebServoice_GetSignalsMessage = "HSBWebServoice_GetSignalsMessage";
        #endregion HSBWebServoice

        #region Report
        /// <summary>
        /// Report_ and ReportOptionForm_ prefixes share one region. This shows a region may hold
        /// keys of more than one prefix.
        /// </summary>
        public static readonly string Report_ReportGenerated = "Report_ReportGenerated";

        public static readonly string ReportOptionForm_CreateReport = "ReportOptionForm_CreateReport";

        public static readonly string ReportOptionForm_RunFolder = "ReportOptionForm_RunFolder";
        #endregion Report

        #region TimeFormatController
        public static readonly string TimeFormatController_UseNewFormat = "TimeFormatController_UseNewFormat";
        public static readonly string TimeFormatController_UpdateLegacySettings = "TimeFormatController_UpdateLegacySettings";
        #endregion TimeFormatController

        #region DecoupleAdapter
        /// <summary>
        /// Most keys in this block are unprefixed. MTWR_IsAutoRunTSMode is the exception and
        /// carries a short prefix of its own.
        /// </summary>
        public static readonly string GetResourceString = "GetResourceString";
        public static readonly string GetStringResourceWithCulture = "GetStringResourceWithCulture";
        public static readonly string GetFileFilters = "GetFileFilters";
        public static readonly string CanSaveScaleSetting = "CanSaveScaleSetting";
        public static readonly string SaveScaleSetting = "SaveScaleSetting";
        public static readonly string PasteSignal = "PasteSignal";
        public static readonly string KeepSignalFrame = "KeepSignalFrame";
        public static readonly string MTWR_IsAutoRunTSMode = "MTWR_IsAutoRunTSMode";
        #endregion DecoupleAdapter

        #region 关闭DFB_Watcher
        /// <summary>
        /// SuspendWatchers and ResumeWatchers form a pair of distinct keys. Nothing in this class
        /// records which one was last used.
        /// </summary>
        public static readonly string DFBManager_SuspendWatchers = "DFBManager_SuspendWatchers";
        public static readonly string DFBManager_ResumeWatchers = "DFBManager_ResumeWatchers";
        #endregion
        #region ReportCommon
        /// <summary>
        /// The Get and Set keys differ only in that verb, which is enough to make separate values.
        /// </summary>
        public static readonly string ReportCommon_MQTTGetReportCustomItemList = "ReportCommon_MQTTGetReportCustomItemList";
        public static readonly string ReportCommon_MQTTSetReportCustomItemList = "ReportCommon_MQTTSetReportCustomItemList";
        #endregion ReportCommon

        #region ExtensionSelectManager
        /// <summary>
        /// The next three keys each sit alone in a region named after a component, yet none carries
        /// that component as a prefix.
        /// </summary>
        public static readonly string GetExtensionSettingWindow = "GetExtensionSettingWindow";
        #endregion ExtensionSelectManager

        #region SpiderSignalHelper
        public static readonly string GetSignalName = "GetSignalName";
        #endregion SpiderSignalHelper

        #region SpiderSettingRepository
        public static readonly string GetSpiderModulePinName = "GetSpiderModulePinName";
        #endregion SpiderSettingRepository

        #region TestSettingChangeMonitor
        /// <summary>
        /// This is the last key. Appending new keys here or in any block is equivalent, as long as
        /// the literal equals the new field's name and so stays unique.
        /// </summary>
        public static readonly string TestSettingChangeMonitor_NotifyChange = "TestSettingChangeMonitor_NotifyChange";
        #endregion TestSettingChangeMonitor
    }
}

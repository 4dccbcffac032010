namespace Common
{
    /// <summary>
    /// Values are element, attribute and path names read from and written to view project XML. A
    /// saved file keeps the string, not the field name, so changing a value stops older files from
    /// matching, while renaming a field leaves files readable. The fields are static readonly
    /// rather than const, so other assemblies read the current value at run time instead of
    /// compiling in a copy.
    /// </summary>
    public static class ViewProjectElements
    {
        /// <summary>
        /// XML names are case-sensitive. Most attribute names here start in lower case but some do
        /// not, and each must keep its exact spelling.
        /// </summary>
        public static readonly string VPJ_ATTR_DbName = "dbName";
        public static readonly string VPJ_ATTR_EntryGuids = "entryGuids";
        public static readonly string VPJ_ATTR_Guid = "guid";
        public static readonly string VPJ_ATTR_Level = "level";
        public static readonly string VPJ_ATTR_HaveTrend = "haveTrend";
        public static readonly string VPJ_ATTR_Entry = "entry";
        public static readonly string VPJ_ATTR_Trend = "trend";
        public static readonly string VPJ_ATTR_IsTrendSignal = "isTrendSignal";
        public static readonly string VPJ_ATTR_IsReadingSignal = "isReadingSignal";
        public static readonly string VPJ_ATTR_EntryDescSortingOption = "entryDescSortingOption";
        public static readonly string VPJ_ATTR_IsSpiderLiveSignal = "isSpiderLiveSignal";
        public static readonly string VPJ_ATTR_DeviceId = "deviceId";
        /// <summary>
        /// Unlike its neighbours this value starts with a capital. Files carry "ChannelID", and
        /// "channelID" would not match.
        /// </summary>
        public static readonly string VPJ_ATTR_ChannelID = "ChannelID";
        public static readonly string VPJ_ATTR_SignalID = "signalID";
        public static readonly string VPJ_ATTR_LiveSignalUnitX = "liveSignalUnitX";
        public static readonly string VPJ_ATTR_LiveSignalUnitY = "liveSignalUnitY";
        public static readonly string VPJ_ATTR_LiveSignalFactorX = "liveSignalFactorX";
        public static readonly string VPJ_ATTR_LiveSignalFactorY = "liveSignalFactorY";
        public static readonly string VPJ_ATTR_SN = "sn";
        public static readonly string VPJ_ATTR_THDStartIndex = "startTHDIndex";
        public static readonly string VPJ_ATTR_THDEndIndex = "endTHDIndex";
        /// <summary>
        /// The SR_ and PeakSearch_ parts exist only in the field names. The stored names are the
        /// bare values, such as "Fmin" and "Threshold".
        /// </summary>
        public static readonly string VPJ_ATTR_SR_Signals = "SRSignals";
        public static readonly string VPJ_ATTR_SR_Fmin = "Fmin";
        public static readonly string VPJ_ATTR_SR_Fmax = "Fmax";
        public static readonly string VPJ_ATTR_SR_Threshold = "Threshold";
        public static readonly string VPJ_ATTR_SR_PeakNumber = "PeakNumber";
        public static readonly string VPJ_ATTR_SR_IsHighestMagnitude = "IsHighestMagnitude";
        public static readonly string VPJ_ATTR_SR_IsPeak = "IsPeak";
        public static readonly string VPJ_ATTR_SR_IsQFactorEnable = "IsQFactorEnable";
        public static readonly string VPJ_ATTR_SR_QFactor = "QFactor";
        public static readonly string VPJ_ATTR_PeakSearch_Conditions = "PeakSearch_Conditions";
        public static readonly string VPJ_ATTR_PeakSearch_Signals = "PeakSearch_Signals";
        public static readonly string VPJ_ATTR_AmplitudeFactor = "amplitudeFactor";
        public static readonly string VPJ_ATTR_EnergyFactor = "energyFactor";
        public static readonly string VPJ_ATTR_FirstPointXValue = "firstPointXValue";
        public static readonly string VPJ_ATTR_IsSweepSignal = "isSweepSignal";
        public static readonly string VPJ_ATTR_SweepIndex = "sweepIndex";
        public static readonly string VPJ_ATTR_SweepFreq = "sweepFreq";

        /// <summary>
        /// These begin with "Is", unlike the lower-case "is..." attributes above. Changing the case
        /// would make existing entries unreadable.
        /// </summary>
        public static readonly string VPJ_ATTR_IsSLMTrace = "IsSLMTrace";
        public static readonly string VPJ_ATTR_IsSLMRPMTrace = "IsSLMRPMTrace";
        public static readonly string VPJ_ATTR_IsTachoRPMStream = "IsTachoRPMStream";

        public static readonly string VPJ_ATTR_CurrentPoints = "CurrentPoints";
        public static readonly string VPJ_ATTR_CursorPoints = "CursorPoints";
        public static readonly string VPJ_ATTR_CursorValue = "CursorValue";
        public static readonly string VPJ_ATTR_CurveItemTitle = "CurveItemTitle";

        public static readonly string VPJ_Element_PointSymbol = "PointSymbol";
        public static readonly string VPJ_Element_LineStyle = "LineStyle";
        public static readonly string VPJ_Element_ZoomStack = "ZoomStack";

        public static readonly string VPJ_Element_Anno = "Anno";
        public static readonly string VPJ_Element_Barview = "barview";
        public static readonly string VPJ_Element_ShowOrHideLeq = "Leq";
        public static readonly string VPJ_Element_Bold = "bold";

        /// <summary>
        /// Chart, Charts and Charts/Chart must stay in step, because the path value is made of the
        /// other two names.
        /// </summary>
        public static readonly string VPJ_Element_Chart = "Chart";
        public static readonly string VPJ_Element_Charts = "Charts";
        /// <summary>
        /// A '/' cannot appear in an XML name, so this value can serve only as a relative path
        /// selecting Chart elements inside Charts, never as a tag name.
        /// </summary>
        public static readonly string VPJ_Element_ChartsChart = "Charts/Chart";

        public static readonly string VPJ_Element_OverallDetailCharts = "OverallDetailCharts";
        public static readonly string VPJ_Element_OverallDetailChart = "OverallDetailChart";

        /// <summary>
        /// 嵌在相應 camera view 的 xml tag 裏，暫時用作儲存 camera view 的設置。
        /// </summary>
        public static readonly string VPJ_Element_CHNStatusWindow = "CHNStatusWindow";

        /// <summary>
        /// 嵌在相應 SchematicView 的 xml tag 裏，暫時用作儲存 SchematicView 的設置。
        /// </summary>
        public static readonly string VPJ_Element_SpiderSystemGraphView = "SpiderSystemGraphView";

        /// <summary>
        /// 嵌在相應 OutputWindow(Recording) 的 xml tag 裏，暫時用作儲存 OutputWindow(Recording) 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RecordingStatusView = "RecordingStatusView";

        /// <summary>
        /// 嵌在相應 ServoStatusWindow 的 xml tag 裏，暫時用作儲存 ServoStatusWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_ServoStatusView = "ServoStatusView";

        /// <summary>
        /// 嵌在相應 ServoStatusWindow 的 xml tag 裏，用作儲存 VPJ_Element_ServoStatusView 裡面是哪個 Servo 的
        /// </summary>
        public static readonly string VPJ_Element_ServoOperationID = "ServoOperation_ServoID";

        /// <summary>
        /// 嵌在相應 SORToneDataWindow 的 xml tag 裏，暫時用作儲存 SORToneDataWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_SORToneDataWindow = "VPJ_Element_SORToneDataWindow";

        /// <summary>
        /// 嵌在相應 VibrationStatusWindow 的 xml tag 裏，暫時用作儲存 VibrationStatusWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_VibrationStatusView = "VibrationStatusView";

        /// <summary>
        /// 嵌在相應 ScheduleWindow 的 xml tag 裏，暫時用作儲存 ScheduleWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_ScheduleView = "ScheduleView";

        public static readonly string VPJ_Element_LimitStatusView = "LimitStatusView";

        /// <summary>
        /// 嵌在相應 Cursor 的 xml tag 裏，暫時用作儲存 Cursor 的設置。
        /// </summary>
        public static readonly string VPJ_Element_CursorMarkerWindow = "CursorMarkerWindow";

        /// <summary>
        /// 嵌在相應 OrderMarker 的 xml tag 裏，暫時用作儲存 OrderMarker 的設置。
        /// </summary>
        public static readonly string VPJ_Element_OrderMarkerWindow = "OrderMarkerWindow";

        /// <summary>
        /// 嵌在相應 Rcm-Outline/ProjectStatus 的 xml tag 裏，暫時用作儲存 Rcm-Outline/ProjectStatus 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RCMProjectStatusWindow = "RCMProjectStatusWindow";

        /// <summary>
        /// 嵌在相應 Rcm-Outline/FactoryStatus 的 xml tag 裏，暫時用作儲存 Rcm-Outline/FactoryStatus 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RCMFactoryStatusWindow = "RCMFactoryStatusWindow";

        /// <summary>
        /// 嵌在相應 Rcm-Outline/SiteMap 的 xml tag 裏，暫時用作儲存 Rcm-Outline/SiteMap 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RCMSiteMapWindow = "RCMSiteMapWindow";

        /// <summary>
        /// 嵌在相應 RCMAlarmStatusWindow 的 xml tag 裏，暫時用作儲存 RCMAlarmStatusWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RCMAlarmStatusWindow = "RCMAlarmStatusWindow";

        /// <summary>
        /// 嵌在相應 Rcm-Missin/Runner 的 xml tag 裏，暫時用作儲存 Rcm-Missin/Runner 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RCMRunnerStatusWindow = "RCMRunnerStatusWindow";

        /// <summary>
        /// 嵌在相應 VPJ_Element_RCMQuantityFactoryFloorView. 的 xml tag 裏，暫時用作儲存 VPJ_Element_RCMQuantityFactoryFloorView 的設置。
        /// </summary>
        public static readonly string VPJ_Element_RCMFactoryFloorWindow = "VPJ_Element_RCMFactoryFloorWindow";

        /// <summary>
        /// 嵌在相應 WSFactoryMapViewForm 的 xml tag 裏，暫時用作儲存 WSFactoryMapViewForm 的設置。
        /// </summary>
        public static readonly string VPJ_Element_WSFactoryMapViewForm = "WSFactoryMapViewForm";

        /// <summary>
        /// 嵌在相应 SRSStatisticWindow. 的 xml tag 里，暂时用作储存 SRSStatisticWindow 的设置。
        /// </summary>
        public static readonly string VPJ_Element_SRSStatisticWindow = "SRSStatisticWindow";

        /// <summary>
        /// 嵌在相应 SBSRRSWindow. 的 xml tag 里，暂时用作储存 SBSRRSWindow 的设置。
        /// </summary>
        public static readonly string VPJ_Element_SBSRRSWindow = "SBSRRSWindow";

        /// <summary>
        /// 嵌在相應 PSSSettingWindow 的 xml tag 裏，暫時用作儲存 PSSSettingWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_PSSSettingWindow = "PSSSettingWindow";

        /// <summary>
        /// RTP wizard 的 setting。
        /// </summary>
        public static readonly string VPJ_Element_PSS_Settings = "PSS_Settings";

        /// <summary>
        /// 嵌在相应 DispRefWindow. 的 xml tag 里，暂时用作储存 DispRefWindow 的设置。
        /// </summary>
        public static readonly string VPJ_Element_DispRefWindow = "DispRefWindow";

        /// <summary>
        /// 嵌在相應 EqualizerWindow 的 xml tag 裏面
        /// </summary>
        public static readonly string VPJ_Element_EqualizerWindow = "EqualizerWindow";

        /// <summary>
        /// 嵌在相應 AbortStatusWindow 的 xml tag 裏，暫時用作儲存 AbortStatusWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_AbortStatusWindow = "AbortStatusWindow";

        /// <summary>
        /// 嵌在相應 Camera 的 xml tag 裏，暫時用作儲存 Camera 的設置。
        /// </summary>
        public static readonly string VPJ_Element_CameraWindow = "CameraWindow";

        /// <summary>
        /// 嵌在相應 Camera 的 xml tag 裏，暫時用作儲存 CameraItem 的accosiated Item的 设置。
        /// </summary>
        public static readonly string VPJ_Element_CameraWindow_BindItem = "CameraWindow_BindItem";

        /// <summary>
        /// 嵌在相應 Camera 的 xml tag 裏，暫時用作儲存 CameraItem 的IsStreamPlayer 的设置。
        /// </summary>
        public static readonly string VPJ_Element_CameraWindow_IsStreamPlayer = "CameraWindow_IsStreamPlayer";

        /// <summary>
        /// 嵌在相應 CameraOutputDetails 的 xml tag 裏，暫時用作儲存 SignalWindow 的數據。
        /// </summary>
        public static readonly string VPJ_Element_ShowCameraView = "ShowCameraView";

        /// <summary>
        /// 嵌在相应 Cameras 的 xml tag 里，暂时用作储存 CameraStackWindow 的设置。
        /// </summary>
        public static readonly string VPJ_Element_CameraStackWindow = "CameraStackWindow";

        /// <summary>
        /// 嵌在相应 CameraManagementWindow 的 xml tag 里，暂时用作储存 CameraStackItem 的设置。
        /// </summary>
        public static readonly string VPJ_Element_CameraManagementWindow = "CameraManagementWindow";

        /// <summary>
        /// 嵌在相應 Network Monitor 的 xml tag 裏，暫時用作儲存 Network Monitor 的設置。
        /// </summary>
        public static readonly string VPJ_Element_NetworkMonitorWindow = "NetworkMonitorWindow";

        /// <summary>
        /// 嵌在相應 Network Monitor 的 xml tag 裏，暫時用作儲存 Network Monitor 的設置。
        /// </summary>
        public static readonly string VPJ_Element_NetworkMonitor_ShowPercentage = "VPJ_Element_NetworkMonitor_ShowPercentage";

        public static readonly string VPJ_Element_NotificationView = "NotificationView";
        public static readonly string VPJ_Element_Color = "color";
        public static readonly string VPJ_Element_Cursor = "Cursor";
        public static readonly string VPJ_Element_CurXAxisType = "curXAxisType";

        /// <summary>
        /// 嵌在相应 DIOWindow 的 xml tag 裏，暫時用作儲存 DIOWindow 的設置。
        /// </summary>
        public static readonly string VPJ_Element_DIOWindow = "DIOWindow";
        public static readonly string VPJ_Element_DigitalOutputLiveView = "DigitalOutputLiveView";
        public static readonly string VPJ_Element_DisplayFormat = "displayFormat"; //Y1 Axis
        public static readonly string VPJ_Element_SecondDisplayFormatY = "SecondDisplayFormatY"; //Y2 Axis, for Penta-Y

        /// <summary>
        /// Second spectrum for nested view
        /// </summary>
        public static readonly string VPJ_Element_SecondSpectrumType = "SecondSpectrumType";

        public static readonly string VPJ_Element_NormalizedXToSigma = "NormalizedXToSigma";

        /// <summary>
        /// This is a relative path, like Charts/Chart. Both parts are lower case, unlike most
        /// element names here.
        /// </summary>
        public static readonly string VPJ_Element_DocumentsDockcontainer = "documents/dockcontainer";
        public static readonly string VPJ_Element_expanded = "expanded";
        public static readonly string VPJ_Element_Family = "family";
        public static readonly string VPJ_Element_FontSize = "FontSize";
        public static readonly string VPJ_Element_ForeColor = "foreColor";
        public static readonly string VPJ_Element_Freq = "Freq";
        public static readonly string VPJ_Element_GridMajorX = "gridMajorX";
        public static readonly string VPJ_Element_GridMajorY = "gridMajorY";
        public static readonly string VPJ_Element_GridMinorX = "gridMinorX";
        public static readonly string VPJ_Element_GridMinorY = "gridMinorY";
        public static readonly string VPJ_Element_H = "h";
        public static readonly string VPJ_Element_Harmonic = "harmonic";

        public static readonly string VPJ_Element_HierarchyProperty = "HierarchyProperty"; //tags HierarchyProperty

        public static readonly string VPJ_Element_Index = "index";
        public static readonly string VPJ_Element_IntegrationMode = "integrationMode";
        public static readonly string VPJ_Element_ZQuantity = "zQuantity";
        public static readonly string VPJ_Element_ReferenceAxisQuantity = "ReferenceAxisQuantity";
        public static readonly string VPJ_Element_ReferenceAxisTachoChannel = "ReferenceAxisTachoChannel";
        public static readonly string VPJ_Element_LogicStatusView = "LogicStatusView";
        public static readonly string VPJ_Element_ShakerSystemQualification = "ShakerSystemQualification";
        public static readonly string VPJ_Element_IsTripartiteResponseSpectra = "IsTripartiteResponseSpectra";
        public static readonly string VPJ_Element_StrainConversionMode = "strainConversionMode";
        public static readonly string VPJ_Element_MultiResDisplayMode = "MultiResDisplayMode";
        /// <summary>
        /// The stored value repeats the field name, prefix included.
        /// </summary>
        public static readonly string VPJ_Element_FRFOverviewView = "VPJ_Element_FRFOverviewView";
        public static readonly string VPJ_Element_APSOctaveType = "APSOctaveType";
        public static readonly string VPJ_Element_APSDFLeftAxisType = "APSDFLeftAxisType";
        public static readonly string VPJ_Element_VCCurveVisibleSetting = "VCCurveVisibleSetting";
        public static readonly string VPJ_Element_NCCurveVisibleSetting = "NCCurveVisibleSetting";
        public static readonly string VPJ_Element_WeightingType = "WeightingType";
        public static readonly string VPJ_Element_SignalYoungsFactor = "signalYoungsFactor";
        public static readonly string VPJ_Element_Italic = "italic";
        public static readonly string VPJ_Element_Item_Type = "type";
        public static readonly string VPJ_Element_Marker = "Marker";
        public static readonly string VPJ_Element_Name = "name";
        public static readonly string VPJ_Element_Enable = "Enable";
        public static readonly string VPJ_Element_Orientx = "orientx";
        public static readonly string VPJ_Element_Orienty = "orienty";
        public static readonly string VPJ_Element_OtherPanes = "OtherPanes";

        /// <summary>
        /// Id of of assoiated device(i.e. ChannelStatusWindow).
        /// </summary>
        public static readonly string VPJ_Element_Owner = "owner";

        public static readonly string VPJ_Element_Peak = "peak";
        public static readonly string VPJ_Element_Position = "position";
        public static readonly string VPJ_Element_CurValue = "CurValue";
        public static readonly string VPJ_Element_Visible = "Visible";
        public static readonly string VPJ_Element_ShowValueOnCursor = "IsShowValueOnCursor";
        public static readonly string VPJ_Element_ShowValueOnMarkerAnnotation = "ShowValueOnMarkerAnnotation";
        public static readonly string VPJ_Element_PropertyVisible = "propertyVisible";
        public static readonly string VPJ_Element_RecName = "recName";
        public static readonly string VPJ_Element_Recording = "Recording";
        public static readonly string VPJ_Element_RunLogPane = "RunLogPane";
        public static readonly string VPJ_Element_RunLogPaneTestGuid = "RunLogPaneTestGuid"; // tags RCMRunnerPane
        public static readonly string VPJ_Element_ChannelStatusWindowTestGuid = "ChannelStatusWindowTestGuid"; // tags currentOutputWindow
        public static readonly string VPJ_Element_Select = "select";
        public static readonly string VPJ_Element_Shading = "shading";
        public static readonly string VPJ_Element_Symbol = "symbol";
        public static readonly string VPJ_Element_Tableview = "tableview";
        /// <summary>
        /// "text" and the "Text" used by VPJ_Emenent_TextPane are different XML names. Giving them
        /// the same case would make the two tags collide.
        /// </summary>
        public static readonly string VPJ_Element_Text = "text";
        public static readonly string VPJ_Element_THDWindow = "THDWindow";
        public static readonly string VPJ_Element_TimeIndex = "timeindex";
        public static readonly string VPJ_Element_Trace = "Trace";
        public static readonly string VPJ_Element_Traces = "Traces";
        /// <summary>
        /// Path form of the Traces and Trace names above. Changing either single name without this
        /// one makes lookups miss.
        /// </summary>
        public static readonly string VPJ_Element_TracesTrace = "Traces/Trace";
        public static readonly string VPJ_Element_Underline = "underline";
        public static readonly string VPJ_Element_Valley = "valley";
        public static readonly string VPJ_Element_W = "w";
        public static readonly string VPJ_Element_X = "x";
        public static readonly string VPJ_Element_Xmax = "xmax";
        public static readonly string VPJ_Element_Xmin = "xmin";
        public static readonly string VPJ_Element_Y = "y";
        public static readonly string VPJ_Element_Ymax = "ymax";
        public static readonly string VPJ_Element_Ymin = "ymin";
        public static readonly string VPJ_Emenent_TextPane = "Text";
        public static readonly string VPJ_Emenent_TextPanes = "Texts";
        /// <summary>
        /// Despite Xpath in its name, "Location" has no '/', so it selects child elements named
        /// Location just as a plain element name would.
        /// </summary>
        public static readonly string VPJ_Xpath_Location = "Location";
        /// <summary>
        /// Without a leading '/', these paths are evaluated relative to the node they are applied
        /// to, which must be the element holding Texts or Traces.
        /// </summary>
        public static readonly string VPJ_XPath_TextsText = "Texts/Text";
        public static readonly string VPJ_Xpath_TracesAnno = "Traces/Anno";
        public static readonly string VPJ_Xpath_TracesCursor = "Traces/Cursor";
        public static readonly string VPJ_Xpath_TracesHarmonicParameter = "Traces/HarmonicParameter";
        public static readonly string VPJ_Xpath_TracesMarker = "Traces/Marker";

        public static readonly string VPJ_Element_IsPALiveSignal = "IsPALiveSignal";

        /// <summary>
        /// tags ProfileXMin
        /// </summary>
        public static readonly string VPJ_Element_ProfileXMin = "ProfileXMin";

        /// <summary>
        /// tags ProfileXMax
        /// </summary>
        public static readonly string VPJ_Element_ProfileXMax = "ProfileXMax";

        /// <summary>
        /// tags RangeCursor_Min
        /// </summary>
        public static readonly string VPJ_Element_RangeCursor_Min = "VPJ_Element_RangeCursor_Min";

        /// <summary>
        /// tags RangeCursor_Max
        /// </summary>
        public static readonly string VPJ_Element_RangeCursor_Max = "VPJ_Element_RangeCursor_Max";

        /// <summary>
        /// tags ZData
        /// </summary>
        public static readonly string VPJ_Element_ZData = "ZData";


        /// <summary>
        /// 嵌在 chart view 最外層 tag 的內部的訊息，標記 chart view 的佈局。
        /// </summary>
        public static readonly string VPJ_Element_PaneLayout = "PaneLayout";

        /// <summary>
        /// 嵌在 chart view 最外層 tag 的內部的訊息，標記一個布局維度上的 pane 數量。
        /// </summary>
        public static readonly string VPJ_Element_PaneLayoutRow = "VPJ_Element_PaneLayoutRow";

        /// <summary>
        /// 嵌在 chart view 最外層 tag 的內部的訊息，顯示在這個 view 下還有多少 pane。
        /// </summary>
        public static readonly string VPJ_Element_PaneCount = "PaneCount";

        /// <summary>
        /// 嵌在 chart view 最外層 tag 的內部的訊息，顯示 pane 的順序。
        /// </summary>
        public static readonly string VPJ_Element_PaneIndex = "PaneIndex";

        /// <summary>
        /// 嵌在 chart view 最外層 tag 的內部的訊息，顯示要不要旋轉面板。
        /// </summary>
        public static readonly string VPJ_Element_RefreshPositionOnDraw = "RefreshPositionOnDraw";

        public static readonly string VPJ_Element_Signal = "signal";

        /// <summary>
        /// New 'tag' of <see cref="SpectrumParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_HarmonicParameter = "HarmonicParameter";

        /// <summary>
        /// New 'tag' of <see cref="OrbitResultWindowSetting"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_Orbit_OverallChartGUID = "OverallChartGUID";
        /// <summary>
        /// Pairs with OverallChartGUID above. The two values must differ for the overall and detail
        /// charts to keep separate entries.
        /// </summary>
        public static readonly string VPJ_Element_Orbit_DetailChartGUID = "DetailChartGUID";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_CustomMarker = "CustomMarker";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_StepDwellingMarker = "StepDwellingMarker";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_CustomMarker_XValues = "CustomMarker_XValues";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/>
        /// </summary>
        public static readonly string VPJ_Element_CustomMarker_SaveXValueSeparately = "CustomMarker_SaveXValueSeparately";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_CustomMarker_SeparatedXValues = "CustomMarker_SeparatedXValues";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_StepDwellingMarker_XValues = "StepDwellingMarker_XValues";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_PeakMarkerAnnotation_Separately = "PeakMarkerAnnotation_Separately";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_ValleyMarkerAnnotation_Separately = "ValleyMarkerAnnotation_Separately";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_HarmonicMarkerAnnotation_Separately = "HarmonicMarkerAnnotation_Separately";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_CustomMarkerAnnotation_Separately = "CustomMarkerAnnotation_Separately";

        /// <summary>
        /// New 'tag' of <see cref="CurveMarkerProperty"/><see cref="HarmonicParameter"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_StepDwellingMarkerAnnotation_Separately = "StepDwellingMarkerAnnotation_Separately";

        //5.2 之前的，已廢除。
        [System.Obsolete]
        public static readonly string VPJ_Element_Pane_LegendVisible = "Pane_LegendVisible";

        /// <summary>
        /// New 'tag' of <see cref="OrbitResultWindowSetting"/>, so appending elements won't change existing XML structure.
        /// </summary>
        public static readonly string VPJ_Element_Pane_LegendPosition = "Pane_LegendPosition";

        /// <summary>
        /// Here and in several later entries, the stored value repeats the whole field name,
        /// VPJ_Element_ prefix included, and that full string is what appears in the file.
        /// </summary>
        public static readonly string VPJ_Element_Pane_LegendCurLocations = "VPJ_Element_Pane_LegendCurLocations";

        /// <summary>
        /// New 'tag' of <see cref="OrbitResultWindowSetting"/>, so appending elements won't change existing XML structure.
        /// Overall chart or detail chart has different settings
        /// </summary>
        public static readonly string VPJ_Element_Pane_MarkerCurLocations = "VPJ_Element_Pane_MarkerCurLocations";

        /// <summary>
        /// 表示當前的 ChartView 下，其布局為何。
        /// </summary>
        public static readonly string VPJ_Element_ChartViewLayout = "ChartViewLayout";

        public static readonly string VPJ_Element_SignalType = "SignalType";

        /// <summary>
        /// tags of <see cref="DockContainer.CustomizedPresentaionLayout"/>.
        /// </summary>
        public static readonly string VPJ_Element_DDC_CustomLayout = "customlayout";

        /// <summary>
        /// Lower case like "customlayout" above, and matched exactly as written.
        /// </summary>
        public static readonly string VPJ_Element_DDC_OffsetInParentContainer = "offsetinparentcontainer";

        public static readonly string VPJ_Element_SimpleChartDigitFormat = "SimpleChartDigitFormat";

        public static readonly string VPJ_Element_SimpleCharts = "SimpleCharts";

        public static readonly string VPJ_Element_SimpleChartAutoRange = "SimpleChartAutoRange";

        public static readonly string VPJ_Element_SimpleChartNumberScale = "SimpleChartNumberScale";

        /// <summary>
        /// Per Chart 制的 チャート タイトル.
        /// </summary>
        public static readonly string VPJ_Element_CIChart = "CIChart";

        /// <summary>
        /// Per Chart 制的 チャート タイトル.
        /// </summary>
        public static readonly string VPJ_Element_CustomTitleForDockContainerItem = "CustomTitleForDockContainerItem";

        /// <summary>
        /// Setting is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// </summary>
        public static readonly string VPJ_Element_Pane_CustomNotationSetting = "Pane_CustomNotationSetting";

        /// <summary>
        /// Setting is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// x軸時刻表示 設定
        /// </summary>
        public static readonly string VPJ_Element_Pane_CustomTimeFormatSetting = "VPJ_Element_Pane_CustomTimeFormatSetting";

        public static readonly string VPJ_Element_Pane_CustomRMSDisplaySetting = "VPJ_Element_Pane_CustomRMSDisplaySetting";

        /// <summary>
        /// Setting is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// </summary>
        public static readonly string VPJ_Element_Pane_CustomColorFormatSetting = "VPJ_Element_Pane_CustomColorFormatSetting";

        /// <summary>
        /// Setting is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// </summary>
        public static readonly string VPJ_Element_Pane_CustomAxisGridSetting = "VPJ_Element_Pane_CustomAxisGridSetting";

        /// <summary>
        /// Setting is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// </summary>
        public static readonly string VPJ_Element_TraceRMS = "showRMS";

        /// <summary>
        /// Setting is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// </summary>
        public static readonly string VPJ_Element_Pane_CursorValueDisplaySetting = "Pane_CursorValueDisplaySetting";

        /// <summary>
        /// X軸時刻表示 設定
        /// </summary>
        public static readonly string VPJ_Element_UnitXFactor = "UnitXFactor";

        /// <summary>
        /// X軸時刻表示 設定
        /// </summary>
        public static readonly string VPJ_Element_IsSetTimeFormat = "IsSetTimeFormat";

        /// <summary>
        /// X軸時刻表示 設定
        /// </summary>
        public static readonly string VPJ_Element_ShowAbsoluteTime = "ShowAbsoluteTime";

        /// <summary>
        /// ImageAnnotations
        /// </summary>
        public static readonly string VPJ_Element_Pane_ImageAnnotations = "VPJ_Element_Pane_ImageAnnotations";

        public static readonly string VPJ_Element_MDAChartType = "MDAChartType";

        public static readonly string VPJ_Element_AlwaysShowToolbar = "AlwaysShowToolbar";

        /// <summary>
        /// Settings is introduced in 5.2, share the same tag name of 6.0, so the old xml can be compatible.
        /// </summary>
        public static readonly string VPJ_Element_FreezeDisplay = "FreezeDisplay";

        public static readonly string VPJ_Element_MIMOControlChannelID = "MIMOControlChannelID";

        /// <summary>
        /// Each value in this group equals its field name. Renaming a field alone keeps files
        /// readable; changing the string does not.
        /// </summary>
        public static readonly string VPJ_Element_XYSignals_X = "VPJ_Element_XYSignals_X";
        public static readonly string VPJ_Element_XYSignals_Y = "VPJ_Element_XYSignals_Y";
        public static readonly string VPJ_Element_CrossPlot_Resolution = "VPJ_Element_CrossPlot_Resolution";
        public static readonly string VPJ_Element_CrossPlot_ConnectDataPoints = "VPJ_Element_CrossPlot_ConnectDataPoints";
        public static readonly string VPJ_Element_CrossPlot_FitToScreen = "VPJ_Element_CrossPlot_FitToScreen";
        public static readonly string VPJ_Element_TachoChannel = "VPJ_Element_TachoChannel";
        public static readonly string VPJ_Element_IsRelativeTimeHistoryPrivate = "VPJ_Element_IsRelativeTimeHistoryPrivate";
        public static readonly string VPJ_Element_IsBodePlotChart = "IsBodePlotChart";
        public static readonly string VPJ_Element_FDSTabStatus = "FDSTabStatus";
        public static readonly string VPJ_Element_PAFDSAnalysisPanel_Visible = "PAFDSAnalysisPanel_Visible";
        public static readonly string VPJ_Element_PAFDSAnalysisPanel_Selected = "PAFDSAnalysisPanel_Selected";
        /// <summary>
        /// The field name says CreatePSDPanel, but the stored value is "PAFDSCreatedPanel_Visible",
        /// and the next line follows the same pattern. Files carry the value, so it must stay as it
        /// is for existing entries to match.
        /// </summary>
        public static readonly string VPJ_Element_PAFDSCreatePSDPanel_Visible = "PAFDSCreatedPanel_Visible";
        public static readonly string VPJ_Element_PAFDSCreatePSDPanel_Selected = "PAFDSCreatedPanel_Selected";
        public static readonly string VPJ_Element_DwellTableWindow = "DwellTableWindow";
        public static readonly string VPJ_Element_DwellControlWindow = "DwellControlWindow";
        public static readonly string VPJ_Element_HarmonicWindow = "HarmonicWindow";
        public static readonly string VPJ_Element_TagString = "TagString";
        public static readonly string VPJ_Element_TagAtfxFile = "TagAtfxFile";
        /// <summary>
        /// These use a VPJ_Elements_ prefix, with an s, in both the field name and the value. The
        /// value must keep that spelling to match saved files.
        /// </summary>
        public static readonly string VPJ_Elements_SpiderWeightDataPanel = "VPJ_Elements_SpiderWeightDataPanel";
        public static readonly string VPJ_Elements_SpiderWeightCalculationPanel = "VPJ_Elements_SpiderWeightCalculationPanel";
        public static readonly string VPJ_Elements_MountWeightToRotorControl = "VPJ_Elements_MountWeightToRotorControl";
        public static readonly string VPJ_Elements_TrialRunInputControl = "VPJ_Elements_TrialRunInputControl";
        public static readonly string VPJ_Elements_VectorCalControl = "VPJ_Elements_VectorCalControl";
        public static readonly string VPJ_Elements_SpiderVibrationDataPanel = "VPJ_Elements_SpiderVibrationDataPanel";

        public static readonly string VPJ_Element_SRSTeCalcParam = "SRSTeCalcParam";

        /// <summary>
        /// tags DIOPane
        /// </summary>
        public static readonly string VPJ_Element_UndockView = "UndockView";
    }
}

/*
 * Kinds of settings change, one for each edited area such as the schedule table, limits, tacho,
 * recording or drive name. Values are implicit and start at 0 in declaration order, so
 * TriggerEventChanged is 19 and DriveNameChanged is 27.
 */
namespace Common.Spider
{
    public enum ChangeType
    {
        ScheduleTableChanged,
        EventActionListChanged,
        PreTestSettingsChanged,
        TestParamsChanged,
        ProfileSettingsChanged,
        RMSLimitChanged,
        ShakerLimitChanged,
        SRSAnalysisChanged,
        ChannelLimitChanged,
        SecondOutputTypeChanged,
        SORToneChanged,
        SweptTHDSettingChanged,
        DIOSettingChangedForSpiderM,
        EnableCOHSettingChanged,
        RORNarrowBandChanged,
        SaveRecordChanged,
        MiscellaneousChanged,
        TachoParamsChanged,
        VariableSampleRateChanged,
        /// <summary>
        /// need broadcast to EventActions
        /// </summary>
        TriggerEventChanged,
        AcousticCtrlDrivesChanged,
        mimoProfileShortNameChanged,
        InputCohCheckSettingsChanged,

        RSearchParamsChanged,
        MIMORecordParamsChanged,
        /// <summary>
        /// 切换TCS前，先踢掉TCS中导致错误的勾选项。
        /// 因为在Testschedule中的勾选项也要变，所以在外层通知，而不是在TCSReportEditor中通知。
        /// </summary>
        TCSReportContentsChanged,
        /// <summary>
        /// 推荐值发生变化
        /// </summary>
        TestObjectivesChanged,
        /// <summary>
        /// Last member, value 27; appending new members after it keeps the existing numbers stable.
        /// </summary>
        DriveNameChanged
    }
}

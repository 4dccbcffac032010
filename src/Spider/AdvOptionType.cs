/*
 * Advanced option switches, each identified by position. Values are implicit and run from 0 for
 * IsPredictSineWithoutRandom to 30 for IsSRSAdvLimitEnable. The enum has no Flags attribute, so
 * members are distinct indices rather than combinable bits, and inserting a member renumbers every
 * later one.
 */
namespace Common.Spider
{
    public enum AdvOptionType
    {
        IsPredictSineWithoutRandom,
        IsStandardTest,
        IsEvaluationUnlocked,
        IsDefaultTest,
        IsROREnable,
        IsSOREnable,
        IsRSDEnable,
        IsDualDriveSine,
        IsDualDriveRandom,
        IsDualDriveTWR,
        IsMETest,
        IsDualDriveShock,
        IsMDAEnable,
        IsSineOscClosedLoopEnabled,
        IsAcousticEnable,
        IsSpiderMEnable,
        IsSineReductionEnable,
        IsUseBindedEUTemplate,
        IsStrainGageEnabled,
        IsVTHCompositeEnable,
        IsOrderTrackingEnable,
        IsSweepSineFRFEnable,
        IsCSATachoEnable,
        IsThreeDriveSine,
        IsFourDriveSine,
        IsRotorDynamicsEnable,
        IsSineAdvLimitEnable,
        IsDSAMultiResolutionEnable,
        IsTachoTrackingEnable,
        IsTHDeviationEnable,
        IsSRSAdvLimitEnable
    }
}

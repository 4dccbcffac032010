/*
 * Extension methods that classify enum values. Database platforms map to a SQL Server check and a
 * display label, software modes map to family predicates, allowed test types, application GUIDs
 * and short names, and chart layouts map to groups. Most predicates compare against fixed members.
 * IsSpider and IsCoCo also match on the enum member's name prefix, so newly added members with
 * those prefixes join the families without code changes. Several composite checks build on these
 * predicates, so changing one predicate shifts every check that calls it.
 */
using Common.Spider;

namespace Common
{
    public static class DatabasePlatformTypeExtension
    {
        /// <summary>
        /// Only the six listed SQL Server versions return true. Any other DatabasePlatformType,
        /// including one added later, is treated as not SQL Server.
        /// </summary>
        public static bool IsSupportedSQLServerPlatform(this DatabasePlatformType type)
        {
            return type == DatabasePlatformType.SQLServer2008
                    || type == DatabasePlatformType.SQLServer2012
                    || type == DatabasePlatformType.SQLServer2014
                    || type == DatabasePlatformType.SQLServer2016
                    || type == DatabasePlatformType.SQLServer2017
                    || type == DatabasePlatformType.SQLServer2019;
        }

        public static string ToTypeString(this DatabasePlatformType type)
        {
            // Every value that fails the SQL Server check is labelled "SQLite", so an unlisted
            // platform also gets that label.
            return type.IsSupportedSQLServerPlatform() ? "SQL Server" 
                : "SQLite";
        }
    }

    public static class SoftwareModeExtension
    {
        /// <summary>
        /// The mode is checked branch by branch, and the first matching branch's list decides the
        /// result. Some types appear under more than one mode. DSA_FFT belongs to SPIDER_DSA,
        /// SPIDER_RCM and SPIDER_TDA, and THV_THC to both SPIDER_THV and SPIDER_THM. SPIDER_RDYN
        /// and SPIDER_SSQ have no branch in this overload, so they return false for every type.
        /// </summary>
        public static bool IsSubTestType(this SoftwareMode mode, MeasurementConfigTypeEx type)
        {
            if (SoftwareMode.SPIDER_DSA == mode || SoftwareMode.SPIDER_RCM == mode)
            {
                return MeasurementConfigTypeEx.DSA_Acoustic == type
                    || MeasurementConfigTypeEx.DSA_FFT == type
                    || MeasurementConfigTypeEx.DSA_MotorVibration == type
                    || MeasurementConfigTypeEx.DSA_OrderTracking == type
                    || MeasurementConfigTypeEx.DSA_TachoTracking == type
                    || MeasurementConfigTypeEx.DSA_RotorBalancing == type
                    || MeasurementConfigTypeEx.DSA_DataRecordOnly == type
                    || MeasurementConfigTypeEx.DSA_PowerSystemStabilizer == type;
            }
            else if (mode.IsVCS() || SoftwareMode.SPIDER_MSC == mode)
            {
                // SPIDER_VCS, SPIDER_VCS_SIM and SPIDER_MSC share this list, which also takes in
                // the MIMO, MESA, MDOF and SixDOF types.
                return MeasurementConfigTypeEx.VCS_MultiSine == type
                    || MeasurementConfigTypeEx.VCS_Random == type
                    || MeasurementConfigTypeEx.VCS_RSTD == type
                    || MeasurementConfigTypeEx.VCS_Shock == type
                    || MeasurementConfigTypeEx.VCS_ShockOnRandom == type
                    || MeasurementConfigTypeEx.VCS_Sine == type
                    || MeasurementConfigTypeEx.VCS_SineOscillator == type
                    || MeasurementConfigTypeEx.VCS_SineReduction == type
                    || MeasurementConfigTypeEx.VCS_SORROR == type
                    || MeasurementConfigTypeEx.VCS_SRS == type
                    || MeasurementConfigTypeEx.VCS_Earthquake == type
                    || MeasurementConfigTypeEx.VCS_TDR == type
                    || MeasurementConfigTypeEx.VCS_TTH == type
                    || MeasurementConfigTypeEx.VCS_SineBeatSeismic == type
                    || MeasurementConfigTypeEx.VCS_EDR == type
                    || MeasurementConfigTypeEx.VCS_BFT == type
                    || MeasurementConfigTypeEx.VCS_SBD == type
                    || MeasurementConfigTypeEx.VCS_AcousticControl == type
                    || MeasurementConfigTypeEx.MIMO_Random == type
                    || MeasurementConfigTypeEx.MIMO_Sine == type
                    || MeasurementConfigTypeEx.MIMO_Shock == type
                    || MeasurementConfigTypeEx.MIMO_TTH == type
                    || MeasurementConfigTypeEx.MIMO_TWR == type
                    || MeasurementConfigTypeEx.MIMO_SRS == type
                    || MeasurementConfigTypeEx.MESA_Random == type
                    || MeasurementConfigTypeEx.MESA_Sine == type
                    || MeasurementConfigTypeEx.MESA_RORSOR == type
                    || MeasurementConfigTypeEx.MDOF_Random == type
                    || MeasurementConfigTypeEx.MDOF_Sine == type
                    || MeasurementConfigTypeEx.MDOF_TWR == type
                    || MeasurementConfigTypeEx.VCS_ResonantSearch == type
                    || MeasurementConfigTypeEx.MIMO_SOR == type
                    || MeasurementConfigTypeEx.SixDOF_Random == type
                    || MeasurementConfigTypeEx.SixDOF_Sine == type
                    || MeasurementConfigTypeEx.SixDOF_TWR == type;
            }
            else if (SoftwareMode.SPIDER_THV == mode)
            {
                return MeasurementConfigTypeEx.THV_MultiSine == type
                    || MeasurementConfigTypeEx.THV_Random == type
                    || MeasurementConfigTypeEx.THV_RSTD == type
                    || MeasurementConfigTypeEx.THV_Shock == type
                    || MeasurementConfigTypeEx.THV_ShockOnRandom == type
                    || MeasurementConfigTypeEx.THV_Sine == type
                    || MeasurementConfigTypeEx.THV_SORROR == type
                    || MeasurementConfigTypeEx.THV_SRS == type
                    || MeasurementConfigTypeEx.THV_TDR == type
                    || MeasurementConfigTypeEx.THV_TTH == type
                    || MeasurementConfigTypeEx.THV_THC == type
                    || MeasurementConfigTypeEx.THV_HaltHass == type
                    || MeasurementConfigTypeEx.THV_Earthquake == type;
            }
            else if (SoftwareMode.SPIDER_THM == mode)
            {
                // SPIDER_THM accepts a single type, the same THV_THC that SPIDER_THV also accepts.
                return MeasurementConfigTypeEx.THV_THC == type;
            }
            else if (SoftwareMode.SPIDER_EMA == mode)
            {
                return MeasurementConfigTypeEx.MDA_HammerImpact == type
                    || MeasurementConfigTypeEx.MDA_ImportFRF == type
                    || MeasurementConfigTypeEx.MDA_MIMO_FRF == type
                    || MeasurementConfigTypeEx.MDA_MIMO_NormalModes == type
                    || MeasurementConfigTypeEx.MDA_MIMO_SSSine == type
                    || MeasurementConfigTypeEx.MDA_OMA == type
                    || MeasurementConfigTypeEx.MDA_COCOHammerImpact == type
                    || MeasurementConfigTypeEx.MDA_COCOOMA == type;
            }
            else if (SoftwareMode.SPIDER_TCS == mode)
            {
                return MeasurementConfigTypeEx.TCS_Acc == type
                    || MeasurementConfigTypeEx.TCS_Displ == type
                    || MeasurementConfigTypeEx.TCS_Vel == type;
            }
            else if (SoftwareMode.SPIDER_TDA == mode)
            {
                return MeasurementConfigTypeEx.DSA_FFT == type;
            }

            return false;
        }

        /// <summary>
        /// This overload delegates to the type's own system checks instead of listing members. It
        /// groups SPIDER_TDA with DSA and also covers SPIDER_RDYN and SPIDER_SSQ, so its answers
        /// can differ from the MeasurementConfigTypeEx overload for the same mode.
        /// </summary>
        public static bool IsSubTestType(this SoftwareMode mode, MeasurementConfigType type)
        {
            if (SoftwareMode.SPIDER_DSA == mode
                || SoftwareMode.SPIDER_RCM == mode
                || SoftwareMode.SPIDER_TDA == mode)
            {
                return type.IsDSASystem();
            }
            else if (SoftwareMode.SPIDER_RDYN == mode)
            {
                return type.IsRDYNSystem();
            }
            else if (mode.IsVCS() || SoftwareMode.SPIDER_MSC == mode)
            {
                // A type that passes both IsVCSSystem and IsTHVSystem is refused here, which
                // leaves it to the SPIDER_THV branch.
                return type.IsVCSSystem() && !type.IsTHVSystem();
            }
            else if (SoftwareMode.SPIDER_THV == mode)
            {
                return type.IsTHVSystem();
            }
            else if (SoftwareMode.SPIDER_THM == mode)
            {
                return type.IsTHMSystem();
            }
            else if (SoftwareMode.SPIDER_EMA == mode)
            {
                return type.IsMDASystem();
            }
            else if (SoftwareMode.SPIDER_TCS == mode)
            {
                return type.IsTCS();
            }
            else if (SoftwareMode.SPIDER_SSQ == mode)
            {
                return type.IsSSQSystem();
            }
            return false;
        }

        /// <summary>
        /// This prefix and PRE_COCO below are compared against the enum member name returned by
        /// ToString. GetShortName uses its own literals instead of these fields.
        /// </summary>
        private static readonly string PRE_SPIDER = "SPIDER_";
        private static readonly string PRE_COCO = "COCO_";
        public static bool IsRDYN(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_RDYN == mode;
        }

        public static bool IsSpiderDSA(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_DSA == mode;
        }

        public static bool IsTDA(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_TDA == mode;
        }

        public static bool IsDSAOrTDA(this SoftwareMode mode)
        {
            // SPIDER_DSA or SPIDER_TDA; callers that need only DSA use IsSpiderDSA.
            return IsSpiderDSA(mode) || IsTDA(mode);
        }

        public static bool IsEMA(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_EMA == mode;
        }

        public static bool IsVCS(this SoftwareMode mode)
        {
            // The simulation mode counts as VCS, so every check built on IsVCS also accepts
            // SPIDER_VCS_SIM.
            return SoftwareMode.SPIDER_VCS == mode || SoftwareMode.SPIDER_VCS_SIM == mode;
        }

        public static bool IsFECTCalibrationTool(this SoftwareMode mode)
        {
            return SoftwareMode.FECT_CalibrationTool == mode;
        }

        public static bool IsTHV(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_THV == mode;
        }

        public static bool IsTHM(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_THM == mode;
        }

        public static bool IsRCM(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_RCM == mode;
        }

        public static bool IsMSC(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_MSC == mode;
        }

        public static bool IsTCS(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_TCS == mode;
        }

        public static bool IsSpider(this SoftwareMode mode)
        {
            // The explicit checks are followed by a name check, so any member whose name starts
            // with "SPIDER_" counts, for example SPIDER_IPTOOL or SPIDER_RDYN. An undefined
            // numeric value turns into digits under ToString and so never matches the prefix.
            return IsDSAOrTDA(mode) || IsVCS(mode) || IsTHV(mode) || IsEMA(mode) || IsRCM(mode) || IsMSC(mode) || IsTCS(mode)
                || IsSSQ(mode) || IsTHM(mode) || mode.ToString().StartsWith(PRE_SPIDER);
        }

        public static bool IsSpiderOrFECTCalibrationTool(this SoftwareMode mode)
        {
            return mode.IsSpider() || mode.IsFECTCalibrationTool();
        }

        public static bool IsIPTool(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_IPTOOL == mode;
        }

        public static bool IsCoCo(this SoftwareMode mode)
        {
            // This relies only on the member name. COCO_DSA, COCO_REALTIME, COCO_VDC and COCO_VDS
            // all match, as does any later member whose name starts with "COCO_".
            return mode.ToString().StartsWith(PRE_COCO);
        }

        public static bool IsPA(this SoftwareMode mode)
        {
            return SoftwareMode.PA == mode;
        }

        public static bool IsWFE(this SoftwareMode mode)
        {
            return SoftwareMode.WFE == mode;
        }

        public static bool IsCoCoDSA(this SoftwareMode mode)
        {
            return SoftwareMode.COCO_DSA == mode;
        }

        public static bool IsCoCoRealTime(this SoftwareMode mode)
        {
            return SoftwareMode.COCO_REALTIME == mode;
        }

        public static bool IsVDC(this SoftwareMode mode)
        {
            return SoftwareMode.COCO_VDC == mode;
        }

        public static bool IsVDS(this SoftwareMode mode)
        {
            return SoftwareMode.COCO_VDS == mode;
        }

        public static bool IsVDCOrVDS(this SoftwareMode mode)
        {
            return mode.IsVDC() || mode.IsVDS();
        }

        public static bool IsGRS(this SoftwareMode mode)
        {
            return SoftwareMode.GRS == mode;
        }

        public static bool IsTimeStampMode(this SoftwareMode mode)
        {
            // This covers only plain SPIDER_DSA; SPIDER_TDA does not count as a time-stamp mode
            // even though IsDSAOrTDA groups the two elsewhere.
            return IsGRS(mode) || IsPA(mode) || IsEMA(mode) || IsSpiderDSA(mode);
        }

        public static bool IsSpiderOrCoCoRealTime(this SoftwareMode mode)
        {
            return mode.IsSpider() || mode.IsCoCoRealTime();
        }

        public static bool IsVibrationVisualization(this SoftwareMode mode)
        {
            return SoftwareMode.Vibration_Visualization == mode;
        }

        public static bool IsSSQ(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_SSQ == mode;
        }

        public static bool IsSignalViewer(this SoftwareMode mode)
        {
            return SoftwareMode.SignalViewer == mode;
        }

        public static bool IsMicroVibration(this SoftwareMode mode)
        {
            return SoftwareMode.Micro_Vibration == mode;
        }

        public static bool IsUnknown(this SoftwareMode mode)
        {
            return SoftwareMode.UNKNOWN == mode;
        }

        public static bool IsShowStartPage(this SoftwareMode mode)
        {
            // A test template list page will be displayed instead of Start page, so Start page works for only part of Spider mode.
            return mode.IsSpider() && !IsRCM(mode) && !IsMSC(mode) && !IsTCS(mode) && !IsTDA(mode);
        }

        public static bool IsSimulation(this SoftwareMode mode)
        {
            return SoftwareMode.SPIDER_VCS_SIM == mode;
        }

        public static bool IsShowLogin(this SoftwareMode mode)
        {
            // Every mode except FECT_CalibrationTool shows the login, including UNKNOWN.
            return !mode.IsFECTCalibrationTool();
        }

        public static string GetSoftwareModeAppGUID(this SoftwareMode sm)
        {
            // The checks run in this order and the first match wins. Any mode outside these
            // families, such as GRS, SignalViewer or UNKNOWN, falls through to EDM_SINGLETON_GUID.
            if (IsSpider(sm)) return CommonConstant.SPIDER_SINGLETON_GUID;
            else if (IsCoCo(sm)) return CommonConstant.COCO_SINGLETON_GUID;
            else if (IsPA(sm)) return CommonConstant.PA_SINGLETON_GUID;
            else if (IsWFE(sm)) return CommonConstant.WFE_SINGLETON_GUID;
            else if (IsVibrationVisualization(sm)) return CommonConstant.EDM_VibrationVisualization_GUID;
            else return CommonConstant.EDM_SINGLETON_GUID;
        }

        public static string GetAppUniqueGUID(this SoftwareMode sm)
        {
            // Spider and CoCo modes share one family GUID, so the member name is appended to keep
            // the result distinct per mode. SPIDER_VCS gives the Spider GUID, an underscore, and
            // "SPIDER_VCS". Every other mode returns its GUID unchanged.
            return (IsSpider(sm) || IsCoCo(sm)) ? string.Format("{0}_{1}", sm.GetSoftwareModeAppGUID(), sm)
                : sm.GetSoftwareModeAppGUID();
        }

        public static bool IsSupportVCCurve(this SoftwareMode mode)
        {
            // Both SPIDER_DSA and SPIDER_TDA qualify through IsDSAOrTDA, along with COCO_DSA, GRS,
            // PA, SPIDER_RDYN and Micro_Vibration.
            return mode.IsCoCoDSA() || mode.IsGRS() || mode.IsPA() || mode.IsRDYN() || mode.IsDSAOrTDA() || mode.IsMicroVibration();
        }

        public static string GetShortName(this SoftwareMode mode)
        {
            // Replace removes every occurrence, not just a leading one. SPIDER_VCS_SIM becomes
            // "VCS_SIM", COCO_REALTIME becomes "REALTIME", and a name with none of these parts,
            // such as GRS, comes back unchanged.
            return mode.ToString().Replace("COCO_", string.Empty).Replace("SPIDER_", string.Empty).Replace("FECT_", string.Empty).Replace("DATA_", string.Empty);
        }

        public static bool IsSupportCloud(this SoftwareMode @this)
        {
            // The VCS check includes SPIDER_VCS_SIM, while SPIDER_TDA, SPIDER_EMA, SPIDER_TCS and
            // SPIDER_SSQ are not listed and return false.
            if (@this.IsVCS() || @this.IsTHV() || @this.IsTHM() || @this.IsSpiderDSA() || @this.IsMSC() || @this.IsRCM() || @this.IsRDYN())
            {
                return true;
            }

            return false;
        }
    }

    public static class ChartViewLayoutExtension
    {
        #region check layout is MDA related or not
        /// <summary>
        /// This shares its name with SoftwareMode.IsEMA, but the receiver type decides which
        /// extension is called, so the two never mix. Only the layouts listed here count, and any
        /// layout added later returns false until it is added.
        /// </summary>
        public static bool IsEMA(this ChartViewLayout layout)
        {
            return layout == ChartViewLayout.MDAGemotry
                  || layout == ChartViewLayout.MDAChannelSetup
                  || layout == ChartViewLayout.MDAHIDrivePoints
                  || layout == ChartViewLayout.MDAHIMeasure
                  || layout == ChartViewLayout.MDADataSelection
                  || layout == ChartViewLayout.MDAFit
                  || layout == ChartViewLayout.MDAAnimation
                  || layout == ChartViewLayout.MDAMIMOFRFOutput
                  || layout == ChartViewLayout.MDAMIMOFRFMeasure
                  || layout == ChartViewLayout.MDASelectBand
                  || layout == ChartViewLayout.MDAStability
                  || layout == ChartViewLayout.MDAFRFSynt
                  || layout == ChartViewLayout.MDATimeAnimation
                  || layout == ChartViewLayout.MDAScope
                  || layout == ChartViewLayout.EMASineMeasure
                  || layout == ChartViewLayout.EMASineSysIdentf
                  || layout == ChartViewLayout.EMASineSysVerif
                  || layout == ChartViewLayout.MDAOMAMeasure
                  || layout == ChartViewLayout.EMACorrAnalysis
                  || layout == ChartViewLayout.EMACOCOMeasure
                  || layout == ChartViewLayout.EMACOCOMeasure_TS
                  || layout == ChartViewLayout.EMANormalModeMeasurement
                  || layout == ChartViewLayout.EMANormalModeSetup
                  || layout == ChartViewLayout.EMACOCOCalculation;
        }
        #endregion

        #region check layout is RotorBalance related or not
        // For RotorBalance
        public static bool IsRotorBalance(this ChartViewLayout layout)
        {
            // Only these three layouts count as rotor-balance views.
            return layout == ChartViewLayout.VibrationData
                   || layout == ChartViewLayout.WeightData
                   || layout == ChartViewLayout.WeightCalculation;
        }
        #endregion

        public static bool IsDataGrid(this ChartViewLayout layout)
        {
            // Only DataGridView counts as a data grid layout.
            return layout == ChartViewLayout.DataGridView;
        }
    }
}

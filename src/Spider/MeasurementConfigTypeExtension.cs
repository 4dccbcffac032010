/*
 * Classifies MeasurementConfigType values into overlapping families through stateless extension
 * methods, and adds a few small helpers on ChannelCategory, EnumAbortLimitType and _NVHType. Most
 * members are predicates that test a type for equality or membership in a switch list. Composite
 * predicates OR smaller ones together, so one value often belongs to several families: THV_Random,
 * for example, passes IsRandomSystem, IsVCSSystem and IsTHVSystem. ToDSPType and
 * GetSpiderChTLibGroup each choose a single result from an ordered if-chain in which the first
 * matching family wins, so reordering their branches changes results. TryGetVCSType and
 * TryGetTHVType translate between paired THV_ and VCS_ members.
 */
namespace Common.Spider
{
    public static class MeasurementConfigTypeExtension
    {
        /// <summary>
        /// Returns one integer code from an ordered chain in which the first matching family wins,
        /// so a type in several families gets the code of the earliest one. For example,
        /// VCS_ShockOnRandom fails the DSA/MDA, random and acoustic-control tests and reaches the
        /// shock branch, returning 3. MDA_MIMO_SSSine is not in IsDSAOrMDASystem, so it returns 4
        /// from the sine branch.
        /// </summary>
        public static int ToDSPType(this MeasurementConfigType type)
        {
            if (type.IsDSAOrMDASystem())
            {
                return 1;
            }
            else if (type.IsRandomSysOrMIMORandom() || type.IsAcousticControl())
            {
                return 2;
            }
            else if (type.IsMultiSine())
            {
                // The multi-sine test must stay ahead of the sine test. VCS_MultiSine and
                // THV_MultiSine are also in IsSineSystem, so swapping the two branches would give
                // them 4 instead of 8.
                return 8;
            }
            else if (type.IsSineSysOrMIMOSine())
            {
                return 4;
            }
            else if (type.IsShockSystem())
            {
                return 3;
            }
            else if (type.IsHH())
            {
                // THV_HaltHass is in none of the random, sine or shock lists, so only this branch
                // catches it.
                return 212;
            }
            else if (!type.IsValid())
            {
                // Only None reaches 0; the validity test comes after every family test.
                return 0;
            }
            // Any valid type that matched no family falls through to 1, the same code the DSA/MDA
            // branch returns. THV_THC, RT_FFT, PA_General and both SSQ types end up here.
            return 1;
        }

        /// <summary>
        /// Maps a THV_ member to its VCS_ counterpart for twelve pairs and returns true. Any other
        /// input, including every VCS_ value, THV_HaltHass and THV_THC, returns false with vcsType
        /// left as None.
        /// </summary>
        public static bool TryGetVCSType(this MeasurementConfigType type, out MeasurementConfigType vcsType)
        {
            // Assigning before the switch gives the out parameter a defined value on the false
            // path, which C# also requires before any return.
            vcsType = MeasurementConfigType.None;
            switch (type)
            {
                case MeasurementConfigType.THV_Random:
                    vcsType = MeasurementConfigType.VCS_Random;
                    break;

                case MeasurementConfigType.THV_Shock:
                    vcsType = MeasurementConfigType.VCS_Shock;
                    break;

                case MeasurementConfigType.THV_Sine:
                    vcsType = MeasurementConfigType.VCS_Sine;
                    break;

                case MeasurementConfigType.THV_TTH:
                    vcsType = MeasurementConfigType.VCS_TTH;
                    break;

                case MeasurementConfigType.THV_SRS:
                    vcsType = MeasurementConfigType.VCS_SRS;
                    break;

                case MeasurementConfigType.THV_SineOscillator:
                    vcsType = MeasurementConfigType.VCS_SineOscillator;
                    break;

                case MeasurementConfigType.THV_TDR:
                    vcsType = MeasurementConfigType.VCS_TDR;
                    break;

                case MeasurementConfigType.THV_RORSOR:
                    vcsType = MeasurementConfigType.VCS_RORSOR;
                    break;

                case MeasurementConfigType.THV_RSTD:
                    vcsType = MeasurementConfigType.VCS_RSTD;
                    break;

                case MeasurementConfigType.THV_MultiSine:
                    vcsType = MeasurementConfigType.VCS_MultiSine;
                    break;

                case MeasurementConfigType.THV_ShockOnRandom:
                    vcsType = MeasurementConfigType.VCS_ShockOnRandom;
                    break;

                case MeasurementConfigType.THV_Earthquake:
                    vcsType = MeasurementConfigType.VCS_Earthquake;
                    break;

                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a VCS_ member to its THV_ counterpart for eleven pairs. Types without a case, such
        /// as VCS_SineOscillator, VCS_ResonantSearch or any THV_ value, return false with thvType
        /// left as None.
        /// </summary>
        public static bool TryGetTHVType(this MeasurementConfigType type, out MeasurementConfigType thvType)
        {
            thvType = MeasurementConfigType.None;
            switch (type)
            {
                case MeasurementConfigType.VCS_Random:
                    thvType = MeasurementConfigType.THV_Random;
                    break;

                case MeasurementConfigType.VCS_Shock:
                    thvType = MeasurementConfigType.THV_Shock;
                    break;

                case MeasurementConfigType.VCS_Sine:
                    thvType = MeasurementConfigType.THV_Sine;
                    break;

                case MeasurementConfigType.VCS_TTH:
                    thvType = MeasurementConfigType.THV_TTH;
                    break;

                case MeasurementConfigType.VCS_SRS:
                    thvType = MeasurementConfigType.THV_SRS;
                    break;

                case MeasurementConfigType.VCS_TDR:
                    thvType = MeasurementConfigType.THV_TDR;
                    break;

                case MeasurementConfigType.VCS_RORSOR:
                    thvType = MeasurementConfigType.THV_RORSOR;
                    break;

                case MeasurementConfigType.VCS_RSTD:
                    thvType = MeasurementConfigType.THV_RSTD;
                    break;

                case MeasurementConfigType.VCS_MultiSine:
                    thvType = MeasurementConfigType.THV_MultiSine;
                    break;

                case MeasurementConfigType.VCS_ShockOnRandom:
                    thvType = MeasurementConfigType.THV_ShockOnRandom;
                    break;

                case MeasurementConfigType.VCS_Earthquake:
                    thvType = MeasurementConfigType.THV_Earthquake;
                    break;

                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only None counts as invalid; every other member is valid, even one that no family
        /// predicate here recognises.
        /// </summary>
        public static bool IsValid(this MeasurementConfigType type)
        {
            return type != MeasurementConfigType.None;
        }

        /// <summary>
        /// Combines the eight DSA types with six MDA types. MDA_MIMO_SSSine and
        /// MDA_MIMO_NormalModes are not included, unlike in IsMDASystem, so ToDSPType passes them
        /// on to its later branches.
        /// </summary>
        public static bool IsDSAOrMDASystem(this MeasurementConfigType type)
        {
            return (type.IsDSASystem() || type.IsMDAImportFRF() || type.IsMDAHI() || type.IsMDAMIMOFRF() || type.IsMDAOMA() || type.IsMDACOCOHammerImpactModes() || type.IsMDACOCOOMAModes());
        }

        /// <summary>
        /// True for eight types, including CSA_FFT through IsFFT. DSA_RotorDynamics and the SSQ
        /// types are not included; GetSpiderChTLibGroup tests SSQ separately.
        /// </summary>
        public static bool IsDSASystem(this MeasurementConfigType type)
        {
            return (type.IsTachoTraking() || type.IsFFT() || type.IsAcoustic() || type.IsMotorVibration() || type.IsOrderTracking() || type.IsRotorBalance() || type.IsPowerSystemStabilizer()
                || type.IsDataRecordOnly());
        }

        public static bool IsSSQSystem(this MeasurementConfigType type)
        {
            return (type.IsSSQJJG1174() || type.IsSSQJJG948());
        }

        //旋转机械
        public static bool IsRDYNSystem(this MeasurementConfigType type)
        {
            // Shares DSA_OrderTracking with IsDSASystem, while DSA_RotorDynamics appears only
            // here.
            return (type.IsOrderTracking() || type.IsRotorDynamics());
        }

        /// <summary>
        /// Also true for THV values despite the name: THV_Random passes through IsRandomSystem,
        /// THV_Sine through IsSineSystem, THV_Shock through IsShockSystem, THV_HaltHass through
        /// IsHH and THV_THC through IsTHC. It also covers the TCS types and the two MDA MIMO
        /// sine/modes types via IsSineSystem, and every MIMO, MESA, MDOF and SixDOF type via
        /// IsMIMOSystem. Use IsTHVSystem to tell THV apart from VCS.
        /// </summary>
        public static bool IsVCSSystem(this MeasurementConfigType type)
        {
            return (type.IsRandomSystem() || type.IsSineSystem() || type.IsShockSystem() || type.IsMIMOSystem() || type.IsTHC() || type.IsAcousticControl() || type.IsHH() || type.IsResonantSearch());
        }

        /// <summary>
        /// Fourteen THV_ members, including THV_HaltHass and THV_THC, which have no VCS_ pair in
        /// TryGetVCSType.
        /// </summary>
        public static bool IsTHVSystem(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.THV_Random:
                case MeasurementConfigType.THV_RORSOR:
                case MeasurementConfigType.THV_Sine:
                case MeasurementConfigType.THV_SineOscillator:
                case MeasurementConfigType.THV_RSTD:
                case MeasurementConfigType.THV_MultiSine:
                case MeasurementConfigType.THV_Shock:
                case MeasurementConfigType.THV_TTH:
                case MeasurementConfigType.THV_SRS:
                case MeasurementConfigType.THV_TDR:
                case MeasurementConfigType.THV_ShockOnRandom:
                case MeasurementConfigType.THV_Earthquake:
                case MeasurementConfigType.THV_HaltHass:
                case MeasurementConfigType.THV_THC:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Short-circuits, so IsTHVSystem runs only when IsVCSSystem returns false.
        /// </summary>
        public static bool IsVCSOrTHVSystem(this MeasurementConfigType type) => IsVCSSystem(type) || IsTHVSystem(type);

        /// <summary>
        /// Tests the same single value as IsTHC.
        /// </summary>
        public static bool IsTHMSystem(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.THV_THC;
        }

        /// <summary>
        /// Sixteen values: the six MIMO random types, the four MIMO sine types, and MIMO_Shock,
        /// MIMO_TWR, MDOF_TWR, SixDOF_TWR, MIMO_SRS and MIMO_TTH from IsMIMOShockSystem.
        /// </summary>
        public static bool IsMIMOSystem(this MeasurementConfigType type)
        {
            return type.IsMIMORandomOrMIMOSine() || type.IsMIMOShockSystem();
        }

        /// <summary>
        /// Worked cases: VCS_SineBeatSeismic is a shock type but is excluded, and both multi-sine
        /// types are sine types but are excluded. VCS_Sine, VCS_Shock, TCS_Acc, MDA_MIMO_SSSine,
        /// MIMO_TTH and VCS_AcousticControl return true. THV_THC, THV_HaltHass and the DSA types
        /// return false.
        /// </summary>
        public static bool IsSupportTimeHistory(this MeasurementConfigType type)
        {
            return (type.IsRandomSystem() || type.IsMIMOSystem() || (type.IsShockSystem() && !type.IsSineBeatSeismic()) || (type.IsSineSystem() && !type.IsMultiSine())) || type.IsAcousticControl();
        }

        /// <summary>
        /// Eight MDA values, which is a wider set than the MDA part of IsDSAOrMDASystem because it
        /// also includes MDA_MIMO_SSSine and MDA_MIMO_NormalModes.
        /// </summary>
        public static bool IsMDASystem(this MeasurementConfigType type)
        {
            return (type.IsMDAHI() || type.IsMDAMIMOFRF() || type.IsMDAMIMOSine() || type.IsMDAImportFRF() || type.IsMDAMIMONormalModes() || type.IsMDAOMA() || type.IsMDACOCOHammerImpactModes()) ||
                type.IsMDACOCOOMAModes();
        }

        /// <summary>
        /// Only the VCS and THV random and RORSOR values are included. MIMO random types are added
        /// separately by IsRandomSysOrMIMORandom.
        /// </summary>
        public static bool IsRandomSystem(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.VCS_Random:
                case MeasurementConfigType.VCS_RORSOR:
                case MeasurementConfigType.THV_Random:
                case MeasurementConfigType.THV_RORSOR:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Eighteen values. Besides the VCS/THV sine pair, it includes the oscillator, resonant
        /// search, all four TCS types, RSTD, reduction, multi-sine, BFT, SBD and two MDA MIMO
        /// types. The MIMO sine types are in IsMIMOSine instead.
        /// </summary>
        public static bool IsSineSystem(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.VCS_Sine:
                case MeasurementConfigType.VCS_SineOscillator:
                case MeasurementConfigType.VCS_ResonantSearch:
                case MeasurementConfigType.TCS_Acc:
                case MeasurementConfigType.TCS_Vel:
                case MeasurementConfigType.TCS_Displ:
                case MeasurementConfigType.TCS_Ruby:
                case MeasurementConfigType.VCS_RSTD:
                case MeasurementConfigType.VCS_SineReduction:
                case MeasurementConfigType.VCS_MultiSine:
                case MeasurementConfigType.VCS_BFT:
                case MeasurementConfigType.VCS_SBD:
                case MeasurementConfigType.MDA_MIMO_SSSine:
                case MeasurementConfigType.MDA_MIMO_NormalModes:
                case MeasurementConfigType.THV_Sine:
                case MeasurementConfigType.THV_SineOscillator:
                case MeasurementConfigType.THV_RSTD:
                case MeasurementConfigType.THV_MultiSine:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Twenty values spanning the VCS, THV, MIMO, MDOF and SixDOF shock-like types. Both
        /// ShockOnRandom values are included, which is why ToDSPType returns 3 for them and
        /// HasShakerData treats them as shock.
        /// </summary>
        public static bool IsShockSystem(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.VCS_Shock:
                case MeasurementConfigType.VCS_TTH:
                case MeasurementConfigType.VCS_SRS:
                case MeasurementConfigType.VCS_Earthquake:
                case MeasurementConfigType.VCS_TDR:
                case MeasurementConfigType.MIMO_TWR:
                case MeasurementConfigType.MDOF_TWR:
                case MeasurementConfigType.MIMO_Shock:
                case MeasurementConfigType.MIMO_SRS:
                case MeasurementConfigType.MIMO_TTH:
                case MeasurementConfigType.VCS_SineBeatSeismic:
                case MeasurementConfigType.VCS_ShockOnRandom:
                case MeasurementConfigType.VCS_EDR:
                case MeasurementConfigType.THV_Shock:
                case MeasurementConfigType.THV_TTH:
                case MeasurementConfigType.THV_SRS:
                case MeasurementConfigType.THV_TDR:
                case MeasurementConfigType.THV_ShockOnRandom:
                case MeasurementConfigType.THV_Earthquake:
                case MeasurementConfigType.SixDOF_TWR:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Thirteen values: IsShockSystem without VCS_TDR, THV_TDR, MIMO_TWR, MDOF_TWR, SixDOF_TWR
        /// and both ShockOnRandom members.
        /// </summary>
        public static bool IsSTSSystem(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.VCS_Shock:
                case MeasurementConfigType.MIMO_Shock:
                case MeasurementConfigType.VCS_TTH:
                case MeasurementConfigType.MIMO_TTH:
                case MeasurementConfigType.VCS_SRS:
                case MeasurementConfigType.MIMO_SRS:
                case MeasurementConfigType.VCS_Earthquake:
                case MeasurementConfigType.VCS_SineBeatSeismic:
                case MeasurementConfigType.VCS_EDR:
                case MeasurementConfigType.THV_Shock:
                case MeasurementConfigType.THV_TTH:
                case MeasurementConfigType.THV_SRS:
                case MeasurementConfigType.THV_Earthquake:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsSSQJJG1174(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.SSQ_JJG1174;
        }

        public static bool IsSSQJJG948(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.SSQ_JJG948;
        }

        /// <summary>
        /// Adding ShockOnRandom back makes this equal to IsShockSystem minus the five TDR/TWR
        /// values; IsEnterpriseShockSystem relies on it.
        /// </summary>
        public static bool IsSTSOrShockOnRandom(this MeasurementConfigType type)
        {
            return IsSTSSystem(type) || IsShockOnRandom(type);
        }

        /// <summary>
        /// True only for RT_DataCondation and RT_FFT.
        /// </summary>
        public static bool IsCoCoRTSystem(this MeasurementConfigType type)
        {
            return type.IsRTDataCondition() || type.IsRTFFT();
        }

        public static bool IsFFT(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.CSA_FFT;
        }

        public static bool IsTachoTraking(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_TachoTracking;
        }

        public static bool IsAcoustic(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_Acoustic;
        }

        public static bool IsAcousticControl(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_AcousticControl;
        }

        public static bool IsOrderTracking(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_OrderTracking;
        }

        public static bool IsRotorBalance(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_RotorBalance;
        }

        public static bool IsPowerSystemStabilizer(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_PowerSystemStabilizer;
        }

        public static bool IsDataRecordOnly(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_DataRecordOnly;
        }

        public static bool IsRotorDynamics(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_RotorDynamics;
        }

        public static bool IsMotorVibration(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.DSA_MotorVibration;
        }

        public static bool IsSineReduction(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_SineReduction;
        }

        /// <summary>
        /// Like IsSine, IsShock, IsTTH, IsSRS, IsEarthquake and IsMultiSine, this accepts both the
        /// VCS_ and the THV_ variant. IsVCSRandom and IsVCS_ShockOnRandom accept the VCS_ variant
        /// only.
        /// </summary>
        public static bool IsRandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_Random || type == MeasurementConfigType.THV_Random;
        }

        public static bool IsVCSRandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_Random;
        }

        public static bool IsRORSOR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_RORSOR || type == MeasurementConfigType.THV_RORSOR;
        }

        public static bool IsSine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_Sine || type == MeasurementConfigType.THV_Sine;
        }

        public static bool IsNone(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.None;
        }

        public static bool IsRSTD(this MeasurementConfigType @this)
        {
            return @this == MeasurementConfigType.VCS_RSTD || @this == MeasurementConfigType.THV_RSTD;
        }

        public static bool IsBFT(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_BFT;
        }

        public static bool IsSBD(this MeasurementConfigType @this)
        {
            return @this == MeasurementConfigType.VCS_SBD;
        }

        /// <summary>
        /// Four values: VCS_RSTD, THV_RSTD, VCS_BFT and VCS_SBD.
        /// </summary>
        public static bool IsRSTDFamily(this MeasurementConfigType @this)
        {
            return IsRSTD(@this) || IsBFT(@this) || IsSBD(@this);
        }

        public static bool IsReduction(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_SineReduction;
        }

        public static bool IsSineOsc(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_SineOscillator || type == MeasurementConfigType.THV_SineOscillator;
        }

        /// <summary>
        /// The oscillator pair plus VCS_ResonantSearch.
        /// </summary>
        public static bool IsSineOscOrResonantSearch(this MeasurementConfigType type) => type.IsSineOsc() || type.IsResonantSearch();
        public static bool IsResonantSearch(this MeasurementConfigType type) => type == MeasurementConfigType.VCS_ResonantSearch;

        public static bool IsTCS(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.TCS_Acc:
                case MeasurementConfigType.TCS_Vel:
                case MeasurementConfigType.TCS_Displ:
                case MeasurementConfigType.TCS_Ruby:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsTCSRuby(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.TCS_Ruby;
        }

        public static bool IsShock(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_Shock || type == MeasurementConfigType.THV_Shock;
        }

        /// <summary>
        /// Three values: VCS_Shock, THV_Shock and MIMO_Shock.
        /// </summary>
        public static bool IsShockOrMIMOShock(this MeasurementConfigType type)
        {
            return type.IsShock() || type.IsMIMOShock();
        }

        public static bool IsTTH(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_TTH || type == MeasurementConfigType.THV_TTH;
        }

        public static bool IsSineBeatSeismic(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_SineBeatSeismic;
        }

        public static bool IsEDR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_EDR;
        }

        public static bool IsTTHOrMIMOTTH(this MeasurementConfigType type)
        {
            return type.IsTTH() || type.IsMIMOTTH();
        }

        /// <summary>
        /// By default this matches VCS_TTH, THV_TTH, MIMO_TTH, VCS_EDR and VCS_SineBeatSeismic.
        /// With includeShockOnRandom set, the two ShockOnRandom values are ORed in, so
        /// THV_ShockOnRandom returns false by default and true with the flag.
        /// </summary>
        public static bool IsTTHFamily(this MeasurementConfigType type, bool includeShockOnRandom = false)
        {
            var ret = (type.IsTTHOrMIMOTTH() || type.IsEDR() || type.IsSineBeatSeismic());
            if (includeShockOnRandom)
            {
                ret |= type.IsShockOnRandom();
            }
            return ret;
        }

        public static bool IsSRSFamily(this MeasurementConfigType type)
        {
            // Five values: VCS_SRS, THV_SRS, MIMO_SRS, VCS_Earthquake and THV_Earthquake;
            // IsSRSOrEarthquake is the same set without MIMO_SRS.
            return type.IsSRSOrMIMOSRS() || type.IsEarthquake();
        }

        public static bool IsSRS(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_SRS || type == MeasurementConfigType.THV_SRS;
        }

        public static bool IsSRSOrMIMOSRS(this MeasurementConfigType type)
        {
            return type.IsSRS() || type.IsMIMOSRS();
        }

        public static bool IsEarthquake(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_Earthquake || type == MeasurementConfigType.THV_Earthquake;
        }

        public static bool IsSRSOrEarthquake(this MeasurementConfigType type) => type.IsSRS() || type.IsEarthquake();

        /// <summary>
        /// Compares against the TDR members; IsTWROrMIMOTWR adds MIMO_TWR, MDOF_TWR and SixDOF_TWR
        /// through IsMIMOTWR.
        /// </summary>
        public static bool IsTWR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_TDR || type == MeasurementConfigType.THV_TDR;
        }

        public static bool IsTWROrMIMOTWR(this MeasurementConfigType type)
        {
            return type.IsTWR() || type.IsMIMOTWR();
        }

        public static bool IsHH(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.THV_HaltHass;
        }

        public static bool IsRTFFT(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.RT_FFT;
        }

        public static bool IsRTDataCondition(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.RT_DataCondation;
        }

        /// <summary>
        /// Six values: the VCS/THV sine pair plus the four IsRSTDFamily members.
        /// </summary>
        public static bool IsSineOrRSTD(this MeasurementConfigType type) => type.IsSine() || type.IsRSTDFamily();

        public static bool IsPA(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.PA_General;
        }

        /// <summary>
        /// Six values, including both MESA types, MDOF_Random, SixDOF_Random and MIMO_SOR.
        /// IsMIMORandomNoMESA drops the two MESA values, and IsJustMIMORandom keeps only
        /// MIMO_Random.
        /// </summary>
        public static bool IsMIMORandom(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.MIMO_Random:
                case MeasurementConfigType.MESA_Random:
                case MeasurementConfigType.MESA_RORSOR:
                case MeasurementConfigType.MDOF_Random:
                case MeasurementConfigType.MIMO_SOR:
                case MeasurementConfigType.SixDOF_Random:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsJustMIMORandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_Random;
        }

        public static bool IsMIMORandomNoMESA(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.MIMO_Random:
                case MeasurementConfigType.MDOF_Random:
                case MeasurementConfigType.MIMO_SOR:
                case MeasurementConfigType.SixDOF_Random:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsMESARandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MESA_Random;
        }

        public static bool IsMESARORSOR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MESA_RORSOR;
        }

        public static bool IsMIMOSOR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_SOR;
        }

        public static bool IsMDOFRandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDOF_Random;
        }

        public static bool IsRandomSysOrMIMORandom(this MeasurementConfigType type)
        {
            return IsRandomSystem(type) || IsMIMORandom(type);
        }

        public static bool IsSineSysOrMIMOSine(this MeasurementConfigType type)
        {
            return IsSineSystem(type) || IsMIMOSine(type);
        }

        /// <summary>
        /// Four values, one for each of MIMO, MESA, MDOF and SixDOF.
        /// </summary>
        public static bool IsMIMOSine(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.MIMO_Sine:
                case MeasurementConfigType.MESA_Sine:
                case MeasurementConfigType.MDOF_Sine:
                case MeasurementConfigType.SixDOF_Sine:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsJustMIMOSine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_Sine;
        }

        public static bool IsMESASine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MESA_Sine;
        }

        public static bool IsMDOFSine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDOF_Sine;
        }

        public static bool IsMIMORandomOrMIMOSine(this MeasurementConfigType type)
        {
            return type.IsMIMORandom() || type.IsMIMOSine();
        }

        public static bool IsMESASystem(this MeasurementConfigType type)
        {
            return type.IsMESARandom() || type.IsMESASine() || type.IsMESARORSOR();
        }

        /// <summary>
        /// Through IsMDOFTWR, SixDOF_TWR counts as MDOF here, while SixDOF_Random and SixDOF_Sine
        /// do not.
        /// </summary>
        public static bool IsMDOFSystem(this MeasurementConfigType type)
        {
            return type.IsMDOFRandom() || type.IsMDOFSine() || type.IsMDOFTWR();
        }

        /// <summary>
        /// Six values; IsMIMOTWR already brings in MDOF_TWR and SixDOF_TWR, which IsMDOFTWR matches
        /// again.
        /// </summary>
        public static bool IsMIMOShockSystem(this MeasurementConfigType type)
        {
            return type.IsMIMOShock() || type.IsMIMOTWR() || type.IsMIMOSRS() || type.IsMIMOTTH() || type.IsMDOFTWR();
        }

        public static bool IsMIMOShock(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_Shock;
        }

        public static bool IsMIMOTTH(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_TTH;
        }

        public static bool IsMIMOSRS(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_SRS;
        }

        /// <summary>
        /// Includes the MDOF and SixDOF TWR values; IsMIMOTWRNoMDOF narrows this to MIMO_TWR alone.
        /// </summary>
        public static bool IsMIMOTWR(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.MIMO_TWR:
                case MeasurementConfigType.MDOF_TWR:
                case MeasurementConfigType.SixDOF_TWR:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsMIMOTWRNoMDOF(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MIMO_TWR;
        }

        public static bool IsMDOFTWR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDOF_TWR || type == MeasurementConfigType.SixDOF_TWR;
        }

        /// <summary>
        /// The three SixDOF members; the single-value SixDOF helpers below test each one on its
        /// own.
        /// </summary>
        public static bool IsTripleAxis6DOF(this MeasurementConfigType type)
        {
            switch (type)
            {
                case MeasurementConfigType.SixDOF_Random:
                case MeasurementConfigType.SixDOF_Sine:
                case MeasurementConfigType.SixDOF_TWR:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsSixDOFRandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.SixDOF_Random;
        }

        public static bool IsSixDOFSine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.SixDOF_Sine;
        }

        public static bool IsSixDOFTWR(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.SixDOF_TWR;
        }

        public static bool IsMDAImportFRF(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_ImportFRF;
        }

        public static bool IsMDAHI(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_HammerImpact;
        }

        public static bool IsMDAMIMOSine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_MIMO_SSSine;
        }

        public static bool IsMDAMIMOFRF(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_MIMO_FRF;
        }

        public static bool IsMDAOMA(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_OMA;
        }

        public static bool IsMDAMIMONormalModes(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_MIMO_NormalModes;
        }

        public static bool IsMDAMIMOSineOrMIMONormalModes(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_MIMO_NormalModes || type == MeasurementConfigType.MDA_MIMO_SSSine;
        }

        public static bool IsMDACOCOHammerImpactModes(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_COCOHammerImpact;
        }

        public static bool IsMDACOCOOMAModes(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.MDA_COCOOMA;
        }

        public static bool IsMDACOCOModes(this MeasurementConfigType type)
        {
            return type.IsMDACOCOOMAModes() || type.IsMDACOCOHammerImpactModes();
        }

        /// <summary>
        /// Three values: both COCO MDA types plus MDA_ImportFRF.
        /// </summary>
        public static bool IsMDACOCOorImportFRFModes(this MeasurementConfigType type)
        {
            return type.IsMDACOCOOMAModes() || type.IsMDACOCOHammerImpactModes() || type.IsMDAImportFRF();
        }

        public static bool IsMultiSine(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_MultiSine || type == MeasurementConfigType.THV_MultiSine;
        }

        public static bool IsShockOnRandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_ShockOnRandom || type == MeasurementConfigType.THV_ShockOnRandom;
        }

        public static bool IsVCS_ShockOnRandom(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.VCS_ShockOnRandom;
        }

        /// <summary>
        /// True for MIMO types that are neither MIMO random nor MDOF. For example, MIMO_Sine,
        /// SixDOF_Sine and MIMO_Shock return true, while MIMO_Random, MDOF_Sine and SixDOF_TWR
        /// return false; SixDOF_TWR is caught by IsMDOFTWR inside IsMDOFSystem.
        /// </summary>
        public static bool IsSupportMIMORandomPretest(this MeasurementConfigType type)
        {
            return IsMIMOSystem(type) && !IsMIMORandom(type) && !IsMDOFSystem(type);
        }

        public static bool IsDoubleModules(this MeasurementConfigType type)
        {
            // Seven values: VCS_Sine, THV_Sine, VCS_SineReduction and the four MIMO sine types.
            // VCS_SineOscillator and VCS_MultiSine return false.
            return type.IsSine() || type.IsSineReduction() || type.IsMIMOSine();
        }

        public static bool IsVibration(this ChannelCategory type)
        {
            // Channel-category helpers that work on ChannelCategory rather than on measurement
            // types; only Acceleration and Velocity count as vibration.
            return type == ChannelCategory.Acceleration || type == ChannelCategory.Velocity;
        }

        public static bool IsStrainGage(this ChannelCategory type)
        {
            return type == ChannelCategory.StrainGage;
        }

        public static bool IsVibrationOrStrainGage(this ChannelCategory type)
        {
            return IsVibration(type) || IsStrainGage(type);
        }

        public static bool IsTemperatureOrHumidity(this ChannelCategory type)
        {
            return type == ChannelCategory.Temperature || type == ChannelCategory.Humidity;
        }

        public static bool IsSineRandom(this MeasurementConfigType type)
        {
            // Exactly four values: the VCS and THV members for sine and for random.
            return type == MeasurementConfigType.VCS_Sine || type == MeasurementConfigType.VCS_Random || type == MeasurementConfigType.THV_Sine || type == MeasurementConfigType.THV_Random;
        }

        public static bool IsTHC(this MeasurementConfigType type)
        {
            return type == MeasurementConfigType.THV_THC;
        }

        /// <summary>
        /// VCS_SineReduction passes only when includeSineReduction is true. Otherwise the result is
        /// shock types other than ShockOnRandom, plus TCS_Ruby. For example, VCS_TDR and MIMO_TWR
        /// return true, VCS_ShockOnRandom returns false, TCS_Ruby returns true and TCS_Acc returns
        /// false.
        /// </summary>
        public static bool IsSupportPCAPS(this MeasurementConfigType type, bool includeSineReduction = false)
        {
            if (includeSineReduction)
            {
                if (IsSineReduction(type))
                {
                    return true;
                }
            }
            return (IsShockSystem(type) && !type.IsShockOnRandom()) || IsTCSRuby(type);
        }

        public static bool IsSupportQuadAxis(this MeasurementConfigType type)
        {
            // Exactly four values, the MIMO and MESA random and sine types; MDOF and SixDOF types
            // return false.
            switch (type)
            {
                case MeasurementConfigType.MIMO_Random:
                case MeasurementConfigType.MIMO_Sine:
                case MeasurementConfigType.MESA_Random:
                case MeasurementConfigType.MESA_Sine:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsSupportUserDefinedSignal(this MeasurementConfigType type)
        {
            // Eight values: the VCS and THV members of random, sine, shock and SRS.
            return type.IsRandom() || type.IsSine() || type.IsShock() || type.IsSRS();
        }

        public static bool IsSupportDisplacementLimit(this MeasurementConfigType type)
        {
            // Worked cases: all VCS/THV random and RORSOR values, VCS_Sine, THV_Sine, the MIMO
            // random and sine types, VCS_Shock, THV_Shock, MIMO_Shock, MDOF_TWR and SixDOF_TWR
            // return true. MIMO_TWR returns false because IsMDOFTWR does not include it, and
            // VCS_TTH and VCS_SineOscillator also return false.
            return type.IsRandomSystem() || type.IsSine() || type.IsMIMORandomOrMIMOSine() || type.IsShockOrMIMOShock() || type.IsMDOFTWR();
        }

        public static bool IsSupportAdvLimit(this MeasurementConfigType measureType)
        {
            return measureType.IsSine() || measureType.IsRandomSystem() || measureType.IsMIMORandomOrMIMOSine();
        }

        public static bool CanEnableDOC(this MeasurementConfigType type)
        {
            // Six values: the VCS and THV members of random, sine and TDR.
            return type.IsRandom() || type.IsSine() || type.IsTWR();
        }

        public static bool IsBlockSignalsFirst(this MeasurementConfigType type)
        {
            // True for everything outside the listed families. VCS_Shock, MIMO_SRS, the DSA types
            // and None return true. MDOF_TWR returns false via IsMIMOTWR, and THV_HaltHass returns
            // false via IsHH.
            return !type.IsRandomSysOrMIMORandom() && !type.IsSineSysOrMIMOSine()
                && !type.IsMIMOTWR() && !type.IsMIMOShock()
                && !type.IsMIMOTTH() && !type.IsHH();
        }

        public static bool IsDefaultInputRangeIsFull(this MeasurementConfigType type)
        {
            // True when the type passes IsVCSSystem and is not RSTD-family, IsSine, RORSOR,
            // IsRandom or MDA_MIMO_SSSine; MDA_HammerImpact is true regardless. For example,
            // VCS_Shock and VCS_SineOscillator return true, VCS_Sine and MDA_MIMO_SSSine return
            // false, and CSA_FFT returns false because it is not a VCS system.
            return (!(type.IsRSTDFamily() || type.IsSine() || type.IsRORSOR() || type.IsRandom() || !type.IsVCSSystem() || type.IsMDAMIMOSine())
                 || type.IsMDAHI());
        }

        public static bool HasShakerData(this MeasurementConfigType @this)
        {
            // Each branch returns true, so the order of the branches does not change the result.
            // THV_THC is the only THV value that ends up false, and THV_HaltHass passes through
            // the last branch.
            if (@this.IsRandomSysOrMIMORandom() || @this.IsShockOnRandom() || @this.IsMDAMIMOFRF())
            {
                return true;
            }
            else if (@this.IsSineSysOrMIMOSine() || @this.IsMDAMIMOSine()
                || @this.IsResonantSearch())
            {
                return true;
            }
            else if (@this.IsShockSystem())
            {
                return true;
            }
            else if (@this.IsTHVSystem() && !@this.IsTHC())
            {
                return true;
            }
            return false;
        }

        public static SpiderChannelTableLibraryGroup GetSpiderChTLibGroup(this MeasurementConfigType type)
        {
            // The first matching branch wins. TCS must come first: no later branch recognises TCS
            // types, so without it they would fall through to VCSGroup. SSQ types share DSAGroup.
            if (type.IsTCS())
                return SpiderChannelTableLibraryGroup.TCSGroup;
            else if (type.IsDSASystem() || type.IsSSQSystem())
                return SpiderChannelTableLibraryGroup.DSAGroup;
            else if (type.IsMDASystem())
            {
                // Inside the MDA block, MDA_MIMO_SSSine maps to EMASIMOSineGroup, while
                // MDA_MIMO_NormalModes, MDA_ImportFRF and both COCO types fall to MDAGroup.
                if (type.IsMDAHI())
                    return SpiderChannelTableLibraryGroup.EMAHIGroup;
                else if (type.IsMDAMIMOFRF())
                    return SpiderChannelTableLibraryGroup.EMAMIMOFRFGroup;
                else if (type.IsMDAMIMOSine())
                    return SpiderChannelTableLibraryGroup.EMASIMOSineGroup;
                else if (type.IsMDAOMA())
                    return SpiderChannelTableLibraryGroup.OMAGroup;
                else
                    return SpiderChannelTableLibraryGroup.MDAGroup;
            }
            else if (type.IsMIMOSystem())
                return SpiderChannelTableLibraryGroup.MIMOVCSGroup;
            else if (type.IsHH())
                return SpiderChannelTableLibraryGroup.HHGroup;
            else if (type.IsTHVSystem())
                return SpiderChannelTableLibraryGroup.THVGroup;
            else
                return SpiderChannelTableLibraryGroup.VCSGroup;
        }

        public static bool NeedExtendAbortLimit(this EnumAbortLimitType type)
        {
            // The switch has no default branch; any value other than these four leaves it and
            // returns false.
            switch (type)
            {
                case EnumAbortLimitType.MIL_STD810:
                case EnumAbortLimitType.MIL_STD810H:
                case EnumAbortLimitType.MIL_STD202F:
                case EnumAbortLimitType.User_Define:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Overload on _NVHType; the receiver type decides whether this method or the
        /// MeasurementConfigType IsSRS is called.
        /// </summary>
        public static bool IsSRS(this _NVHType type) => type == _NVHType.ShockResponseSpectrum;

        /// <summary>
        /// Requires IsVCSSystem and one of the listed families. For example, VCS_Random and THV_THC
        /// return true, while VCS_SineOscillator, VCS_ResonantSearch, TCS_Acc and MIMO_Sine match
        /// none of the families and return false.
        /// </summary>
        public static bool IsSupportTolerance(this MeasurementConfigType mct) => mct.IsVCSSystem()
                    && (mct.IsRandomSysOrMIMORandom() || mct.IsSine() || mct.IsMultiSine() || mct.IsRORSOR() || mct.IsRSTDFamily()
                        || mct.IsShockSystem() || mct.IsTHC() || mct.IsHH() || mct.IsAcousticControl());

        /// <summary>
        /// Six values: the VCS and THV members of random, RORSOR and sine.
        /// </summary>
        public static bool IsSupportCombineDisplay(this MeasurementConfigType mct) => mct.IsVCSSystem() && (mct.IsRandom() || mct.IsRORSOR() || mct.IsSine());

        /// <summary>
        /// Worked cases: VCS_Sine, VCS_BFT, MESA_Random and MDA_MIMO_SSSine return true, while
        /// VCS_Shock, VCS_SineOscillator and MDA_MIMO_NormalModes return false.
        /// </summary>
        public static bool IsNeedFit(this MeasurementConfigType measureType) =>
            measureType.IsSineRandom() || measureType.IsRSTDFamily() || measureType.IsAcousticControl() || measureType.IsRORSOR() || measureType.IsMIMORandomOrMIMOSine()
            || measureType.IsShockOnRandom() || measureType.IsMDAMIMOSine();

        /// <summary>
        /// An explicit list of seven values. VCS_Earthquake, the TDR types, the MIMO shock types
        /// and ShockOnRandom return false.
        /// </summary>
        public static bool IsSupportShockLostChannels(this MeasurementConfigType measureType) =>
            measureType == MeasurementConfigType.VCS_Shock || measureType == MeasurementConfigType.VCS_TTH || measureType == MeasurementConfigType.VCS_SRS
                || measureType == MeasurementConfigType.THV_Shock || measureType == MeasurementConfigType.THV_TTH || measureType == MeasurementConfigType.THV_SRS || measureType == MeasurementConfigType.VCS_EDR;

        public static bool IsEnterpriseRandomSystem(this MeasurementConfigType measureType) => measureType.IsRandomSysOrMIMORandom();

        /// <summary>
        /// Includes MDA_MIMO_NormalModes and the TCS types through IsSineSystem, but excludes
        /// MDA_MIMO_SSSine.
        /// </summary>
        public static bool IsEnterpriseSineSystem(this MeasurementConfigType measureType) => measureType.IsSineSysOrMIMOSine() && !measureType.IsMDAMIMOSine();

        /// <summary>
        /// The TDR/TWR types are left out here and are covered by IsEnterpriseTWRSystem instead.
        /// </summary>
        public static bool IsEnterpriseShockSystem(this MeasurementConfigType measureType) =>
            measureType.IsSTSOrShockOnRandom();

        public static bool IsEnterpriseTWRSystem(this MeasurementConfigType measureType) =>
            measureType.IsTWROrMIMOTWR();

        public static bool IsEnterpriseAcousticControlSystem(this MeasurementConfigType measureType) => measureType.IsAcousticControl();

        /// <summary>
        /// Four values: the VCS and THV members of sine and random.
        /// </summary>
        public static bool IsSupportCycleCountLimit(this MeasurementConfigType @this) =>
            @this.IsSine() || @this.IsRandom();
    }
}

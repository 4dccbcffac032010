/*
 * Describes one data-acquisition module as a serializable record: its part number, the measured
 * quantity and unit, input and output limits, a bandwidth, six spare integers and a fixed 47-float
 * parameter block. The one-argument UpdateConfig turns a module type into a default part number
 * and passes both to the two-argument overload. That overload writes type-wide values first and
 * then part-specific overrides, and falls back to Reset when the pair is not listed. Reset and
 * UpdateConfig leave the parameter block alone; only the constructor seeds it, and GetDSPStruct
 * copies it out with the part number. The first spare integer doubles as the sensor-connected flag
 * behind IsSensorConnected.
 */
using System;

namespace Common {
#pragma warning disable IDE1006
    /// <summary>
    /// All state lives in public fields, so callers can change limits or parameters directly
    /// without going through UpdateConfig. The attribute lets runtime serialization include every
    /// field, the array too.
    /// </summary>
    [Serializable]
    public class DAQModuleConfig {
        /// <summary>
        /// Assigned at the start of UpdateConfig, replaced with UnKnown by Reset, and read by
        /// IsTurnOn, IsSensorConnected and GetDSPStruct.
        /// </summary>
        public DAQPartNumber partNumber;
        /// <summary>
        /// Set together by UpdateConfig: quantity from the CommonConstant names and unit as a
        /// literal such as "mV" or "Ohm"; both are empty after construction or Reset.
        /// </summary>
        public string quantity;
        public string unit;
        /// <summary>
        /// Input and output limits are low/high pairs; for DAQ8B32 with part DAQ8B32_01 they become
        /// 4 to 20 in mA and 0 to 5.
        /// </summary>
        public float fInputRangeLow;
        public float fInputRangeHigh;
        public float fOutputLow;
        public float fOutputHigh;
        /// <summary>
        /// Set per module family: 3 for most types, 100 for DAQ8B39, DAQ8B42 and DAQ8B45, 1000 for
        /// DAQ8B40, DAQ8B41 and DAQ8B49, 8000 or 3000 for DAQ8B38, and 20000 for DAQ8B50 and
        /// DAQ8B51.
        /// </summary>
        public float fBandwidth;
        /// <summary>
        /// nReserved1 holds the sensor-connected flag, where nonzero means connected. The other
        /// five are only cleared by Reset, and nothing in this class reads them.
        /// </summary>
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        /// <summary>
        /// Field initializers run before this body, so fParameters already holds 47 zeros when the
        /// seeds below are written.
        /// </summary>
        public DAQModuleConfig() {
            quantity = unit = string.Empty;
            // Indices 14 to 16 are offsets 1 to 3 inside the block that starts at DStartIndex
            // (13).
            fParameters[14] = fParameters[15] = fParameters[16] = 1.0f;
            fParameters[StrainStartIndex] = 2f;
            // Index 27 is the slot right after StrainStartIndex (26).
            fParameters[27] = 0.3f;
            // 55000 is below 2^24, so the float holds it exactly.
            fParameters[ShuntResistorIndex] = 55000;
        }

        /// <summary>
        /// Layout of fParameters: indices 0 to 12 start at CStartIndex, and 13 to 25 start at
        /// DStartIndex (0 + CDLen). StrainStartIndex sits at 26 (13 + CDLen) and ShuntResistorIndex
        /// at 31; slots 32 to 46 have no name here. ParamLen also sets how many values GetDSPStruct
        /// copies.
        /// </summary>
        public const int ParamLen = 47;
        public const int CStartIndex = 0;
        public const int DStartIndex = 13;
        public const int CDLen = 13;
        public const int StrainStartIndex = 26;
        public const int ShuntResistorIndex = 31;

        /// <summary>
        /// Reset and UpdateConfig never touch this array, so its values outlive a change of module.
        /// A replacement array shorter than ParamLen makes the Array.Copy in GetDSPStruct throw.
        /// </summary>
        public float[] fParameters = new float[ParamLen];

        /// <summary>
        /// Enum.IsDefined rejects an integer cast to DAQPartNumber that names no member. DAQNA is
        /// then excluded, so any other named part counts as on.
        /// </summary>
        public bool IsTurnOn() {
            return Enum.IsDefined(typeof(DAQPartNumber), partNumber) && partNumber != DAQPartNumber.DAQNA;
        }

        /// <summary>
        /// The getter is false whenever the part is DAQNA, whatever nReserved1 holds.
        /// </summary>
        public bool IsSensorConnected {
            get {
                return (partNumber != DAQPartNumber.DAQNA) && (nReserved1 != 0);
            }
            set {
                // A write is dropped while the part is DAQNA, so the part number must be set
                // before the flag. Reset also clears the flag by zeroing nReserved1.
                if (partNumber != DAQPartNumber.DAQNA) {
                    nReserved1 = value ? 1 : 0;
                }
            }
        }

        /// <summary>
        /// Clears every scalar field but leaves fParameters as it is; partNumber becomes UnKnown,
        /// not DAQNA.
        /// </summary>
        public void Reset() {
            partNumber = DAQPartNumber.UnKnown;
            quantity = unit = string.Empty;
            fInputRangeHigh = fOutputHigh = fInputRangeLow = fOutputLow = fBandwidth = 0.0f;
            nReserved1 = nReserved2 = nReserved3 = nReserved4 = nReserved5 = nReserved6 = 0;
        }

        /// <summary>
        /// Picks a default part for the module type and delegates to the other overload; only None
        /// and DAQ8B37 are mapped by name.
        /// </summary>
        public void UpdateConfig (DAQModuleType moduleType) {
            DAQPartNumber partNo = DAQPartNumber.UnKnown;
            switch (moduleType) {
                // The two-argument overload has no None case, so this path ends in Reset.
                case DAQModuleType.None:
                    partNo = DAQPartNumber.UnKnown;
                    break;
                // Chooses the J part, which the overload sets to -100 to 760 C.
                case DAQModuleType.DAQ8B37:
                    partNo = DAQPartNumber.DAQ8B37J;
                    break;
                default:
                    // Casts the type's integer plus one, so a module type with value 5 becomes
                    // part value 6. If that part isn't listed under the type in the other
                    // overload, the call ends in Reset.
                    partNo = (DAQPartNumber)((int)moduleType+1);
                    break;
            }
            UpdateConfig(moduleType, partNo);
        }

        /// <summary>
        /// Writes partNumber, then the type's shared values, then the part's overrides. Fields that
        /// a branch doesn't assign keep their old values, but each listed part leaves all five
        /// limit and bandwidth fields set, plus quantity and unit. The spare integers, and with
        /// them the sensor flag, are untouched when the part is listed and cleared on any fallback
        /// to Reset.
        /// </summary>
        public void UpdateConfig(DAQModuleType moduleType, DAQPartNumber partNo) {
            // Assigned before the switch so that listed parts keep it; every Reset fallback below
            // overwrites it with UnKnown.
            partNumber = partNo;
            switch (moduleType) {
                // Example: DAQ8B30 with DAQ8B30_02 gives -50 to 50 mV in, -5 to 5 out, and
                // bandwidth 3.
                case DAQModuleType.DAQ8B30:
                    fBandwidth = 3.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "mV";
                    // The inner switch chooses only the input range; output and bandwidth come
                    // from the lines above it.
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B30_01:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B30_02:
                            fInputRangeLow = -50.0f;
                            fInputRangeHigh = 50.0f;
                            break;
                        case DAQPartNumber.DAQ8B30_03:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 100.0f;
                            break;
                        // An unlisted part ends here. Reset wipes the type values just written and
                        // the part number set at the top of the method. The same fallback closes
                        // every inner switch.
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B31:
                    fBandwidth = 3.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "V";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B31_01:
                            fInputRangeLow = -1.0f;
                            fInputRangeHigh = 1.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_02:
                            fInputRangeLow = -5.0f;
                            fInputRangeHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_03:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        // Parts 04, 05, 06, 08, 10 and 13 repeat the input range of a sibling (01,
                        // 02, 03, 07, 09, 12) but raise the output low from -5 to 0, giving 0 to
                        // 5.
                        case DAQPartNumber.DAQ8B31_04:
                            fInputRangeLow = -1.0f;
                            fInputRangeHigh = 1.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_05:
                            fInputRangeLow = -5.0f;
                            fInputRangeHigh = 5.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_06:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_07:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_08:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_09:
                            fInputRangeLow = -40.0f;
                            fInputRangeHigh = 40.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_10:
                            fInputRangeLow = -40.0f;
                            fInputRangeHigh = 40.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_12:
                            fInputRangeLow = -60.0f;
                            fInputRangeHigh = 60.0f;
                            break;
                        case DAQPartNumber.DAQ8B31_13:
                            fInputRangeLow = -60.0f;
                            fInputRangeHigh = 60.0f;
                            fOutputLow = 0.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                // The input high is fixed at 20 mA; _01 starts the range at 4 and _02 at 0.
                case DAQModuleType.DAQ8B32:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeHigh = 20.0f;
                    quantity = CommonConstant.WellKnownCurrent;
                    unit = "mA";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B32_01:
                            fInputRangeLow = 4.0f;
                            break;
                        case DAQPartNumber.DAQ8B32_02:
                            fInputRangeLow = 0.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B33:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 0.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "V";
                    // Defaults to a range from 0 V up to a per-part top. _01 switches the unit to
                    // mV with a high of 100, and _06 switches the quantity to current in A with a
                    // high of 1.
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B33_01:
                            unit = "mV";
                            fInputRangeHigh = 100.0f;
                            break;
                        case DAQPartNumber.DAQ8B33_02:
                            fInputRangeHigh = 1.0f;
                            break;
                        case DAQPartNumber.DAQ8B33_03:
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B33_04:
                            fInputRangeHigh = 150.0f;
                            break;
                        case DAQPartNumber.DAQ8B33_05:
                            fInputRangeHigh = 300.0f;
                            break;
                        case DAQPartNumber.DAQ8B33_06:
                            quantity = CommonConstant.WellKnownCurrent;
                            unit = "A";
                            fInputRangeHigh = 1.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B34:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 0.0f;
                    fInputRangeHigh = 100.0f;
                    quantity = CommonConstant.WellKnownTemperature;
                    unit = "C";
                    // The type sets 0 to 100 C. _01 lowers the start to -100, _02 keeps 0 to 100,
                    // and _03 and _04 raise the top to 200 and 600.
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B34_01:
                            fInputRangeLow = -100.0f;
                            break;
                        case DAQPartNumber.DAQ8B34_02:
                            fInputRangeHigh = 100.0f;
                            break;
                        case DAQPartNumber.DAQ8B34_03:
                            fInputRangeHigh = 200.0f;
                            break;
                        case DAQPartNumber.DAQ8B34_04:
                            fInputRangeHigh = 600.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                // Same temperature table as DAQ8B34, part for part.
                case DAQModuleType.DAQ8B35:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 0.0f;
                    fInputRangeHigh = 100.0f;
                    quantity = CommonConstant.WellKnownTemperature;
                    unit = "C";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B35_01:
                            fInputRangeLow = -100.0f;
                            break;
                        case DAQPartNumber.DAQ8B35_02:
                            fInputRangeHigh = 100.0f;
                            break;
                        case DAQPartNumber.DAQ8B35_03:
                            fInputRangeHigh = 200.0f;
                            break;
                        case DAQPartNumber.DAQ8B35_04:
                            fInputRangeHigh = 600.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B36:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 0.0f;
                    quantity = CommonConstant.WellKnownResistance;
                    unit = "Ohm";
                    // Resistance starts at 0 Ohm; the parts only choose the top, from 100 up to
                    // 10000.
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B36_01:
                            fInputRangeHigh = 100.0f;
                            break;
                        case DAQPartNumber.DAQ8B36_02:
                            fInputRangeHigh = 500.0f;
                            break;
                        case DAQPartNumber.DAQ8B36_03:
                            fInputRangeHigh = 1000.0f;
                            break;
                        case DAQPartNumber.DAQ8B36_04:
                            fInputRangeHigh = 10000.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B37:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownTemperature;
                    unit = "C";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B37J:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 760.0f;
                            break;
                        case DAQPartNumber.DAQ8B37K:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 1350.0f;
                            break;
                        // R and S share one range, 0 to 1750 C.
                        case DAQPartNumber.DAQ8B37R:
                        case DAQPartNumber.DAQ8B37S:
                            fInputRangeLow = 0.0f;
                            fInputRangeHigh = 1750.0f;
                            break;
                        case DAQPartNumber.DAQ8B37T:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 400.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;

                case DAQModuleType.DAQ8B38:
                    // Bandwidth is 8000 for the 0x parts and 3000 for the 3x parts, which
                    // otherwise share their sibling's range.
                    fBandwidth = 8000.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "mV";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B38_01:
                        case DAQPartNumber.DAQ8B38_31:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            // For DAQ8B38_31 the shared case gives -10 to 10 mV, and then the
                            // bandwidth drops from 8000 to 3000.
                            if (partNo == DAQPartNumber.DAQ8B38_31) {
                                fBandwidth = 3000.0f;
                            }
                            break;
                        case DAQPartNumber.DAQ8B38_02:
                        case DAQPartNumber.DAQ8B38_32:
                            fInputRangeLow = -30.0f;
                            fInputRangeHigh = 30.0f;
                            if (partNo == DAQPartNumber.DAQ8B38_32) {
                                fBandwidth = 3000.0f;
                            }
                            break;
                        case DAQPartNumber.DAQ8B38_05:
                        case DAQPartNumber.DAQ8B38_35:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            if (partNo == DAQPartNumber.DAQ8B38_35) {
                                fBandwidth = 3000.0f;
                            }
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B39:
                    // Here the output high is 20 and the input defaults to -5 to 5 V, and each
                    // part picks the output low. DAQ8B39_01 ends at 0 to 5 V in and 4 to 20 out;
                    // DAQ8B39_07 ends at -5 to 5 in and -20 to 20 out.
                    fBandwidth = 100.0f;
                    fOutputHigh = 20.0f;
                    fInputRangeLow = -5.0f;
                    fInputRangeHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "V";

                    switch (partNo) {
                        case DAQPartNumber.DAQ8B39_01:
                            fInputRangeLow = 0f;
                            fOutputLow = 4f;
                            break;
                        case DAQPartNumber.DAQ8B39_02:
                            fOutputLow = 4f;
                            break;
                        case DAQPartNumber.DAQ8B39_03:
                            fInputRangeLow = 0f;
                            fOutputLow = 0f;
                            break;
                        case DAQPartNumber.DAQ8B39_04:
                            fOutputLow = 0f;
                            break;
                        case DAQPartNumber.DAQ8B39_07:
                            fOutputLow = -20f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B40:
                    // Same mV ranges as DAQ8B30, with bandwidth 1000.
                    fBandwidth = 1000.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "mV";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B40_01:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B40_02:
                            fInputRangeLow = -50.0f;
                            fInputRangeHigh = 50.0f;
                            break;
                        case DAQPartNumber.DAQ8B40_03:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 100.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B41:
                    // Same part table as DAQ8B31, with bandwidth 1000.
                    fBandwidth = 1000.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "V";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B41_01:
                            fInputRangeLow = -1.0f;
                            fInputRangeHigh = 1.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_02:
                            fInputRangeLow = -5.0f;
                            fInputRangeHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_03:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_04:
                            fInputRangeLow = -1.0f;
                            fInputRangeHigh = 1.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_05:
                            fInputRangeLow = -5.0f;
                            fInputRangeHigh = 5.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_06:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_07:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_08:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_09:
                            fInputRangeLow = -40.0f;
                            fInputRangeHigh = 40.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_10:
                            fInputRangeLow = -40.0f;
                            fInputRangeHigh = 40.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_12:
                            fInputRangeLow = -60.0f;
                            fInputRangeHigh = 60.0f;
                            break;
                        case DAQPartNumber.DAQ8B41_13:
                            fInputRangeLow = -60.0f;
                            fInputRangeHigh = 60.0f;
                            fOutputLow = 0.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B42:
                    // The type values already describe 4 to 20 mA in and 0 to 5 out, so _01 needs
                    // no overrides; its empty case keeps it from reaching Reset. _02 raises the
                    // output low to 1.
                    fBandwidth = 100.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 4.0f;
                    fInputRangeHigh = 20.0f;
                    quantity = CommonConstant.WellKnownCurrent;
                    unit = "mA";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B42_01:
                            break;
                        case DAQPartNumber.DAQ8B42_02:
                            fOutputLow = 1.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B45:
                    // The unit defaults to kHZ with a low of 0. _01 uses Hz with a high of 500
                    // instead, while _02 to _08 run up to tops from 1 to 100 in kHZ.
                    fBandwidth = 100.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 0.0f;
                    quantity = CommonConstant.WellKnownFrequency;
                    unit = "kHZ";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B45_01:
                            fInputRangeHigh = 500.0f;
                            unit = "Hz";
                            break;
                        case DAQPartNumber.DAQ8B45_02:
                            fInputRangeHigh = 1.0f;
                            break;
                        case DAQPartNumber.DAQ8B45_03:
                            fInputRangeHigh = 2.5f;
                            break;
                        case DAQPartNumber.DAQ8B45_04:
                            fInputRangeHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B45_05:
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B45_06:
                            fInputRangeHigh = 25.0f;
                            break;
                        case DAQPartNumber.DAQ8B45_07:
                            fInputRangeHigh = 50.0f;
                            break;
                        case DAQPartNumber.DAQ8B45_08:
                            fInputRangeHigh = 100.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B47:
                    fBandwidth = 3.0f;
                    fOutputLow = 0.0f;
                    fOutputHigh = 5.0f;
                    fInputRangeLow = 0.0f;
                    quantity = CommonConstant.WellKnownTemperature;
                    unit = "C";
                    // The input low is 0 unless a part lowers it to -100, as J_02, J_12, K_13 and
                    // T_06 do. Otherwise the J, K and T parts differ only in the top, which ranges
                    // from 200 to 1350.
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B47J_01:
                            fInputRangeHigh = 760.0f;
                            break;
                        case DAQPartNumber.DAQ8B47J_02:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 300.0f;
                            break;
                        case DAQPartNumber.DAQ8B47J_03:
                            fInputRangeHigh = 500.0f;
                            break;
                        case DAQPartNumber.DAQ8B47J_12:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 760.0f;
                            break;
                        case DAQPartNumber.DAQ8B47K_04:
                            fInputRangeHigh = 1000.0f;
                            break;
                        case DAQPartNumber.DAQ8B47K_05:
                            fInputRangeHigh = 500.0f;
                            break;
                        case DAQPartNumber.DAQ8B47K_13:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 1350.0f;
                            break;
                        case DAQPartNumber.DAQ8B47K_14:
                            fInputRangeHigh = 1200.0f;
                            break;
                        case DAQPartNumber.DAQ8B47T_06:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 400.0f;
                            break;
                        case DAQPartNumber.DAQ8B47T_07:
                            fInputRangeHigh = 200.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;

                case DAQModuleType.DAQ8B49:
                    // Type values are -5 to 5 V in and -10 to 10 out, and _07 keeps them through
                    // its empty case. The other parts override input, output or both; for example,
                    // _04 gives 0 to 10 in with -10 to 10 out.
                    fBandwidth = 1000.0f;
                    fOutputLow = -10.0f;
                    fOutputHigh = 10.0f;
                    fInputRangeLow = -5.0f;
                    fInputRangeHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "V";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B49_01:
                            fInputRangeLow = 0.0f;
                            fOutputLow = -5.0f;
                            fOutputHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B49_02:
                            fOutputLow = -5.0f;
                            fOutputHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B49_03:
                            fOutputLow = 0.0f;
                            fOutputHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B49_04:
                            fInputRangeLow = 0.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B49_05:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B49_06:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B49_07:
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B50:
                    // The widest bandwidth here, 20000; the parts give -20, -50 or -100 up to the
                    // matching positive value in mV.
                    fBandwidth = 20000.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "mV";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B50_01:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            break;
                        case DAQPartNumber.DAQ8B50_02:
                            fInputRangeLow = -50.0f;
                            fInputRangeHigh = 50.0f;
                            break;
                        case DAQPartNumber.DAQ8B50_03:
                            fInputRangeLow = -100.0f;
                            fInputRangeHigh = 100.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                case DAQModuleType.DAQ8B51:
                    // Same part table as DAQ8B31 and DAQ8B41, with bandwidth 20000.
                    fBandwidth = 20000.0f;
                    fOutputLow = -5.0f;
                    fOutputHigh = 5.0f;
                    quantity = CommonConstant.WellKnownVoltage;
                    unit = "V";
                    switch (partNo) {
                        case DAQPartNumber.DAQ8B51_01:
                            fInputRangeLow = -1.0f;
                            fInputRangeHigh = 1.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_02:
                            fInputRangeLow = -5.0f;
                            fInputRangeHigh = 5.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_03:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_04:
                            fInputRangeLow = -1.0f;
                            fInputRangeHigh = 1.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_05:
                            fInputRangeLow = -5.0f;
                            fInputRangeHigh = 5.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_06:
                            fInputRangeLow = -10.0f;
                            fInputRangeHigh = 10.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_07:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_08:
                            fInputRangeLow = -20.0f;
                            fInputRangeHigh = 20.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_09:
                            fInputRangeLow = -40.0f;
                            fInputRangeHigh = 40.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_10:
                            fInputRangeLow = -40.0f;
                            fInputRangeHigh = 40.0f;
                            fOutputLow = 0.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_12:
                            fInputRangeLow = -60.0f;
                            fInputRangeHigh = 60.0f;
                            break;
                        case DAQPartNumber.DAQ8B51_13:
                            fInputRangeLow = -60.0f;
                            fInputRangeHigh = 60.0f;
                            fOutputLow = 0.0f;
                            break;
                        default:
                            Reset();
                            break;
                    }
                    break;
                // The partNo argument has no effect here: Reset clears everything, and the part
                // then becomes DAQNA.
                case DAQModuleType.DAQRegular:
                    Reset();
                    partNumber = DAQPartNumber.DAQNA;
                    IsSensorConnected = true;
                    break;
                // Unlisted module types, None included, end in Reset.
                default:
                    Reset();
                    break;
            }
        }

        /// <summary>
        /// Packs partNumber and the whole parameter block into a new DAQModuleConfigDSP; the
        /// limits, bandwidth, spare integers and strings are not carried over.
        /// </summary>
        public DAQModuleConfigDSP GetDSPStruct() {
            DAQModuleConfigDSP dspConfig = new DAQModuleConfigDSP();
#pragma warning disable IDE1006
            dspConfig.partNumber = this.partNumber;
#pragma warning restore IDE1006
            // Copies ParamLen values element by element, so dspConfig.parameters must already
            // exist with at least 47 slots, or Array.Copy throws.
            Array.Copy(fParameters, dspConfig.parameters, ParamLen);
            return dspConfig;
        }
    }
}
#pragma warning restore IDE1006

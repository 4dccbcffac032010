/*
 * Describes three host configurations as plain structs. Each struct groups named signal sources of
 * type DataSourceBasicAtrribute with one block of scalar test parameters. The signal groups differ
 * between them: the first struct has four sources per group plus 17 virtual inputs, while the Ex
 * and Vib structs have eight per group, with 29 and 10 entries in their h groups. Each struct
 * exposes Outputs, a read-only view that puts a fixed subset of its t, f, b and h fields into a
 * newly built SortedDictionary keyed from 0 upward. Callers can then walk output channels by index
 * instead of by field name.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Smallest of the three layouts, with four sources per group and 17 virtual inputs; its
    /// Outputs view yields 29 entries with keys 0 to 28.
    /// </summary>
    public struct HaltHassModuleHostAttribute
    {
        /// <summary>
        /// Like the virtual inputs and the hist group below, these sources never appear in Outputs,
        /// so code that walks Outputs will not see them.
        /// </summary>
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;
        public DataSourceBasicAtrribute inputSignal4;

        /// <summary>
        /// Seventeen virtual inputs, a group the Ex and Vib structs do not have; none of them is
        /// mapped into Outputs.
        /// </summary>
        public DataSourceBasicAtrribute vituralInputSignal1;
        public DataSourceBasicAtrribute vituralInputSignal2;
        public DataSourceBasicAtrribute vituralInputSignal3;
        public DataSourceBasicAtrribute vituralInputSignal4;
        public DataSourceBasicAtrribute vituralInputSignal5;
        public DataSourceBasicAtrribute vituralInputSignal6;
        public DataSourceBasicAtrribute vituralInputSignal7;
        public DataSourceBasicAtrribute vituralInputSignal8;
        public DataSourceBasicAtrribute vituralInputSignal9;
        public DataSourceBasicAtrribute vituralInputSignal10;
        public DataSourceBasicAtrribute vituralInputSignal11;
        public DataSourceBasicAtrribute vituralInputSignal12;
        public DataSourceBasicAtrribute vituralInputSignal13;
        public DataSourceBasicAtrribute vituralInputSignal14;
        public DataSourceBasicAtrribute vituralInputSignal15;
        public DataSourceBasicAtrribute vituralInputSignal16;
        public DataSourceBasicAtrribute vituralInputSignal17;

        /// <summary>
        /// The t, f and b groups each enter Outputs in full and in that order, taking keys 0-3, 4-7
        /// and 8-11 respectively.
        /// </summary>
        public DataSourceBasicAtrribute input_t1;
        public DataSourceBasicAtrribute input_t2;
        public DataSourceBasicAtrribute input_t3;
        public DataSourceBasicAtrribute input_t4;

        public DataSourceBasicAtrribute input_f1;
        public DataSourceBasicAtrribute input_f2;
        public DataSourceBasicAtrribute input_f3;
        public DataSourceBasicAtrribute input_f4;

        /// <summary>
        /// Histogram sources are held for the caller only; Outputs skips them, so its keys jump
        /// straight from the f group to the b group.
        /// </summary>
        public DataSourceBasicAtrribute input_hist1;
        public DataSourceBasicAtrribute input_hist2;
        public DataSourceBasicAtrribute input_hist3;
        public DataSourceBasicAtrribute input_hist4;

        public DataSourceBasicAtrribute input_b1;
        public DataSourceBasicAtrribute input_b2;
        public DataSourceBasicAtrribute input_b3;
        public DataSourceBasicAtrribute input_b4;

        /// <summary>
        /// h5 to h14 are declared ahead of h1 to h4, but Outputs orders the h group by number, not
        /// by declaration: h1 gets key 12, h5 gets key 16 and h14 gets key 25.
        /// </summary>
        public DataSourceBasicAtrribute input_h5;
        public DataSourceBasicAtrribute input_h6;
        public DataSourceBasicAtrribute input_h7;
        public DataSourceBasicAtrribute input_h8;
        public DataSourceBasicAtrribute input_h9;
        public DataSourceBasicAtrribute input_h10;
        public DataSourceBasicAtrribute input_h11;
        public DataSourceBasicAtrribute input_h12;
        public DataSourceBasicAtrribute input_h13;
        public DataSourceBasicAtrribute input_h14;

        /// <summary>
        /// Together with h5-h14 these complete h1 to h17; h15 to h17 take the last keys, 26 to 28.
        /// </summary>
        public DataSourceBasicAtrribute input_h1;
        public DataSourceBasicAtrribute input_h2;
        public DataSourceBasicAtrribute input_h3;
        public DataSourceBasicAtrribute input_h4;
        public DataSourceBasicAtrribute input_h15;
        public DataSourceBasicAtrribute input_h16;
        public DataSourceBasicAtrribute input_h17;

        /// <summary>
        /// The scalar parameters from here to nRefChannel are identical, name for name and in
        /// order, in all three structs of this file; a field added to one is not picked up by the
        /// others or by Outputs.
        /// </summary>
        public int nBlockSize;
        public float fSamplingRate;
        public int nAveragNum;

        public float fDriveLimit;
        public float fAbortSensitivity;
        public int nOverlapRatio;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;

        /// <summary>
        /// Level change and frequency change each come as a rate and an increment, both floats,
        /// while the mode-like members between them are ints.
        /// </summary>
        public float fAbortRate;
        public float fLevelChangeRate;
        public float fLevelChangeInc;
        public int nResumeFromAbort;
        public int nFloatProfile;
        public int nLevelChangeType;
        public float fFreqChangeRate;
        public float fFreqChangeInc;
        public int nReserved8;
        public int nReserved9;

        public float fOutputAbortLineTime;
        public float fRMSChangeLow;
        public float fRMSChangeHigh;
        public int nPreTestRampRate;
        public int nPreTestMethod;
        public int nReserved18;
        public int nReserved19;
        public int nReserved20;

        public int nSlewRateType;
        public float fSlewRate;
        public int nFilterType;
        public float fBandWidth;
        public float fLowFreq;
        public float fHighFreq;
        public int nReserved29;
        public int nReserved30;
        public int nReserved31;
        public int nReserved32;
        public int nReserved33;
        public int nReserved34;
        public int nReserved35;
        public int nReserved36;

        /// <summary>
        /// Over, under and delay limits, plus step and manual slopes, come in VIB, TEM and HUM
        /// triples; the delays are ints while the limits and slopes are floats.
        /// </summary>
        public int nSinePretestBlockSize;
        public float limit_Over_VIB;
        public float limit_Over_TEM;
        public float limit_Over_HUM;
        public float limit_Under_VIB;
        public float limit_Under_TEM;
        public float limit_Under_HUM;
        public int limit_Delayed_VIB;
        public int limit_Delayed_TEM;
        public int limit_Delayed_HUM;
        public float slope_Step_VIB;
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_VIB;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;

        public int dRMSMode;
        public float fMaxFrequency;
        public float fMinFrequency;
        public float fZone1HeatStart;
        public float fZone1HeatEnd;
        public float fZone1HeatP;
        public float fZone1HeatI;
        public float fZone1HeatD;

        public float fZone1CoolStart;
        public float fZone1CoolEnd;
        public float fZone1CoolP;
        public float fZone1CoolI;
        public float fZone1CoolD;
        public int nControlInterval;
        public int nByValueOrRate;
        public int nDualValue;
        public int nCoolType;
        public float fTempEverySec;

        public float fMaxPreTestValue;
        /// <summary>
        /// Despite its f prefix this field is an int, unlike fMaxPreTestValue beside it.
        /// </summary>
        public int fPreTestRate;
        public float fVibCtrlP;
        public float fVibCtrlI;
        public float fVibCtrlD;
        public int nPIDCtrlForVib;
        public int nControlStrategy;
        public int nRefChannel;

        /// <summary>
        /// Built anew on every read: a fresh SortedDictionary is filled from the current field
        /// values and returned. Each call allocates, and replacing an entry in the returned
        /// dictionary does not change the struct's field.
        /// </summary>
        public SortedDictionary<int, DataSourceBasicAtrribute> Outputs
        {
            get
            {
                // Being a SortedDictionary, the result enumerates in ascending key order whatever
                // order entries are added, and looking up a key that was never added through the
                // indexer throws KeyNotFoundException.
                SortedDictionary<int, DataSourceBasicAtrribute> outputs = new SortedDictionary<int, DataSourceBasicAtrribute>();
                // Keys are assigned by post-increment, so the first entry gets 0 and each later
                // one the next integer; the order of the assignment lines alone decides which
                // field gets which key, and inserting a line shifts every key after it.
                int index = 0;
                outputs[index++] = input_t1;
                outputs[index++] = input_t2;
                outputs[index++] = input_t3;
                outputs[index++] = input_t4;
                outputs[index++] = input_f1;
                outputs[index++] = input_f2;
                outputs[index++] = input_f3;
                outputs[index++] = input_f4;
                outputs[index++] = input_b1;
                outputs[index++] = input_b2;
                outputs[index++] = input_b3;
                outputs[index++] = input_b4;
                // The h group starts at key 12, right after b4 at key 11.
                outputs[index++] = input_h1;
                outputs[index++] = input_h2;
                outputs[index++] = input_h3;
                outputs[index++] = input_h4;
                outputs[index++] = input_h5;
                outputs[index++] = input_h6;
                outputs[index++] = input_h7;
                outputs[index++] = input_h8;
                outputs[index++] = input_h9;
                outputs[index++] = input_h10;
                outputs[index++] = input_h11;
                outputs[index++] = input_h12;
                outputs[index++] = input_h13;
                outputs[index++] = input_h14;
                outputs[index++] = input_h15;
                outputs[index++] = input_h16;
                outputs[index++] = input_h17;
                // Returns with index at 29, one past the last key of 28; since the keys are unique
                // and consecutive, no entry is overwritten.
                return outputs;
            }
        }
    }

    /// <summary>
    /// Wider layout with eight sources in each of the input, t, f, hist and b groups and 29 h
    /// sources, but its Outputs view still yields the same 29 entries as the smaller struct, with
    /// keys 0 to 28.
    /// </summary>
    public struct HaltHassModuleHostAttributeEx
    {
        /// <summary>
        /// Eight input sources, none of which is mapped into Outputs.
        /// </summary>
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;
        public DataSourceBasicAtrribute inputSignal4;
        public DataSourceBasicAtrribute inputSignal5;
        public DataSourceBasicAtrribute inputSignal6;
        public DataSourceBasicAtrribute inputSignal7;
        public DataSourceBasicAtrribute inputSignal8;

        /// <summary>
        /// Only t1 to t4, f1 to f4 and b1 to b4 reach Outputs; the fifth to eighth member of each
        /// group and the whole hist group are held here but not returned there.
        /// </summary>
        public DataSourceBasicAtrribute input_t1;
        public DataSourceBasicAtrribute input_t2;
        public DataSourceBasicAtrribute input_t3;
        public DataSourceBasicAtrribute input_t4;
        public DataSourceBasicAtrribute input_t5;
        public DataSourceBasicAtrribute input_t6;
        public DataSourceBasicAtrribute input_t7;
        public DataSourceBasicAtrribute input_t8;

        public DataSourceBasicAtrribute input_f1;
        public DataSourceBasicAtrribute input_f2;
        public DataSourceBasicAtrribute input_f3;
        public DataSourceBasicAtrribute input_f4;
        public DataSourceBasicAtrribute input_f5;
        public DataSourceBasicAtrribute input_f6;
        public DataSourceBasicAtrribute input_f7;
        public DataSourceBasicAtrribute input_f8;

        public DataSourceBasicAtrribute input_hist1;
        public DataSourceBasicAtrribute input_hist2;
        public DataSourceBasicAtrribute input_hist3;
        public DataSourceBasicAtrribute input_hist4;
        public DataSourceBasicAtrribute input_hist5;
        public DataSourceBasicAtrribute input_hist6;
        public DataSourceBasicAtrribute input_hist7;
        public DataSourceBasicAtrribute input_hist8;

        public DataSourceBasicAtrribute input_b1;
        public DataSourceBasicAtrribute input_b2;
        public DataSourceBasicAtrribute input_b3;
        public DataSourceBasicAtrribute input_b4;
        public DataSourceBasicAtrribute input_b5;
        public DataSourceBasicAtrribute input_b6;
        public DataSourceBasicAtrribute input_b7;
        public DataSourceBasicAtrribute input_b8;

        /// <summary>
        /// Declared before h1 to h8; of h9 to h26, only h9 to h17 are placed in Outputs, at keys 20
        /// to 28.
        /// </summary>
        public DataSourceBasicAtrribute input_h9;
        public DataSourceBasicAtrribute input_h10;
        public DataSourceBasicAtrribute input_h11;
        public DataSourceBasicAtrribute input_h12;
        public DataSourceBasicAtrribute input_h13;
        public DataSourceBasicAtrribute input_h14;
        public DataSourceBasicAtrribute input_h15;
        public DataSourceBasicAtrribute input_h16;
        public DataSourceBasicAtrribute input_h17;
        public DataSourceBasicAtrribute input_h18;
        public DataSourceBasicAtrribute input_h19;
        public DataSourceBasicAtrribute input_h20;
        public DataSourceBasicAtrribute input_h21;
        public DataSourceBasicAtrribute input_h22;
        public DataSourceBasicAtrribute input_h23;
        public DataSourceBasicAtrribute input_h24;
        public DataSourceBasicAtrribute input_h25;
        public DataSourceBasicAtrribute input_h26;

        /// <summary>
        /// h1 to h8 take keys 12 to 19 in Outputs; h27 to h29 are not included.
        /// </summary>
        public DataSourceBasicAtrribute input_h1;
        public DataSourceBasicAtrribute input_h2;
        public DataSourceBasicAtrribute input_h3;
        public DataSourceBasicAtrribute input_h4;
        public DataSourceBasicAtrribute input_h5;
        public DataSourceBasicAtrribute input_h6;
        public DataSourceBasicAtrribute input_h7;
        public DataSourceBasicAtrribute input_h8;
        public DataSourceBasicAtrribute input_h27;
        public DataSourceBasicAtrribute input_h28;
        public DataSourceBasicAtrribute input_h29;

        public int nBlockSize;
        public float fSamplingRate;
        public int nAveragNum;

        public float fDriveLimit;
        public float fAbortSensitivity;
        public int nOverlapRatio;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;

        public float fAbortRate;
        public float fLevelChangeRate;
        public float fLevelChangeInc;
        public int nResumeFromAbort;
        public int nFloatProfile;
        public int nLevelChangeType;
        public float fFreqChangeRate;
        public float fFreqChangeInc;
        public int nReserved8;
        public int nReserved9;

        public float fOutputAbortLineTime;
        public float fRMSChangeLow;
        public float fRMSChangeHigh;
        public int nPreTestRampRate;
        public int nPreTestMethod;
        public int nReserved18;
        public int nReserved19;
        public int nReserved20;

        public int nSlewRateType;
        public float fSlewRate;
        public int nFilterType;
        public float fBandWidth;
        public float fLowFreq;
        public float fHighFreq;
        public int nReserved29;
        public int nReserved30;
        public int nReserved31;
        public int nReserved32;
        public int nReserved33;
        public int nReserved34;
        public int nReserved35;
        public int nReserved36;

        public int nSinePretestBlockSize;
        public float limit_Over_VIB;
        public float limit_Over_TEM;
        public float limit_Over_HUM;
        public float limit_Under_VIB;
        public float limit_Under_TEM;
        public float limit_Under_HUM;
        public int limit_Delayed_VIB;
        public int limit_Delayed_TEM;
        public int limit_Delayed_HUM;
        public float slope_Step_VIB;
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_VIB;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;

        public int dRMSMode;
        public float fMaxFrequency;
        public float fMinFrequency;
        public float fZone1HeatStart;
        public float fZone1HeatEnd;
        public float fZone1HeatP;
        public float fZone1HeatI;
        public float fZone1HeatD;

        public float fZone1CoolStart;
        public float fZone1CoolEnd;
        public float fZone1CoolP;
        public float fZone1CoolI;
        public float fZone1CoolD;
        public int nControlInterval;
        public int nByValueOrRate;
        public int nDualValue;
        public int nCoolType;
        public float fTempEverySec;

        public float fMaxPreTestValue;
        public int fPreTestRate;
        public float fVibCtrlP;
        public float fVibCtrlI;
        public float fVibCtrlD;
        public int nPIDCtrlForVib;
        public int nControlStrategy;
        public int nRefChannel;

        /// <summary>
        /// Same construction and same 29 keys as HaltHassModuleHostAttribute.Outputs, so code
        /// indexing either view by key sees the same field names at the same numbers; for example,
        /// key 15 is input_h4 in both.
        /// </summary>
        public SortedDictionary<int, DataSourceBasicAtrribute> Outputs
        {
            get
            {
                SortedDictionary<int, DataSourceBasicAtrribute> outputs = new SortedDictionary<int, DataSourceBasicAtrribute>();
                int index = 0;
                outputs[index++] = input_t1;
                outputs[index++] = input_t2;
                outputs[index++] = input_t3;
                outputs[index++] = input_t4;
                outputs[index++] = input_f1;
                outputs[index++] = input_f2;
                outputs[index++] = input_f3;
                outputs[index++] = input_f4;
                outputs[index++] = input_b1;
                outputs[index++] = input_b2;
                outputs[index++] = input_b3;
                outputs[index++] = input_b4;
                outputs[index++] = input_h1;
                outputs[index++] = input_h2;
                outputs[index++] = input_h3;
                outputs[index++] = input_h4;
                outputs[index++] = input_h5;
                outputs[index++] = input_h6;
                outputs[index++] = input_h7;
                outputs[index++] = input_h8;
                outputs[index++] = input_h9;
                outputs[index++] = input_h10;
                outputs[index++] = input_h11;
                outputs[index++] = input_h12;
                outputs[index++] = input_h13;
                outputs[index++] = input_h14;
                outputs[index++] = input_h15;
                outputs[index++] = input_h16;
                outputs[index++] = input_h17;
                // index ends at 29; adding outputs means adding lines above, since keys follow
                // line order.
                return outputs;
            }
        }
    }

    /// <summary>
    /// Its signal fields match HaltHassModuleHostVib name for name, with eight sources per group
    /// and ten in the h group, but here they are held as DataSourceBasicAtrribute rather than as
    /// ints. Its scalar block is the one shared with the other two structs in this file, not
    /// HaltHassModuleHostVib's.
    /// </summary>
    public struct HaltHassModuleHostAttributeVib
    {
        /// <summary>
        /// The eight inputs, like the hist group, are kept out of Outputs.
        /// </summary>
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;
        public DataSourceBasicAtrribute inputSignal4;
        public DataSourceBasicAtrribute inputSignal5;
        public DataSourceBasicAtrribute inputSignal6;
        public DataSourceBasicAtrribute inputSignal7;
        public DataSourceBasicAtrribute inputSignal8;

        public DataSourceBasicAtrribute input_t1;
        public DataSourceBasicAtrribute input_t2;
        public DataSourceBasicAtrribute input_t3;
        public DataSourceBasicAtrribute input_t4;
        public DataSourceBasicAtrribute input_t5;
        public DataSourceBasicAtrribute input_t6;
        public DataSourceBasicAtrribute input_t7;
        public DataSourceBasicAtrribute input_t8;

        public DataSourceBasicAtrribute input_f1;
        public DataSourceBasicAtrribute input_f2;
        public DataSourceBasicAtrribute input_f3;
        public DataSourceBasicAtrribute input_f4;
        public DataSourceBasicAtrribute input_f5;
        public DataSourceBasicAtrribute input_f6;
        public DataSourceBasicAtrribute input_f7;
        public DataSourceBasicAtrribute input_f8;

        public DataSourceBasicAtrribute input_hist1;
        public DataSourceBasicAtrribute input_hist2;
        public DataSourceBasicAtrribute input_hist3;
        public DataSourceBasicAtrribute input_hist4;
        public DataSourceBasicAtrribute input_hist5;
        public DataSourceBasicAtrribute input_hist6;
        public DataSourceBasicAtrribute input_hist7;
        public DataSourceBasicAtrribute input_hist8;

        public DataSourceBasicAtrribute input_b1;
        public DataSourceBasicAtrribute input_b2;
        public DataSourceBasicAtrribute input_b3;
        public DataSourceBasicAtrribute input_b4;
        public DataSourceBasicAtrribute input_b5;
        public DataSourceBasicAtrribute input_b6;
        public DataSourceBasicAtrribute input_b7;
        public DataSourceBasicAtrribute input_b8;

        /// <summary>
        /// Only h1 to h8 enter Outputs, at keys 12 to 19; h9 and h10 do not.
        /// </summary>
        public DataSourceBasicAtrribute input_h1;
        public DataSourceBasicAtrribute input_h2;
        public DataSourceBasicAtrribute input_h3;
        public DataSourceBasicAtrribute input_h4;
        public DataSourceBasicAtrribute input_h5;
        public DataSourceBasicAtrribute input_h6;
        public DataSourceBasicAtrribute input_h7;
        public DataSourceBasicAtrribute input_h8;
        public DataSourceBasicAtrribute input_h9;
        public DataSourceBasicAtrribute input_h10;

        public int nBlockSize;
        public float fSamplingRate;
        public int nAveragNum;

        public float fDriveLimit;
        public float fAbortSensitivity;
        public int nOverlapRatio;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;

        public float fAbortRate;
        public float fLevelChangeRate;
        public float fLevelChangeInc;
        public int nResumeFromAbort;
        public int nFloatProfile;
        public int nLevelChangeType;
        public float fFreqChangeRate;
        public float fFreqChangeInc;
        public int nReserved8;
        public int nReserved9;

        public float fOutputAbortLineTime;
        public float fRMSChangeLow;
        public float fRMSChangeHigh;
        public int nPreTestRampRate;
        public int nPreTestMethod;
        public int nReserved18;
        public int nReserved19;
        public int nReserved20;

        public int nSlewRateType;
        public float fSlewRate;
        public int nFilterType;
        public float fBandWidth;
        public float fLowFreq;
        public float fHighFreq;
        public int nReserved29;
        public int nReserved30;
        public int nReserved31;
        public int nReserved32;
        public int nReserved33;
        public int nReserved34;
        public int nReserved35;
        public int nReserved36;

        public int nSinePretestBlockSize;
        public float limit_Over_VIB;
        public float limit_Over_TEM;
        public float limit_Over_HUM;
        public float limit_Under_VIB;
        public float limit_Under_TEM;
        public float limit_Under_HUM;
        public int limit_Delayed_VIB;
        public int limit_Delayed_TEM;
        public int limit_Delayed_HUM;
        public float slope_Step_VIB;
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_VIB;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;

        public int dRMSMode;
        public float fMaxFrequency;
        public float fMinFrequency;
        public float fZone1HeatStart;
        public float fZone1HeatEnd;
        public float fZone1HeatP;
        public float fZone1HeatI;
        public float fZone1HeatD;

        public float fZone1CoolStart;
        public float fZone1CoolEnd;
        public float fZone1CoolP;
        public float fZone1CoolI;
        public float fZone1CoolD;
        public int nControlInterval;
        public int nByValueOrRate;
        public int nDualValue;
        public int nCoolType;
        public float fTempEverySec;

        public float fMaxPreTestValue;
        public int fPreTestRate;
        public float fVibCtrlP;
        public float fVibCtrlI;
        public float fVibCtrlD;
        public int nPIDCtrlForVib;
        public int nControlStrategy;
        public int nRefChannel;

        /// <summary>
        /// Yields 20 entries with keys 0 to 19, in the order t1-t4, f1-f4, b1-b4, then h1-h8; like
        /// the other views it is rebuilt on each read.
        /// </summary>
        public SortedDictionary<int, DataSourceBasicAtrribute> Outputs
        {
            get
            {
                SortedDictionary<int, DataSourceBasicAtrribute> outputs = new SortedDictionary<int, DataSourceBasicAtrribute>();
                int index = 0;
                outputs[index++] = input_t1;
                outputs[index++] = input_t2;
                outputs[index++] = input_t3;
                outputs[index++] = input_t4;
                outputs[index++] = input_f1;
                outputs[index++] = input_f2;
                outputs[index++] = input_f3;
                outputs[index++] = input_f4;
                outputs[index++] = input_b1;
                outputs[index++] = input_b2;
                outputs[index++] = input_b3;
                outputs[index++] = input_b4;
                outputs[index++] = input_h1;
                outputs[index++] = input_h2;
                outputs[index++] = input_h3;
                outputs[index++] = input_h4;
                outputs[index++] = input_h5;
                outputs[index++] = input_h6;
                outputs[index++] = input_h7;
                outputs[index++] = input_h8;
                // index reaches 20 here, so a caller that expects 29 outputs as in the other two
                // views will find keys 20 to 28 absent.
                return outputs;
            }
        }
    }
}

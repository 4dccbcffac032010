/*
 * Declares the value types shared across the Common namespace: many enums used as option codes,
 * four structs of temperature and humidity module settings, and UnionIF, which lays an int and a
 * float over the same four bytes. The code has no methods, so data moves only as copies of these
 * values. The four setting structs come in pairs. TempHumModuleExHost and TempHumModuleHost hold
 * int signal slots, and their two Attribute counterparts hold DataSourceBasicAtrribute slots with
 * a shorter tail of tuning fields. None of the setting structs sets a StructLayout, so C# gives
 * them sequential layout and field order decides where each field sits.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web.Script.Serialization;

namespace Common
{
    /// <summary>
    /// Members without an explicit value count up from DESCRIPTION = 0, so TITLE is 1 and MAXIMUM
    /// is 6. The three REGISTERTXT members take 7 to 9, REGISTERINT1 to 6 take 10 to 15, and
    /// REGISTERVAL1 to 6 take 16 to 21.
    /// </summary>
    public enum TDMW_Property
    {
        cli_TDMW_P_DESCRIPTION = 0,
        cli_TDMW_P_TITLE,
        cli_TDMW_P_AUTHOR,
        cli_TDMW_P_DATETIME,
        cli_TDMW_P_UNIT_STRING,
        cli_TDMW_P_MINIMUM,
        cli_TDMW_P_MAXIMUM,
        cli_TDMW_P_REGISTERTXT1,
        cli_TDMW_P_REGISTERTXT2,
        cli_TDMW_P_REGISTERTXT3,
        cli_TDMW_P_REGISTERINT1,
        cli_TDMW_P_REGISTERINT2,
        cli_TDMW_P_REGISTERINT3,
        cli_TDMW_P_REGISTERINT4,
        cli_TDMW_P_REGISTERINT5,
        cli_TDMW_P_REGISTERINT6,
        cli_TDMW_P_REGISTERVAL1,
        cli_TDMW_P_REGISTERVAL2,
        cli_TDMW_P_REGISTERVAL3,
        cli_TDMW_P_REGISTERVAL4,
        cli_TDMW_P_REGISTERVAL5,
        cli_TDMW_P_REGISTERVAL6,
        /// <summary>
        /// At -1 this member lies outside the 0 to 21 run, so it can never equal a counted member.
        /// Adding a member above it would not shift the others.
        /// </summary>
        cli_TDMW_P_DUMMY = -1
    }
    /// <summary>
    /// The signed integer types take 0 to 3 and the unsigned ones 4 to 7, so each unsigned member
    /// is its signed partner plus 4: INT16 is 1 and UINT16 is 5. FLOAT32 and FLOAT64 follow as 8
    /// and 9, then TIME is 10 and STRING is 11.
    /// </summary>
    public enum TDMW_Type
    {
        cli_TDMW_T_INT8 = 0,
        cli_TDMW_T_INT16,
        cli_TDMW_T_INT32,
        cli_TDMW_T_INT64,
        cli_TDMW_T_UINT8,
        cli_TDMW_T_UINT16,
        cli_TDMW_T_UINT32,
        cli_TDMW_T_UINT64,
        cli_TDMW_T_FLOAT32,
        cli_TDMW_T_FLOAT64,
        cli_TDMW_T_TIME,
        cli_TDMW_T_STRING,
        /// <summary>
        /// Set to -1 so it stays clear of the counted range 0 to 11.
        /// </summary>
        cli_TDMW_T_DUMMY = -1
    };
    public enum TDMW_WafeformTimePref
    {
        /// <summary>
        /// ABSOLUTE is 0, so an unset field of this enum reads as ABSOLUTE.
        /// </summary>
        cli_TDMW_WFTP_ABSOLUTE = 0,
        cli_TDMW_WFTP_RELATIVE
    };

    /// <summary>
    /// The real tabs are numbered 1 to 4 explicitly, which leaves 0 to Unknown. A field that was
    /// never assigned therefore reads as Unknown rather than as a real tab.
    /// </summary>
    public enum TabType
    {
        Unknown = 0,
        DataConditioning = 1,
        AcquisitionModes = 2,
        SignalAnalysis = 3,
        SignalSummary = 4
    }

    /// <summary>
    /// TableBoard's Type
    /// </summary>
    public enum TableBoardType
    {
        /// <summary>
        /// Big is 0, so it is what a default value of this enum holds.
        /// </summary>
        Big,
        Small
    }

    /// <summary>
    /// consist of LowPass, HighPass & Decim
    /// </summary>
    public enum TagFilterType
    {
        /// <summary>
        /// LowPass is 0, HighPass is 1 and Decim is 2. This is a plain enum rather than flags, so
        /// one value names a single filter kind.
        /// </summary>
        Filter_LowPass,
        Filter_HighPass,
        Filter_Decim
    } // end of TagFilterType

    /// <summary>
    /// Temperature & Humidity 이득값
    /// </summary>
    public enum TemGainType
    {
        /// <summary>
        /// Each value is the base-2 exponent of the factor in its name: Gain1 is 0, Gain8 is 3 and
        /// Gain128 is 7. So 1 &lt;&lt; (int)TemGainType.Gain32 gives 1 &lt;&lt; 5 = 32.
        /// </summary>
        Gain1,   ///< 1倍Gain
        Gain2,   ///< 2倍Gain
        Gain4,   ///< 4倍Gain
        Gain8,   ///< 8倍Gain
        Gain16,  ///< 16倍Gain
        Gain32,  ///< 32倍Gain
        Gain64,  ///< 64倍Gain
        Gain128, ///< 128倍Gain
    }

    /// <summary>
    /// Each value equals the number in its name. Apart from AVG0 they are the powers of two from 1
    /// to 1024. Casting an unlisted int such as 3 still compiles, but Enum.IsDefined returns false
    /// for it.
    /// </summary>
    public enum TemHumFpgaAvgType
    {
        AVG0 = 0,
        AVG1 = 1,
        AVG2 = 2,
        AVG4 = 4,
        AVG8 = 8,
        AVG16 = 16,
        AVG32 = 32,
        AVG64 = 64,
        AVG128 = 128,
        AVG256 = 256,
        AVG512 = 512,
        AVG1024 = 1024
    }

    /// <summary>
    /// Every field is a 4-byte int or float, and default(TempHumModuleExHost) zeroes all of them.
    /// As a struct it is copied whole on assignment or when passed by value, so a change made to a
    /// copy does not reach the original.
    /// </summary>
    public struct TempHumModuleExHost 
    {
        /// <summary>
        /// Ten temperature slots come before eight humidity slots. TempHumModuleHost uses the
        /// opposite split of eight and ten, so the ninth slot is a temperature slot here but a
        /// humidity slot there.
        /// </summary>
        public int temperatureSiganl1;       
        public int temperatureSiganl2;        
        public int temperatureSiganl3;        
        public int temperatureSiganl4;        
        public int temperatureSiganl5;        
        public int temperatureSiganl6;        
        public int temperatureSiganl7;        
        public int temperatureSiganl8;        
        public int temperatureSiganl9;        
        public int temperatureSiganl10;       
        public int humiditySiganl1;           
        public int humiditySiganl2;           
        public int humiditySiganl3;           
        public int humiditySiganl4;           
        public int humiditySiganl5;           
        public int humiditySiganl6;           
        public int humiditySiganl7;           
        public int humiditySiganl8;           
        /// <summary>
        /// One target per quantity, then high and low abort and alarm pairs for temperature and for
        /// humidity, eight in all.
        /// </summary>
        public int temperatureTarget;         
        public int humidityTarget;            
        public int temHighAbortSignal;	      
        public int temHighAlarmSignal;        
        public int temLowAbortSignal;         
        public int temLowAlarmSignal;         
        public int humHighAbortSignal;        
        public int humHighAlarmSignal;        
        public int humLowAbortSignal;         
        public int humLowAlarmSignal;         
        /// <summary>
        /// Twelve virtual input slots and then sixteen reserved slots bring the signal block to 56
        /// ints. Under sequential layout, removing any of them would move every later field.
        /// </summary>
        public int vituralInputSignal1;       
        public int vituralInputSignal2;       
        public int vituralInputSignal3;       
        public int vituralInputSignal4;       
        public int vituralInputSignal5;       
        public int vituralInputSignal6;		  
        public int vituralInputSignal7;		  
        public int vituralInputSignal8;		  
        public int vituralInputSignal9;		  
        public int vituralInputSignal10; 	  
        public int vituralInputSignal11;	  
        public int vituralInputSignal12;	  
        public int reservedSignal1;           
        public int reservedSignal2;           
        public int reservedSignal3;           
        public int reservedSignal4;           
        public int reservedSignal5;           
        public int reservedSignal6;           
        public int reservedSignal7;           
        public int reservedSignal8;           
        public int reservedSignal9;           
        public int reservedSignal10;          
        public int reservedSignal11;          
        public int reservedSignal12;          
        public int reservedSignal13;          
        public int reservedSignal14;          
        public int reservedSignal15;          
        public int reservedSignal16;          
        /// <summary>
        /// The float tuning section starts here with step and manual slopes for temperature and
        /// humidity.
        /// </summary>
        public float slope_Step_TEM;          
        public float slope_Step_HUM;          
        public float slope_Manual_TEM;        
        public float slope_Manual_HUM;        
        /// <summary>
        /// Compressors 1 to 3 each get four limits: inlet Under and Over, then outlet Under and
        /// Over, making twelve floats in a fixed order.
        /// </summary>
        public float fComp1InPressureUnder;   
        public float fComp1InPressureOver;    
        public float fComp1OutPressureUnder;  
        public float fComp1OutPressureOver;   
        public float fComp2InPressureUnder;   
        public float fComp2InPressureOver;    
        public float fComp2OutPressureUnder;  
        public float fComp2OutPressureOver;   
        public float fComp3InPressureUnder;   
        public float fComp3InPressureOver;    
        public float fComp3OutPressureUnder;  
        public float fComp3OutPressureOver;   
        public int nCoolByCompressor;         
        public float fBalanceTempChange;      
        /// <summary>
        /// These delay and interval fields are ints. nComp1CloseDelayTime appears here and in
        /// TempHumModuleHost but not in either Attribute struct.
        /// </summary>
        public int nComp1DelayTime;		      
        public int nComp2DelayTime;		      
        public int nDeHumCompDelayTime;	      
        public int nCompCloseDelayTime;	      
        public int nComp1CloseDelayTime;	  
        public int nComp1CtrlInterval;		  
        public int nNitrogenCtrlInterval;	  
        public int nCompressorCtrlInterval;   
        public int nControlInterval;		  
        public int nByValueOrRate;		      
        public int nDualValue;				  
        public float fCurrentAver;			  
        public float fTempAver;				  
        public int nScheduleRunType;          
        public float fHeatCoolInteraction;    
        public int nSelfTune;                 
        public float fComp1Alternate;		  
        public float fComp1CoolBypass;		  
        public float fComp2CoolBypass;		  
        public float fComp3CoolBypass;		  
        /// <summary>
        /// The three CoolBypassOver floats appear only in the two non-Attribute structs. In the
        /// Attribute structs, fComp3CoolBypass is followed directly by fComp1TargetPresure.
        /// </summary>
        public float fComp1CoolBypassOver;    
        public float fComp2CoolBypassOver;    
        public float fComp3CoolBypassOver;    
        public float fComp1TargetPresure;     
        public float fCoolCompLimitTemp;      
        public float fCoolCompLimitPer;       
        public float fComp2ConstTemp;         
        public int nSkipVibPretest;           
        /// <summary>
        /// Four separate deadbands for heating, cooling, humidification and dehumidification, all
        /// floats.
        /// </summary>
        public float fHeatDeadband;           
        public float fCoolDeadband;           
        public float fHumDeadband;            
        public float fDehumDeadband;          
        public int nRefChannel;               
        public int nCompressorWith3;          
        public int nAutoBalanceMethod;        
        public float fTempBalanceLimit;       
        public float fHumBalanceLimit;        
        public int nDehumDualValue;           
        public float fDehumTempLimit;         
        public float fDehumHumLimit;          
        public float fFCMinFreq;              
        public float fFCMaxFreq;              
        public float fHumCtrlFreq;            
        public int nTemHumDspAvg;             
        public float fSolenoidMinIntervel;    
        public float fSolenoidMinTime;
        /// <summary>
        /// These are plain ints, so no range is enforced. A value outside the members of the
        /// similarly named enums TemHumFpgaAvgType, TempSamplingRateType or TemGainType would still
        /// be stored.
        /// </summary>
        public int nTemHumFpgaAvg;             //287   20130710      
        public int nTempSamplingRate;          
        public int nTempGain;

        /// <summary>
        /// The four self-tune begin and end points and the fields that follow exist only in this
        /// struct and TempHumModuleHost. The Attribute structs end with nReserved13 to 16 instead.
        /// </summary>
        public int nSelfTuneHeatingBeginPoint;    
        public int nSelfTuneHeatingEndPoint;      
        public int nSelfTuneCoolingBeginPoint;    
        public int nSelfTuneCoolingEndPoint;

        //293 add
        public int nOverlapNumber;  

        //296 add
        public int nNeedAutoHideHumSignal;
   
        //302 add
        public int nScheduleTimeByVib;

        //313 add
        public float fTempSuppressionSlope;
    };

    /// <summary>
    /// This struct keeps the same 56 signal names in the same order as TempHumModuleExHost, ten
    /// temperature then eight humidity, but each slot has a different type. Its tuning tail lacks
    /// nComp1CloseDelayTime, the three CoolBypassOver floats and all fields after nTempGain. A
    /// positional, field-by-field copy between the two structs therefore does not line up past the
    /// pressure limits.
    /// </summary>
    public struct TempHumModuleExHostAttribute
    {
        /// <summary>
        /// Each signal slot here is a DataSourceBasicAtrribute rather than an int, while the tuning
        /// fields below keep their int and float types.
        /// </summary>
        public DataSourceBasicAtrribute temperatureSiganl1;
        public DataSourceBasicAtrribute temperatureSiganl2;
        public DataSourceBasicAtrribute temperatureSiganl3;
        public DataSourceBasicAtrribute temperatureSiganl4;
        public DataSourceBasicAtrribute temperatureSiganl5;
        public DataSourceBasicAtrribute temperatureSiganl6;
        public DataSourceBasicAtrribute temperatureSiganl7;
        public DataSourceBasicAtrribute temperatureSiganl8;
        public DataSourceBasicAtrribute temperatureSiganl9;
        public DataSourceBasicAtrribute temperatureSiganl10;
        public DataSourceBasicAtrribute humiditySiganl1;
        public DataSourceBasicAtrribute humiditySiganl2;
        public DataSourceBasicAtrribute humiditySiganl3;
        public DataSourceBasicAtrribute humiditySiganl4;
        public DataSourceBasicAtrribute humiditySiganl5;
        public DataSourceBasicAtrribute humiditySiganl6;
        public DataSourceBasicAtrribute humiditySiganl7;
        public DataSourceBasicAtrribute humiditySiganl8;
        public DataSourceBasicAtrribute temperatureTarget;
        public DataSourceBasicAtrribute humidityTarget;
        public DataSourceBasicAtrribute temHighAbortSignal;
        public DataSourceBasicAtrribute temHighAlarmSignal;
        public DataSourceBasicAtrribute temLowAbortSignal;
        public DataSourceBasicAtrribute temLowAlarmSignal;
        public DataSourceBasicAtrribute humHighAbortSignal;
        public DataSourceBasicAtrribute humHighAlarmSignal;
        public DataSourceBasicAtrribute humLowAbortSignal;
        public DataSourceBasicAtrribute humLowAlarmSignal;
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
        public DataSourceBasicAtrribute reservedSignal1;
        public DataSourceBasicAtrribute reservedSignal2;
        public DataSourceBasicAtrribute reservedSignal3;
        public DataSourceBasicAtrribute reservedSignal4;
        public DataSourceBasicAtrribute reservedSignal5;
        public DataSourceBasicAtrribute reservedSignal6;
        public DataSourceBasicAtrribute reservedSignal7;
        public DataSourceBasicAtrribute reservedSignal8;
        public DataSourceBasicAtrribute reservedSignal9;
        public DataSourceBasicAtrribute reservedSignal10;
        public DataSourceBasicAtrribute reservedSignal11;
        public DataSourceBasicAtrribute reservedSignal12;
        public DataSourceBasicAtrribute reservedSignal13;
        public DataSourceBasicAtrribute reservedSignal14;
        public DataSourceBasicAtrribute reservedSignal15;
        public DataSourceBasicAtrribute reservedSignal16;
        /// <summary>
        /// From here on the names and types match TempHumModuleExHost, apart from the fields listed
        /// as missing above.
        /// </summary>
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;
        public float fComp1InPressureUnder;
        public float fComp1InPressureOver;
        public float fComp1OutPressureUnder;
        public float fComp1OutPressureOver;
        public float fComp2InPressureUnder;
        public float fComp2InPressureOver;
        public float fComp2OutPressureUnder;
        public float fComp2OutPressureOver;
        public float fComp3InPressureUnder;
        public float fComp3InPressureOver;
        public float fComp3OutPressureUnder;
        public float fComp3OutPressureOver;
        public int nCoolByCompressor;
        public float fBalanceTempChange;
        public int nComp1DelayTime;
        public int nComp2DelayTime;
        public int nDeHumCompDelayTime;
        /// <summary>
        /// Unlike TempHumModuleExHost, nCompCloseDelayTime is followed directly by
        /// nComp1CtrlInterval, so there is no nComp1CloseDelayTime slot in this struct.
        /// </summary>
        public int nCompCloseDelayTime;
        public int nComp1CtrlInterval;
        public int nNitrogenCtrlInterval;
        public int nCompressorCtrlInterval;
        public int nControlInterval;
        public int nByValueOrRate;
        public int nDualValue;
        public float fCurrentAver;
        public float fTempAver;
        public int nScheduleRunType;
        public float fHeatCoolInteraction;
        public int nSelfTune;
        public float fComp1Alternate;
        public float fComp1CoolBypass;
        public float fComp2CoolBypass;
        public float fComp3CoolBypass;
        /// <summary>
        /// fComp1TargetPresure follows fComp3CoolBypass directly here because this struct has no
        /// CoolBypassOver fields.
        /// </summary>
        public float fComp1TargetPresure;
        public float fCoolCompLimitTemp;
        public float fCoolCompLimitPer;
        public float fComp2ConstTemp;
        public int nSkipVibPretest;
        public float fHeatDeadband;
        public float fCoolDeadband;
        public float fHumDeadband;
        public float fDehumDeadband;
        public int nRefChannel;
        public int nCompressorWith3;
        public int nAutoBalanceMethod;
        public float fTempBalanceLimit;
        public float fHumBalanceLimit;
        public int nDehumDualValue;
        public float fDehumTempLimit;
        public float fDehumHumLimit;
        public float fFCMinFreq;
        public float fFCMaxFreq;
        public float fHumCtrlFreq;
        public int nTemHumDspAvg;
        public float fSolenoidMinIntervel;
        public float fSolenoidMinTime;
        public int nTemHumFpgaAvg;
        public int nTempSamplingRate;
        public int nTempGain;
        /// <summary>
        /// Four reserved ints close the struct in place of the self-tune points and the later
        /// additions of the non-Attribute structs.
        /// </summary>
        public int nReserved13;
        public int nReserved14;
        public int nReserved15;
        public int nReserved16;
    };

    /// <summary>
    /// This struct has the same tuning fields in the same order as TempHumModuleExHost, and both
    /// have 18 temperature and humidity slots in total. The only difference is the split of eight
    /// temperature then ten humidity slots. Every later field therefore sits at the same position
    /// in both structs, but the slot names in the first block differ.
    /// </summary>
    public struct TempHumModuleHost
    {
        /// <summary>
        /// Eight temperature slots, two fewer than in the Ex variant.
        /// </summary>
        public int temperatureSiganl1;
        public int temperatureSiganl2;
        public int temperatureSiganl3;
        public int temperatureSiganl4;
        public int temperatureSiganl5;
        public int temperatureSiganl6;
        public int temperatureSiganl7;
        public int temperatureSiganl8;
        /// <summary>
        /// Ten humidity slots. humiditySiganl9 and 10 take the positions held by temperatureSiganl9
        /// and 10 in TempHumModuleExHost.
        /// </summary>
        public int humiditySiganl1;
        public int humiditySiganl2;
        public int humiditySiganl3;
        public int humiditySiganl4;
        public int humiditySiganl5;
        public int humiditySiganl6;
        public int humiditySiganl7;
        public int humiditySiganl8;
        public int humiditySiganl9;
        public int humiditySiganl10;
        public int temperatureTarget;
        public int humidityTarget;
        public int temHighAbortSignal;
        public int temHighAlarmSignal;
        public int temLowAbortSignal;
        public int temLowAlarmSignal;
        public int humHighAbortSignal;
        public int humHighAlarmSignal;
        public int humLowAbortSignal;
        public int humLowAlarmSignal;
        public int vituralInputSignal1;
        public int vituralInputSignal2;
        public int vituralInputSignal3;
        public int vituralInputSignal4;
        public int vituralInputSignal5;
        public int vituralInputSignal6;
        public int vituralInputSignal7;
        public int vituralInputSignal8;
        public int vituralInputSignal9;
        public int vituralInputSignal10;
        public int vituralInputSignal11;
        public int vituralInputSignal12;
        public int reservedSignal1;
        public int reservedSignal2;
        public int reservedSignal3;
        public int reservedSignal4;
        public int reservedSignal5;
        public int reservedSignal6;
        public int reservedSignal7;
        public int reservedSignal8;
        public int reservedSignal9;
        public int reservedSignal10;
        public int reservedSignal11;
        public int reservedSignal12;
        public int reservedSignal13;
        public int reservedSignal14;
        public int reservedSignal15;
        public int reservedSignal16;
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;
        public float fComp1InPressureUnder;
        public float fComp1InPressureOver;
        public float fComp1OutPressureUnder;
        public float fComp1OutPressureOver;
        public float fComp2InPressureUnder;
        public float fComp2InPressureOver;
        public float fComp2OutPressureUnder;
        public float fComp2OutPressureOver;
        public float fComp3InPressureUnder;
        public float fComp3InPressureOver;
        public float fComp3OutPressureUnder;
        public float fComp3OutPressureOver;
        public int nCoolByCompressor;
        public float fBalanceTempChange;
        public int nComp1DelayTime;
        public int nComp2DelayTime;
        public int nDeHumCompDelayTime;
        public int nCompCloseDelayTime;
        /// <summary>
        /// This struct keeps nComp1CloseDelayTime, matching TempHumModuleExHost.
        /// </summary>
        public int nComp1CloseDelayTime;
        public int nComp1CtrlInterval;
        public int nNitrogenCtrlInterval;
        public int nCompressorCtrlInterval;
        public int nControlInterval;
        public int nByValueOrRate;
        public int nDualValue;
        public float fCurrentAver;
        public float fTempAver;
        public int nScheduleRunType;
        public float fHeatCoolInteraction;
        public int nSelfTune;
        public float fComp1Alternate;
        public float fComp1CoolBypass;
        public float fComp2CoolBypass;
        public float fComp3CoolBypass;
        /// <summary>
        /// The three CoolBypassOver floats are present, as in TempHumModuleExHost.
        /// </summary>
        public float fComp1CoolBypassOver;
        public float fComp2CoolBypassOver;
        public float fComp3CoolBypassOver;
        public float fComp1TargetPresure;
        public float fCoolCompLimitTemp;
        public float fCoolCompLimitPer;
        public float fComp2ConstTemp;
        public int nSkipVibPretest;
        public float fHeatDeadband;
        public float fCoolDeadband;
        public float fHumDeadband;
        public float fDehumDeadband;
        public int nRefChannel;
        public int nCompressorWith3;
        public int nAutoBalanceMethod;
        public float fTempBalanceLimit;
        public float fHumBalanceLimit;
        public int nDehumDualValue;
        public float fDehumTempLimit;
        public float fDehumHumLimit;
        public float fFCMinFreq;
        public float fFCMaxFreq;
        public float fHumCtrlFreq;
        public int nTemHumDspAvg;
        public float fSolenoidMinIntervel;
        public float fSolenoidMinTime;
        public int nTemHumFpgaAvg;
        public int nTempSamplingRate;
        public int nTempGain;

        public int nSelfTuneHeatingBeginPoint;
        public int nSelfTuneHeatingEndPoint;
        public int nSelfTuneCoolingBeginPoint;
        public int nSelfTuneCoolingEndPoint; 

        //293 add
        public int nOverlapNumber;  

        //296 add
        public int nNeedAutoHideHumSignal;

        //302 add
        public int nScheduleTimeByVib;

        //313 add
        public float fTempSuppressionSlope;
    };

    /// <summary>
    /// This is the Attribute counterpart of TempHumModuleHost. It uses the same eight-temperature,
    /// ten-humidity split, typed as DataSourceBasicAtrribute. Its tail matches
    /// TempHumModuleExHostAttribute: there is no nComp1CloseDelayTime and no CoolBypassOver fields,
    /// and it ends with four reserved ints after nTempGain.
    /// </summary>
    public struct TempHumModuleHostAttribute
    {
        public DataSourceBasicAtrribute temperatureSiganl1;
        public DataSourceBasicAtrribute temperatureSiganl2;
        public DataSourceBasicAtrribute temperatureSiganl3;
        public DataSourceBasicAtrribute temperatureSiganl4;
        public DataSourceBasicAtrribute temperatureSiganl5;
        public DataSourceBasicAtrribute temperatureSiganl6;
        public DataSourceBasicAtrribute temperatureSiganl7;
        public DataSourceBasicAtrribute temperatureSiganl8;
        /// <summary>
        /// Ten humidity slots here against eight in TempHumModuleExHostAttribute.
        /// </summary>
        public DataSourceBasicAtrribute humiditySiganl1;
        public DataSourceBasicAtrribute humiditySiganl2;
        public DataSourceBasicAtrribute humiditySiganl3;
        public DataSourceBasicAtrribute humiditySiganl4;
        public DataSourceBasicAtrribute humiditySiganl5;
        public DataSourceBasicAtrribute humiditySiganl6;
        public DataSourceBasicAtrribute humiditySiganl7;
        public DataSourceBasicAtrribute humiditySiganl8;
        public DataSourceBasicAtrribute humiditySiganl9;
        public DataSourceBasicAtrribute humiditySiganl10;
        public DataSourceBasicAtrribute temperatureTarget;
        public DataSourceBasicAtrribute humidityTarget;
        public DataSourceBasicAtrribute temHighAbortSignal;
        public DataSourceBasicAtrribute temHighAlarmSignal;
        public DataSourceBasicAtrribute temLowAbortSignal;
        public DataSourceBasicAtrribute temLowAlarmSignal;
        public DataSourceBasicAtrribute humHighAbortSignal;
        public DataSourceBasicAtrribute humHighAlarmSignal;
        public DataSourceBasicAtrribute humLowAbortSignal;
        public DataSourceBasicAtrribute humLowAlarmSignal;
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
        public DataSourceBasicAtrribute reservedSignal1;
        public DataSourceBasicAtrribute reservedSignal2;
        public DataSourceBasicAtrribute reservedSignal3;
        public DataSourceBasicAtrribute reservedSignal4;
        public DataSourceBasicAtrribute reservedSignal5;
        public DataSourceBasicAtrribute reservedSignal6;
        public DataSourceBasicAtrribute reservedSignal7;
        public DataSourceBasicAtrribute reservedSignal8;
        public DataSourceBasicAtrribute reservedSignal9;
        public DataSourceBasicAtrribute reservedSignal10;
        public DataSourceBasicAtrribute reservedSignal11;
        public DataSourceBasicAtrribute reservedSignal12;
        public DataSourceBasicAtrribute reservedSignal13;
        public DataSourceBasicAtrribute reservedSignal14;
        public DataSourceBasicAtrribute reservedSignal15;
        public DataSourceBasicAtrribute reservedSignal16;
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;
        public float fComp1InPressureUnder;
        public float fComp1InPressureOver;
        public float fComp1OutPressureUnder;
        public float fComp1OutPressureOver;
        public float fComp2InPressureUnder;
        public float fComp2InPressureOver;
        public float fComp2OutPressureUnder;
        public float fComp2OutPressureOver;
        public float fComp3InPressureUnder;
        public float fComp3InPressureOver;
        public float fComp3OutPressureUnder;
        public float fComp3OutPressureOver;
        public int nCoolByCompressor;
        public float fBalanceTempChange;
        public int nComp1DelayTime;
        public int nComp2DelayTime;
        public int nDeHumCompDelayTime;
        public int nCompCloseDelayTime;
        public int nComp1CtrlInterval;
        public int nNitrogenCtrlInterval;
        public int nCompressorCtrlInterval;
        public int nControlInterval;
        public int nByValueOrRate;
        public int nDualValue;
        public float fCurrentAver;
        public float fTempAver;
        public int nScheduleRunType;
        public float fHeatCoolInteraction;
        public int nSelfTune;
        public float fComp1Alternate;
        public float fComp1CoolBypass;
        public float fComp2CoolBypass;
        public float fComp3CoolBypass;
        public float fComp1TargetPresure;
        public float fCoolCompLimitTemp;
        public float fCoolCompLimitPer;
        public float fComp2ConstTemp;
        public int nSkipVibPretest;
        public float fHeatDeadband;
        public float fCoolDeadband;
        public float fHumDeadband;
        public float fDehumDeadband;
        public int nRefChannel;
        public int nCompressorWith3;
        public int nAutoBalanceMethod;
        public float fTempBalanceLimit;
        public float fHumBalanceLimit;
        public int nDehumDualValue;
        public float fDehumTempLimit;
        public float fDehumHumLimit;
        public float fFCMinFreq;
        public float fFCMaxFreq;
        public float fHumCtrlFreq;
        public int nTemHumDspAvg;
        public float fSolenoidMinIntervel;
        public float fSolenoidMinTime;
        public int nTemHumFpgaAvg;
        public int nTempSamplingRate;
        public int nTempGain;
        /// <summary>
        /// These reserved ints end the struct, just as they end TempHumModuleExHostAttribute.
        /// </summary>
        public int nReserved13;
        public int nReserved14;
        public int nReserved15;
        public int nReserved16;
    };

    /// <summary>
    /// 온습도 샘플 주파수 설정
    /// </summary>
    public enum TempSamplingRateType
    {
        /// <summary>
        /// The values are positions from 0 to 6, not rates. (int)TempSamplingRateType.SPS175 is 3,
        /// not 175, so a rate has to be taken from the name or a separate table.
        /// </summary>
        SPS20,
        SPS45,
        SPS90,
        SPS175,
        SPS330,
        SPS600,
        SPS1000
    }

    public enum TestContinueType
    {
        /// <summary>
        /// AskToRestartOrContinue is 0, so an unset value asks the user rather than continuing.
        /// </summary>
        AskToRestartOrContinue = 0,
        AlwaysContinue
    }
    /// <summary>
    /// MasterSchedule(MS), Section(SS), Entry(ET)
    /// </summary>
    public enum TestGroupItemType
    {
        /// <summary>
        /// MasterSchedule is 0, Section is 1 and Entry is 2.
        /// </summary>
        MasterSchedule,
        Section,
        Entry
    }  // end of TestGroupItemType

    public enum TestResult
    {
        /// <summary>
        /// Failed is 0, so default(TestResult), or a field that was never set, reads as Failed
        /// rather than NotExecuted.
        /// </summary>
        Failed,
        Succeeded,
        NotExecuted
    }

    /// <summary>
    /// Test Editor validate 할 항목(BlockSize, ..)
    /// </summary>
    [Flags]
    public enum TestValidatingOptions
    {
        /// <summary>
        /// These are bit flags. All is 1 | 2 | 4 = 7, and BlockSize | ShakerLimits is 5. No member
        /// is named for 0, so an empty set prints as "0".
        /// </summary>
        BlockSize = 1,
        SamplingRate = 2,
        ShakerLimits = 4,
        All = BlockSize | SamplingRate | ShakerLimits
    }

    public enum TimeDisplayFormat
    {
        /// <summary>
        /// HHMMSS is 0 and is the default.
        /// </summary>
        HHMMSS,
        Seconds
    }

    public enum TimeFormatApplyRange
    {
        /// <summary>
        /// All is 0, not a union of bits, and the enum has no Flags attribute. Each value, from
        /// TimeStream = 1 to ZAxis = 4, names one range on its own.
        /// </summary>
        All = 0,
        TimeStream,
        TimeBlock,
        TimeHistory,
        ZAxis
    }

    public enum TimePrecision
    {
        /// <summary>
        /// Ordered from coarse to fine, Seconds = 0 up to Nanoseconds = 3.
        /// </summary>
        Seconds,
        Milliseconds,
        Microseconds,
        Nanoseconds
    }

    public enum TimeStatsType
    {
        /// <summary>
        /// Block_Time_Signals is 0 and the statistics follow as 1 to 6, with PEAK_PEAK = 6.
        /// </summary>
        Block_Time_Signals = 0,
        RMS,
        MAX,
        MIN,
        MEAN,
        PEAK,
        PEAK_PEAK
    }

    public enum TimingOfVerification
    {
        /// <summary>
        /// The values are FirstVerification 0, SubVerification 1 and runtime 2. The lower-case last
        /// name is the one code must use.
        /// </summary>
        FirstVerification = 0,
        SubVerification,
        runtime,
    }
    public enum Tolerance
    {
        /// <summary>
        /// Relative is 0 and is the default.
        /// </summary>
        Relative,
        Absolute
    }
    /// <summary>
    /// Test Scedule 에서 사용하는 Simulation Limit
    /// TOL_HIGH_ABORT, TOL_HIGH_ALARM, TOL_PROFILE, TOL_LOW_ALARM, TOL_LOW_ABORT
    /// </summary>
    [Flags]
    public enum ToleranceType
    {
        /// <summary>
        /// Each limit has its own bit, so all five together are 31 and HighAlarm | LowAlarm is 10.
        /// Test membership with (value &amp; ToleranceType.Profile) != 0 rather than ==, since a
        /// combined value never equals a single flag.
        /// </summary>
        None = 0,
        HighAbort = 1,
        HighAlarm = 2,
        Profile = 4,
        LowAlarm = 8,
        LowAbort = 16
    } // end of ToleranceType

    /// <summary>
    /// RMS type (overall, weighting, Frequency)
    /// </summary>
    public enum TraceMode
    {
        /// <summary>
        /// Overall is 0, Weighting is 1 and Frequency is 2.
        /// </summary>
        Overall,
        Weighting,
        Frequency,
    }
    public enum TriggerAction
    {
        /// <summary>
        /// None is 0, so an unset action does nothing. TransienCapture, spelled as it stands, is 3.
        /// </summary>
        None,
        StartRecording,
        StopRecording,
        TransienCapture
    }

    public enum TriggerArmType
    {
        /// <summary>
        /// OneShot is declared equal to SingleShot, so both names mean 0. Converting 0 back to a
        /// name can yield either one, so code should compare values rather than names.
        /// </summary>
        SingleShot,
        ManualReArm,
        AutoReArm,
        OneShot = SingleShot
    }

    public enum TriggerCompareType
    {
        /// <summary>
        /// Each value is one comparison of a value against a low and a high bound. 0 means below
        /// low, 1 above high, 2 strictly between, and 3 above high or below low. These are not bit
        /// flags: 3 is its own case, not 1 | 2.
        /// </summary>
        Val_Less_Low = 0,
        Val_Larger_High = 1,
        Low_Less_Val_Less_High = 2,
        Val_Larger_High_Or_Val_Less_Low = 3
    }

    public enum TriggerMode
    {
        /// <summary>
        /// Level is 0, Edge is 1 and Delay is 2.
        /// </summary>
        Level,
        Edge,
        Delay
    }

    public enum TriggerOverlapMode
    {
        /// <summary>
        /// Automatic is 0 and is the default.
        /// </summary>
        Automatic = 0,
        Controllable,
    }
    public enum TriggerSequenceType
    {
        /// <summary>
        /// SourceTrigger is 0 and SyncTrigger is 1.
        /// </summary>
        SourceTrigger,
        SyncTrigger
    }

    public enum TriggerStatusType
    {
        /// <summary>
        /// TryToCatchTrigger is 0, so a new status starts as waiting for a trigger.
        /// </summary>
        TryToCatchTrigger,
        Triggered,
        Free
    }

    public enum TriggerType
    {
        /// <summary>
        /// Internal is 0 and is the default.
        /// </summary>
        Internal,
        External,
        TimeDelay
    }

    public enum TypeSpec
    {
        /// <summary>
        /// The little-endian numeric kinds run from 2 to 6, and each big-endian _beo kind is
        /// exactly 5 higher. For example, dt_short is 2 and dt_short_beo is 7, and ieeefloat8 is 6
        /// and ieeefloat8_beo is 11.
        /// </summary>
        dt_boolean,     //!  8-Bit Unsigned Integer
        dt_byte,        //!  8-Bit Signed Integer
        dt_short,       //! 16-Bit Signed Integer (Little Endian)
        dt_long,        //! 32-Bit Signed Integer (Little Endian)
        dt_longlong,    //! 64-Bit Signed Integer (Little Endian)
        ieeefloat4,     //! 32-Bit Float          (Little Endian)
        ieeefloat8,     //! 64-Bit Float          (Little Endian)
        dt_short_beo,   //! 16-Bit Signed Integer (Big     Endian)
        dt_long_beo,    //! 32-Bit Signed Integer (Big     Endian)
        dt_longlong_beo,//! 64-Bit Signed Integer (Big     Endian)
        ieeefloat4_beo, //! 32-Bit Float          (Big     Endian)
        ieeefloat8_beo, //! 64-Bit Float          (Big     Endian)
        /// <summary>
        /// The non-numeric kinds come last: dt_string is 12, dt_bytestr is 13 and dt_blob is 14.
        /// </summary>
        dt_string,      //! String data
        dt_bytestr,      //! String data with fixed length 512
        dt_blob,         //! BLOB data
    }

    public enum USER_MODE
    {
        /// <summary>
        /// UM_NORMAL is 0, so an unset mode is the normal mode.
        /// </summary>
        UM_NORMAL = 0,
        UM_ADMIN = 1,
    };
    /// <summary>
    /// Both fields start at byte 0 of the same four bytes. Writing one and reading the other
    /// reinterprets the bits rather than converting the number: setting floatValue = 1.0f makes
    /// intValue read 0x3F800000, which is 1065353216.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public struct UnionIF
    {
        /// <summary>
        /// Sharing offset 0 with floatValue means that writing this field overwrites the float.
        /// </summary>
        [FieldOffset(0)]
        public int intValue;

        /// <summary>
        /// The float overlays intValue exactly, so the struct is four bytes and holds only one of
        /// the two at a time.
        /// </summary>
        [FieldOffset(0)]
        public float floatValue;
    }

    /// <summary>
    /// Type to describe widget action (type/operation) 
    /// </summary>
    public enum UpdateEventType
    {
        /// <summary>
        /// None is 0 and is the default. OnInputUpdated is 1 and OnUserCommand is 2.
        /// </summary>
        None = 0,
        OnInputUpdated,
        OnUserCommand
    }; // end of UpdateEventType

    public enum VCSControlStrategyType
    {
        /// <summary>
        /// Each value names one strategy and they are not combinable. Minmum is 3 and keeps that
        /// spelling in code.
        /// </summary>
        SingleChannel = 0,
        WeightedAverage = 1,
        Maximum = 2,
        Minmum = 3
    }; // end of VCSControlStrategyType

} // end of namespace Common.

/*
 * Declares the Common.Spider option codes and the record layouts for calibration and validation
 * data. eOption gives every option an explicit int value. The structs are plain value types with
 * public fields and no methods. They hold file headers, per-range gain and offset entries, and
 * per-channel validation results. Nothing here reads, writes or checks them, so any limits on
 * field values are kept outside these declarations.
 */
using System;

namespace Common.Spider
{
    /// <summary>
    /// The backing type is stated as int, and every member sets its value explicitly, so reordering
    /// the lines would not renumber anything. Values rise in declaration order but skip several
    /// ranges, and no member names 267 to 362, 400 to 423, 425 to 448, 485 to 500, 516 to 543, 673
    /// to 698 or 724 to 65534. A cast from a number in a gap, such as (eOption)300, still succeeds
    /// but names no member: Enum.IsDefined(typeof(eOption), 300) returns false and ToString() gives
    /// "300".
    /// </summary>
    public enum eOption : int
    {
        /// <summary>
        /// S80_P01 takes 0, so default(eOption) and any eOption field never assigned read as this
        /// member rather than as an empty value.
        /// </summary>
        S80_P01 = 0,
        Spider_1CH = 1,
        S81_PAD = 2,
        S80_M5 = 3,
        S80_M9 = 4,
        Spider_TIME = 5,
        Spider_BLACK = 6,
        Spider_CAL = 7,
        Spider_Hard0 = 8,
        Spider_Hard1 = 9,
        Spider_Hard2 = 10,
        Spider_Hard3 = 11,
        Spider_Hard4 = 12,
        Spider_Hard5 = 13,
        Spider_Hard6 = 14,
        Spider_Hard7 = 15,
        S80_P10 = 16,
        S80_P20 = 17,
        S80_DSA21 = 18,
        S80_DSA22 = 19,
        S80_DSA23 = 20,
        S80_P24 = 21,
        S80_P25 = 22,
        S80_DSA26 = 23,
        S80_DSA27 = 24,
        S80_DSA28 = 25,
        S80_DSA29 = 26,
        S80_DSA30 = 27,
        S80_DSA31 = 28,
        S80_DSA32 = 29,
        S80_DSA33 = 30,
        S80_DSA34 = 31,
        S81_VCS10 = 32,
        S81_VCS11 = 33,
        S81_VCS12 = 34,
        S81_VCS13 = 35,
        S81_VCS14 = 36,
        S81_VCS15 = 37,
        S81_VCS16 = 38,
        S81_VCS17 = 39,
        S81_VCS18 = 40,
        S81_VCS19 = 41,
        S81_VCS20 = 42,
        S81_VCS21 = 43,
        S81_VCS22 = 44,
        S81_VCS23 = 45,
        S81_VCS24 = 46,
        S81_VCS25 = 47,
        S81_VCS01 = 48,
        S81_P01 = 49,
        S84_VCS10 = 50,
        S84_VCS11 = 51,
        S84_VCS12 = 52,
        S84_VCS13 = 53,
        S84_VCS14 = 54,
        S84_VCS15 = 55,
        S84_VCS16 = 56,
        S84_VCS17 = 57,
        S84_VCS18 = 58,
        S84_P01 = 59,
        S80_P04 = 60,
        S80_P06 = 61,
        S80_P08 = 62,
        S80_P09 = 63,
        S81_P04 = 64,
        S81_P06 = 65,
        S81_P08 = 66,
        S81B_P02 = 67,
        S81B_P04 = 68,
        S81C_P02 = 69,
        VCS_20 = 70,
        VCS_40 = 71,
        VCS_60 = 72,
        VCS_80 = 73,
        VCS_00_01 = 74,
        VCS_00_02 = 75,
        VCS_00_03 = 76,
        VCS_00_04 = 77,
        VCS_00_05 = 78,
        VCS_00_06 = 79,
        VCS_00_07 = 80,
        VCS_00_08 = 81,
        VCS_00_09 = 82,
        VCS_00_10 = 83,
        VCS_20_01 = 84,
        VCS_20_02 = 85,
        VCS_20_03 = 86,
        VCS_20_04 = 87,
        VCS_20_05 = 88,
        VCS_20_06 = 89,
        VCS_20_07 = 90,
        VCS_20_08 = 91,
        VCS_20_09 = 92,
        VCS_40_01 = 93,
        VCS_40_02 = 94,
        VCS_40_03 = 95,
        VCS_40_04 = 96,
        VCS_40_05 = 97,
        VCS_40_06 = 98,
        VCS_40_07 = 99,
        VCS_40_08 = 100,
        VCS_60_01 = 101,
        VCS_60_02 = 102,
        VCS_60_03 = 103,
        VCS_60_04 = 104,
        VCS_60_05 = 105,
        VCS_60_06 = 106,
        VCS_Bronze_1 = 107,
        VCS_Silver = 108,
        VCS_Gold_1 = 109,
        VCS_Platinum = 110,
        VCS_20_00 = 111,
        VCS_40_00 = 112,
        VCS_60_00 = 113,
        VCS_80_00 = 114,
        VCS_00_11 = 115,
        VCS_00_12 = 116,
        S80_P10_00 = 117,
        VCS_00_20 = 118,
        VCS_40_09 = 119,
        VCS_60_07 = 120,
        VCS_Bronze_2 = 121,
        VCS_Gold_2 = 122,
        S80_P36 = 123,
        S80_P09_2 = 124,
        Demo_Three_Month = 125,
        VCS_20_10 = 126,
        VCS_40_10 = 127,
        VCS_80_01 = 128,
        VCS_80_04 = 129,
        VCS_80_10 = 130,
        VCS_VB_10 = 131,
        VCS_VB_20 = 132,
        VCS_VB_30 = 133,
        VCS_VB_40 = 134,
        VCS_90_01 = 135,
        VCS_90_02 = 136,
        VCS_90_03 = 137,
        VCS_90_20 = 138,
        VCS_90_40 = 139,
        VCS_90_80 = 140,
        S81_2CH = 141,
        S81B_2CH = 142,
        VCS_20_32 = 143,
        VCS_20_64 = 144,
        VCS_40_32 = 145,
        VCS_40_64 = 146,
        VCS_60_32 = 147,
        VCS_60_64 = 148,
        VCS_80_32 = 149,
        VCS_80_64 = 150,
        VCS_00_16 = 151,
        VCS_00_17 = 152,
        VCS_00_36 = 153,
        /// <summary>
        /// Obsolete with only a message turns each use of VCS_00_18 into a build warning, not an
        /// error, and 154 still casts and parses as before. VCS_00_38 is a separate member with its
        /// own value, 462, so the two never compare equal.
        /// </summary>
        [Obsolete("new option is VCS_00_38")] VCS_00_18 = 154,
        VCS_20_15 = 155,
        VCS_40_15 = 156,
        VCS_60_15 = 157,
        VCS_80_15 = 158,
        VCS_DSA_15 = 159,
        S81_P02 = 160,
        VCS_00_22 = 161,
        S80X_P02 = 162,
        S80X_P04 = 163,
        S80X_P06 = 164,
        S80X_P08 = 165,
        SDAQ_P04 = 166,
        SDAQ_P08 = 167,
        SDAQ_P12 = 168,
        SDAQ_P16 = 169,
        VCS_00_23 = 170,
        VCS_00_24 = 171,
        VCS_00_13 = 172,
        VCS_20_16 = 173,
        VCS_40_16 = 174,
        VCS_60_16 = 175,
        VCS_80_16 = 176,
        DSA_10_16 = 177,
        DSA_10_32 = 178,
        DSA_10_64 = 179,
        DSA_20_16 = 180,
        DSA_20_32 = 181,
        DSA_20_64 = 182,
        VCS_VB_16 = 183,
        VCS_VB_32 = 184,
        VCS_VB_64 = 185,
        DSA_20 = 186,
        SpiderH_01 = 187,
        VCS_60_09 = 188,
        VCS_80_07 = 189,
        VCS_00_14 = 190,
        DSA_11_08 = 191,
        DSA_11_16 = 192,
        DSA_11_32 = 193,
        DSA_11_64 = 194,
        SpiderM_01 = 195,
        DSA_10_08 = 196,
        DSA_11 = 197,
        DSA_20_08 = 198,
        DSA_24_08 = 199,
        DSA_24_16 = 200,
        DSA_24_32 = 201,
        DSA_24_64 = 202,
        DSA_27_08 = 203,
        DSA_27_16 = 204,
        DSA_27_32 = 205,
        DSA_27_64 = 206,
        DSA_25_08 = 207,
        DSA_30 = 208,
        VCS_60_10 = 209,
        EDM_Russian = 210,
        EDM_05 = 211,
        NAS_01 = 212,
        GH_01 = 213,
        Spider_HC = 214,
        DSA_12 = 215,
        DSA_12_08 = 216,
        DSA_12_16 = 217,
        DSA_12_32 = 218,
        DSA_12_64 = 219,
        DSA_14 = 220,
        DSA_14_08 = 221,
        DSA_14_16 = 222,
        DSA_14_32 = 223,
        DSA_14_64 = 224,
        CEC3K_P02 = 225,
        CEC3K_P04 = 226,
        CEC3K_P06 = 227,
        CEC3K_P08 = 228,
        S20_P02 = 229,
        S20_P04 = 230,
        VCS_40_11 = 231,
        VCS_60_12 = 232,
        VCS_20_11 = 233,
        DSA_10_C04 = 234,
        S20E_P02 = 235,
        S20E_P04 = 236,
        API_FFT = 237,
        API_Random = 238,
        API_Sine = 239,
        API_Shock = 240,
        MDA_10 = 241,
        MDA_30 = 242,
        MDA_50 = 243,
        S80Xi_P08 = 244,
        EMA_01 = 245,
        EMA_02 = 246,
        EMA_03 = 247,
        EMA_04 = 248,
        EMA_05 = 249,
        EMA_06 = 250,
        EMA_07 = 251,
        EMA_11 = 252,
        EMA_12 = 253,
        EMA_13 = 254,
        EMA_30 = 255,
        EMA_40 = 256,
        EMA_50 = 257,
        EMA_70 = 258,
        EMA_C16 = 259,
        EMA_C64 = 260,
        VCS_00_25 = 261,
        DSA_40 = 262,
        VCS_00_40 = 263,
        Spider_TCS = 264,
        VCS_00_27 = 265,
        VCS_60_13 = 266,
        /// <summary>
        /// Numbering jumps from 266 to 363 here.
        /// </summary>
        EMA_35 = 363,
        EMA_36 = 364,
        EMA_08 = 365,
        EMA_14 = 366,
        EDM_Language = 367,
        EDM_CHS = 368,
        EDM_CHT = 369,
        EDM_Japanese = 370,
        EMA_10 = 371,
        EMA_80 = 372,
        DSA_50 = 373,
        Spider_THV = 374,
        S81_4out = 375,
        EMA_21 = 376,
        DSA_00_48 = 377,
        VCS_00_48 = 378,
        S101_P00 = 379,
        S101_P10 = 380,
        S101_P11 = 381,
        S101_EDC = 382,
        S101_EDM = 383,
        VCS_20_101 = 384,
        VCS_28_101 = 385,
        VCS_29_101 = 386,
        VCS_40_101 = 387,
        VCS_41_101 = 388,
        VCS_60_101 = 389,
        VCS_61_101 = 390,
        VCS_63_101 = 391,
        VCS_80_101 = 392,
        DSA_10_101 = 393,
        VCS_42_101 = 394,
        VCS_64_101 = 395,
        TDA_10_C08 = 396,
        TDA_10_C16 = 397,
        TDA_10_C32 = 398,
        TDA_10_C64 = 399,
        /// <summary>
        /// EDM_51 sits alone at 424, with gaps on both sides before EDM_48 resumes at 449.
        /// </summary>
        EDM_51 = 424,
        EDM_48 = 449,
        EDM_48_01 = 450,
        EMA_01_01 = 451,
        VCS_60_14 = 452,
        VCS_00_37 = 453,
        EDM_01_01 = 454,
        EDM_01_02 = 455,
        EDM_01_03 = 456,
        EDM_01_04 = 457,
        EDM_01_05 = 458,
        EDM_01_06 = 459,
        EDM_01_07 = 460,
        EDM_01_08 = 461,
        VCS_00_38 = 462,
        VCS_110_C08 = 463,
        VCS_110_C16 = 464,
        VCS_110_C32 = 465,
        DSA_29_C08 = 466,
        DSA_29_C16 = 467,
        DSA_29_C32 = 468,
        DSA_29_C64 = 469,
        EMA_15 = 470,
        EMA_16 = 471,
        VCS_40_12 = 472,
        VCS_00_26 = 473,
        EDM_52 = 474,
        EDM_53 = 475,
        DSA_38 = 476,
        VCS_20_22 = 477,
        VCS_60_17 = 478,
        VCS_00_55 = 479,
        EMA_20 = 480,
        EMA_25_C16 = 481,
        EMA_25_CHC = 482,
        EMA_26_C16 = 483,
        EMA_26_CHC = 484,
        /// <summary>
        /// Numbering jumps from 484 to 501 here.
        /// </summary>
        Spider_Disable_HSR = 501,
        VCS_00_41 = 502,
        S20i_P02 = 503,
        S20i_P04 = 504,
        S20H_P02 = 505,
        S20H_P04 = 506,
        S20HE_P02 = 507,
        S20HE_P04 = 508,
        S20Hi_P02 = 509,
        S20Hi_P04 = 510,
        DSA_32 = 511,
        EDM_CI_GRS = 512,
        EDM_RCO = 513,
        VCS_40_12_01 = 514,
        VCS_60_03_01 = 515,
        /// <summary>
        /// Numbering jumps from 515 to 544 here.
        /// </summary>
        VCS_00_28 = 544,
        VCS_110_C64 = 545,
        SSQ_10 = 546,
        EDM_54 = 547,
        EDM_55 = 548,
        EDM_CL = 549,
        VCS_20_STD = 550,
        VCS_40_STD = 551,
        VCS_60_STD = 552,
        VCS_80_STD = 553,
        VCS_110_STD = 554,
        VCS_00_121 = 555,
        VCS_00_122 = 556,
        VCS_00_123 = 557,
        VCS_00_124 = 558,
        VCS_00_125 = 559,
        VCS_00_126 = 560,
        VCS_00_127 = 561,
        VCS_00_128 = 562,
        VCS_00_129 = 563,
        VCS_00_130 = 564,
        VCS_00_131 = 565,
        VCS_00_132 = 566,
        VCS_00_133 = 567,
        VCS_00_134 = 568,
        VCS_20_121 = 569,
        VCS_20_122 = 570,
        VCS_20_123 = 571,
        VCS_20_124 = 572,
        VCS_20_125 = 573,
        VCS_20_126 = 574,
        VCS_20_127 = 575,
        VCS_20_128 = 576,
        VCS_20_129 = 577,
        VCS_20_130 = 578,
        VCS_20_131 = 579,
        VCS_20_132 = 580,
        VCS_40_121 = 581,
        VCS_40_122 = 582,
        VCS_40_123 = 583,
        VCS_40_124 = 584,
        VCS_40_125 = 585,
        VCS_40_126 = 586,
        VCS_40_127 = 587,
        VCS_40_128 = 588,
        VCS_40_129 = 589,
        VCS_40_130 = 590,
        VCS_40_131 = 591,
        VCS_40_132 = 592,
        VCS_40_133 = 593,
        VCS_60_121 = 594,
        VCS_60_122 = 595,
        VCS_60_123 = 596,
        VCS_60_124 = 597,
        VCS_60_125 = 598,
        VCS_60_126 = 599,
        VCS_60_127 = 600,
        VCS_60_128 = 601,
        VCS_60_129 = 602,
        VCS_60_130 = 603,
        VCS_60_131 = 604,
        VCS_60_132 = 605,
        VCS_60_133 = 606,
        VCS_80_121 = 607,
        VCS_80_131 = 608,
        VCS_110_121 = 609,
        VCS_110_131 = 610,
        VCS_20_134 = 611,
        EDC_SIMU = 612,
        EDM_56 = 613,
        EDM_70 = 614,
        EDM_71 = 615,
        EDM_72 = 616,
        EDM_73 = 617,
        EDM_74 = 618,
        EDM_75 = 619,
        EDM_90 = 620,
        EDM_91 = 621,
        VCS_00_43 = 622,
        VCS_00_44 = 623,
        DSA_33_C08 = 624,
        DSA_33_C16 = 625,
        DSA_33_C32 = 626,
        DSA_33_C64 = 627,
        EDM_76 = 628,
        EDM_77 = 629,
        EDM_78 = 630,
        EDM_79 = 631,
        EDM_80 = 632,
        EDM_81 = 633,
        EDM_82 = 634,
        EDM_83 = 635,
        EDM_84 = 636,
        EDM_85 = 637,
        EDM_86 = 638,
        EDM_87 = 639,
        EDM_88 = 640,
        EDM_89 = 641,
        EDM_92 = 642,
        EDM_93 = 643,
        EDM_94 = 644,
        EDM_95 = 645,
        EDM_96 = 646,
        EDM_97 = 647,
        EDM_98 = 648,
        EDM_99 = 649,
        DSA_17_C08 = 650,
        DSA_17_C16 = 651,
        DSA_17_C32 = 652,
        DSA_17_C64 = 653,
        VCS_40_13 = 654,
        VCS_00_56 = 655,
        VCS_00_05_08 = 656,
        VCS_00_05_16 = 657,
        VCS_00_05_32 = 658,
        VCS_00_05_64 = 659,
        EDM_57 = 660,
        EDM_58 = 661,
        EDM_59 = 662,
        EDM_60 = 663,
        EDM_61 = 664,
        EDM_62 = 665,
        EDM_63 = 666,
        EDM_64 = 667,
        EDM_65 = 668,
        EDM_66 = 669,
        EDM_67 = 670,
        EDM_68 = 671,
        EDM_69 = 672,
        /// <summary>
        /// Numbering jumps from 672 to 699 here, and the members after it run on without a gap up
        /// to 723.
        /// </summary>
        VCS_40_14 = 699,
        NEW_MIMO_OPTION = 700,
        MIMO_20 = 701,
        MIMO_40 = 702,
        MIMO_60 = 703,
        MIMO_61 = 704,
        MIMO_63 = 705,
        MIMO_80 = 706,
        MIMO_38 = 707,
        MIMO_22 = 708,
        MIMO_42 = 709,
        MIMO_28 = 710,
        MIMO_29 = 711,
        MIMO_24 = 712,
        MIMO_44 = 713,
        MIMO_84 = 714,
        EDM_C08 = 715,
        EDM_C16 = 716,
        EDM_C32 = 717,
        EDM_C64 = 718,
        EDM_C128 = 719,
        EDM_C256 = 720,
        EDM_C512 = 721,
        EDM_01_12 = 722,
        Disable_CoCo_DSA = 723,
        /// <summary>
        /// 65535 equals ushort.MaxValue and lies far above 723, the highest other member, so a
        /// maximum taken over eOption values or a check such as value &gt; 700 also picks up this
        /// member.
        /// </summary>
        Obsolete_Option = 65535
    };
    
    /// <summary>
    /// As a struct it is copied whole on assignment, and default(tagCalibrationFileHeader) leaves
    /// Name and Description null and every int zero. The byte sizes beside Name, Description and
    /// tmCreateTime appear only in comments. No StructLayout or MarshalAs here fixes a layout, and
    /// a C# string has no fixed length, so a 40-character Name is accepted as is.
    /// </summary>
    public struct tagCalibrationFileHeader
    {
        public string Name;  //32 Bytes
        public string Description; //128 Bytes
        public SystemTime tmCreateTime; //16 Bytes
        public DSPGuid guid;
        public int nInputChannelNum;
        public int nInputRangeNum;
        public int nOutputChannelNum;
        public int nOutputRangeNum;
        /// <summary>
        /// Stored as an int, not a bool, so values other than 0 and 1 are possible and tests such
        /// as != 0 and == 1 disagree on them.
        /// </summary>
        public int nValidFlag;
        public int nCalibrationFileSize;
        public int nReserved1;
        public int nReserved2;
    };

    /// <summary>
    /// Holds the same ten fields, in the same order, as tagCalibrationFileHeader without Name and
    /// Description. No conversion between the two is declared, so moving data across means
    /// assigning each shared field.
    /// </summary>
    public struct tagCalibrationFileHeaderWrap
    {
        public SystemTime tmCreateTime; //16 Bytes
        public DSPGuid guid;
        public int nInputChannelNum;
        public int nInputRangeNum;
        public int nOutputChannelNum;
        public int nOutputRangeNum;
        public int nValidFlag;
        public int nCalibrationFileSize;
        public int nReserved1;
        public int nReserved2;
    }

    /// <summary>
    /// Holds one fGain and fOffset pair next to the nRange and nChannelID it is stored with.
    /// Nothing here checks either index against nInputRangeNum or nInputChannelNum in the header,
    /// and a default instance has zero gain and zero offset for range 0, channel 0.
    /// </summary>
    public struct tagInputCalibrationSet
    {
        public int nRange;
        public int nChannelID;
        public float fGain;
        public float fOffset;
    }


    /// <summary>
    /// Follows the header above but drops the two range counts, renames the size field
    /// nValidationFileSize and adds nValidationPass and nValidationApply. Description is a single
    /// char here, so it holds one UTF-16 character, not text.
    /// </summary>
    public struct tagCalibrationValidationFileHeader
    {
        public string Name;//32 Bytes
        public char Description;
        public SystemTime tmCreateTime; //16 Bytes
        public DSPGuid guid;
        public int nInputChannelNum;
        public int nOutputChannelNum;
        public int nValidFlag;
        public int nValidationFileSize;
        public int nValidationPass;
        public int nValidationApply;
        public int nReserved1;
        public int nReserved2;
    }

    /// <summary>
    /// Holds the same ten fields, in the same order, as tagCalibrationValidationFileHeader without
    /// Name and Description.
    /// </summary>
    public struct tagCalibrationValidationFileHeaderWrap
    {
        public SystemTime tmCreateTime; //16 Bytes
        public DSPGuid guid;
        public int nInputChannelNum;
        public int nOutputChannelNum;
        public int nValidFlag;
        public int nValidationFileSize;
        public int nValidationPass;
        public int nValidationApply;
        public int nReserved1;
        public int nReserved2;
    }

    /// <summary>
    /// nPassed is an int, not a bool, so code testing it should agree on what nonzero values mean.
    /// Offset comes before gain here, the reverse of the calibration sets.
    /// </summary>
    public struct tagInputValidation
    {
        public int nChannelID;
        public int nPassed;
        public float fTrueOffsetValue;
        public float fTrueGainValue;
    }

    /// <summary>
    /// Unlike tagInputCalibrationSet it has no channel field and carries nValidFlag in that slot,
    /// so an entry names only its range.
    /// </summary>
    public struct tagOutputCalibrationSet
    {
        public int nRange;
        public int nValidFlag;
        public float fGain;
        public float fOffset;
    }

}

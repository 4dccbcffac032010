/*
 * A flat, serializable record of 57 four-byte fields, Int32 and Single only, describing a shock
 * test setup. There are no references or wider types, so the field list alone sets its size.
 * ByteSize reports that size so callers can treat the record as one fixed block of bytes.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct ShockParameters
    {
        public Int32 nPulseType;
        public Single fPulseAmplitude;
        public Single fPulseWidth;
        public Single fPriorWidth;
        public Single fPosteriorWidth;
        public Int32 nCompensationType;
        public Single fPrePulseHeight;
        public Single fPostPulseHeight;
        public Int32 nLimitType;
        public Single fPrePulseTail;
        public Single fPostPulseTail;
        public Single fLeftHigh;
        public Single fLeftLow;
        public Single fLeftWidth;
        public Single fMainHigh;
        public Single fMainLow;
        public Single fRightHigh;
        public Single fRightLow;
        public Single fRigthWidth;
        public Int32 nReversePulse;
        public Single fHPFilterCutoffFreq;
        public Single fRandomForceRMS;
        public Single fRandomMaxAcc;
        public Single fSineForcePeak;
        public Single fSineMaxAcc;
        public Single fShockForcePeak;
        public Single fShockMaxAcc;
        public Single fMaxPositiveDispl;
        public Single fMaxNegativeDispl;
        public Int32 nOrientation;
        public Single fMaxVelocity;
        public Single fMaxDriveVolt;
        public Single fMinDriveFreq;
        public Single fMaxDriveFreq;
        public Single fArmatureDiameter;
        public Single fArmatureMass;
        public Single fFixtureMass;
        /// <summary>
        /// The twenty reserved Int32 fields count toward the 57 in ByteSize. Putting a new
        /// four-byte field in place of one of them keeps the record at 228 bytes. A field added
        /// beyond them changes the size and needs ByteSize updated.
        /// </summary>
        public Int32 nReserved1;
        public Int32 nReserved2;
        public Int32 nReserved3;
        public Int32 nReserved4;
        public Int32 nReserved5;
        public Int32 nReserved6;
        public Int32 nReserved7;
        public Int32 nReserved8;
        public Int32 nReserved9;
        public Int32 nReserved10;
        public Int32 nReserved11;
        public Int32 nReserved12;
        public Int32 nReserved13;
        public Int32 nReserved14;
        public Int32 nReserved15;
        public Int32 nReserved16;
        public Int32 nReserved17;
        public Int32 nReserved18;
        public Int32 nReserved19;
        public Int32 nReserved20;

        /// <summary>
        /// ByteSize = 57 × 4 = 228 bytes: 37 named fields plus 20 reserved ones. Being a const, it
        /// takes no space in an instance.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 57 * sizeof(uint);
    }
}

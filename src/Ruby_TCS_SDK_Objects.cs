/*
 * Carries the state of a transfer and the byte layout of a device configuration.
 * Ruby_TransferInformation is a plain property bag behind IRuby_TransferInformation; its
 * subclasses set TransferInfoType, and the ISA classes also set TransferProtocol, in their
 * constructors and add public fields for payload and results. WSSystemConfig groups five
 * configuration parts and reads, writes or streams them one after another in a fixed order, while
 * WSSoftwareVersion shows the field-level pattern with the RubyUtils buffer helpers and a
 * BinaryWriter. A struct's import, export and write methods must list fields in the same order, or
 * bytes written by one land in the wrong field when read by another.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Lets callers track status and progress without knowing the concrete class. TransferProtocol
    /// is not part of this interface and is reachable only through Ruby_TransferInformation.
    /// </summary>
    public interface IRuby_TransferInformation
    {
        Ruby_TransferDirection TransferDirect { get; set; }
        Ruby_TransferInfoType TransferInfoType { get; set; }
        Ruby_TransferStatus TransferStatus { get; set; }
        String TransferStatusInfo { get; set; }
        String GatewayIP { get; set; }
        String SensorEUI64 { get; set; }
        Object TagData { get; set; }
        double Progress { get; set; }
    }

    /// <summary>
    /// Has only an empty constructor and holds no state.
    /// </summary>
    public class Ruby_TCS_Objects
    {
        public Ruby_TCS_Objects()
        {
        }
    }

    /// <summary>
    /// Every property is a direct field wrapper with no checks, so a new instance has zero enum
    /// values, null strings, null TagData and Progress 0.0.
    /// </summary>
    public class Ruby_TransferInformation : IRuby_TransferInformation
    {
        #region IRuby_TransferInformation Members

        private Ruby_Protocol _transferProtocol;
        public Ruby_Protocol TransferProtocol
        {
            set { _transferProtocol = value; }
            get { return _transferProtocol; }
        }

        private Ruby_TransferDirection _transferDirectType;
        public Ruby_TransferDirection TransferDirect
        {
            set { _transferDirectType = value; }
            get { return _transferDirectType; }
        }

        private Ruby_TransferInfoType _transferInfoType;
        public Ruby_TransferInfoType TransferInfoType
        {
            set { _transferInfoType = value; }
            get { return _transferInfoType; }
        }

        private Ruby_TransferStatus _transferStatus;
        public Ruby_TransferStatus TransferStatus
        {
            set { _transferStatus = value; }
            get { return _transferStatus; }
        }

        private String szTransferStatusInfo;
        public String TransferStatusInfo
        {
            set { szTransferStatusInfo = value; }
            get { return szTransferStatusInfo; }
        }

        private String szGatewayIP;
        public String GatewayIP
        {
            set { szGatewayIP = value; }
            get { return szGatewayIP; }
        }

        private String szSensorEUI64;
        public String SensorEUI64
        {
            set { szSensorEUI64 = value; }
            get { return szSensorEUI64; }
        }

        private Object tagData;
        public Object TagData
        {
            set { tagData = value; }
            get { return tagData; }
        }

        private double progress;
        public double Progress
        {
            // Any double is accepted; no range is imposed here.
            set { progress = value; }
            get { return progress; }
        }
        #endregion
    }

    public class Ruby_StandardDataInformation : Ruby_TransferInformation
    {
        public Ruby_StandardData StandardDataType;
        public Object objGSAPResult;
        public Object ResultData;

        public Ruby_StandardDataInformation()
        {
            // Each instance therefore reports StandardData as its TransferInfoType unless the
            // property is changed later.
            TransferInfoType = Ruby_TransferInfoType.StandardData;
        }
    }

    public class Ruby_CommonInformationISA : Ruby_TransferInformation
    {
        public Ruby_AttributeID AttrID;
        public ushort nCommand;

        /// <summary>
        /// Starts null, since the constructor does not create it.
        /// </summary>
        public Dictionary<uint, Object> dicGSAPResult;

        public Ruby_CommonInformationISA()
        {
            // Both values are set before any subclass constructor body runs, so
            // Ruby_ObjectInformationISA starts with UserDefine and ISA100 as well.
            TransferInfoType = Ruby_TransferInfoType.UserDefine;
            TransferProtocol = Ruby_Protocol.ISA100;
        }
    }

    public class Ruby_ObjectInformationISA : Ruby_CommonInformationISA
    {
        public Type ObjectType;
        public Object SendObject;
        public byte[] SendArray;

        public Object ResultData;
        public UInt16 nPackageStartIndex;

        public Ruby_ObjectInformationISA()
        {
            // The field would already be 0 by default; this assignment only makes the starting
            // index explicit.
            nPackageStartIndex = 0;
        }

        /// <summary>
        /// Makes a shallow copy: dicGSAPResult, SendObject, SendArray, TagData and ResultData are
        /// shared references, so changing the dictionary or array through the clone also changes
        /// the original. TransferProtocol and TransferInfoType come from the constructor (ISA100
        /// and UserDefine), not from the source. nPackageStartIndex is not copied, so the clone
        /// starts at 0.
        /// </summary>
        public Ruby_ObjectInformationISA Clone()
        {
            Ruby_ObjectInformationISA ri = new Ruby_ObjectInformationISA ();

            ri.TransferDirect = this.TransferDirect;
            ri.TransferStatus = this.TransferStatus;
            ri.TransferStatusInfo = this.TransferStatusInfo;
            ri.GatewayIP = this.GatewayIP;
            ri.SensorEUI64 = this.SensorEUI64;
            ri.TagData = this.TagData;
            ri.Progress = this.Progress;

            ri.AttrID = this.AttrID;
            ri.nCommand = this.nCommand;
            ri.dicGSAPResult = this.dicGSAPResult;

            ri.ObjectType = this.ObjectType;
            ri.SendObject = this.SendObject;
            ri.SendArray = this.SendArray;

            ri.ResultData = this.ResultData;

            return ri;
        }
    }

    public class WSTopologyReport
    {
    }
    public class WSTopologyDevice
    {
    }
    public class WSTopologyBackbone
    {
    }
    /// <summary>
    /// System Configuration.
    /// </summary>
    public struct WSSystemConfig
    {
        /// <summary>
        /// WSSystemConfig is a struct and is copied on assignment, so calling Init or
        /// ImportFromBuffer on a copy, such as one taken from a list element, leaves the original
        /// unchanged.
        /// </summary>
        public Ruby_HardwareConfig hardwareConfig;
        public WSSoftwareVersion softwareVersion;
        public WSNetConfig netConfig;
        public WSPowerInfo powerInfo;
        public WSSystemTime sysTime;

        /// <summary>
        /// Sums the byte sizes of the five parts, including 36 from WSSoftwareVersion. The import
        /// guard uses this total to refuse a buffer that cannot hold all five parts.
        /// </summary>
        public static UInt32 Size
        {
            get {
                return Ruby_HardwareConfig.Size +
                    WSSoftwareVersion.Size +
                    WSNetConfig.Size +
                    WSPowerInfo.Size +
                    WSSystemTime.Size;
            }
        }

        public void Init()
        {
            hardwareConfig.Init();
            softwareVersion.Init();
            netConfig.Init();
            powerInfo.Init();
            sysTime.Init();
        }

        public void ImportFromBuffer(ref Int32 offset, Byte[] dataByte)
        {
            // The guard checks that the whole configuration fits from offset onward. If too little
            // remains, nothing is read, offset stays where it was, and the fields keep their
            // earlier values.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            // The parts are read in declaration order with offset passed by ref, so each part
            // starts where the previous one stopped. This order must match ExportToBuffer and
            // Write.
            hardwareConfig.ImportFromBuffer(ref offset, dataByte);
            softwareVersion.ImportFromBuffer(ref offset, dataByte);
            netConfig.ImportFromBuffer(ref offset, dataByte);
            powerInfo.ImportFromBuffer(ref offset, dataByte);
            sysTime.ImportFromBuffer(ref offset, dataByte);
        }

        public void ExportToBuffer(ref Int32 offset, Byte[] dataByte)
        {
            // Unlike the import guard, this one compares the full buffer length with Size and does
            // not subtract offset.
            if (dataByte == null || dataByte.Length < Size)
                return;

            hardwareConfig.ExportToBuffer(ref offset, dataByte);
            softwareVersion.ExportToBuffer(ref offset, dataByte);
            netConfig.ExportToBuffer(ref offset, dataByte);
            powerInfo.ExportToBuffer(ref offset, dataByte);
            sysTime.ExportToBuffer(ref offset, dataByte);
        }

        /// <summary>
        /// Has no length guard; it streams the same five parts in the same order as ExportToBuffer.
        /// </summary>
        public void Write(ref System.IO.BinaryWriter writer)
        {
            hardwareConfig.Write(ref writer);
            softwareVersion.Write(ref writer);
            netConfig.Write(ref writer);
            powerInfo.Write(ref writer);
            sysTime.Write(ref writer);
        }
    }
    /// <summary>
    /// Version number: Major version +  Minor version +  Batch production. 
    /// </summary>
    public struct WSSoftwareVersion
    {
        /// <summary>
        /// Three version triples for software, firmware and the _Bit set, each formatted as
        /// major.minor.batch by the properties below.
        /// </summary>
        public UInt16 nVersionMajor;
        public UInt16 nVersionMinor;
        public UInt16 nVersionBatchProduction;

        public UInt16 nVersionMajor_Firmware;
        public UInt16 nVersionMinor_Firmware;
        public UInt16 nVersionBatchProduction_Firmware;

        public UInt16 nVersionMajor_Bit;
        public UInt16 nVersionMinor_Bit;
        public UInt16 nVersionBatchProduction_Bit;

        public Int16 nShortReserve1;
        public Int16 nShortReserve2;
        public Int16 nShortReserve3;

        /// <summary>
        /// The reserved shorts and ints take 18 of the 36 bytes, so they must keep their position
        /// in every read and write.
        /// </summary>
        public Int32 nIntReseve1;
        public Int32 nIntReseve2;
        public Int32 nIntReseve3;

        public String SoftwareVersion
        {
            // For example, 1, 2 and 7 give "1.2.7".
            get { return String.Format("{0}.{1}.{2}", nVersionMajor, nVersionMinor, nVersionBatchProduction); }
        }
        public String FirmwareVersion
        {
             get { return String.Format("{0}.{1}.{2}", nVersionMajor_Firmware, nVersionMinor_Firmware, nVersionBatchProduction_Firmware); }
        }

        public String BitVersion
        {
            get { return String.Format("{0}.{1}.{2}", nVersionMajor_Bit, nVersionMinor_Bit, nVersionBatchProduction_Bit); }
        }

        public static UInt32 Size
        {
            // 36 bytes is nine UInt16 (18) plus three Int16 (6) plus three Int32 (12). Changing
            // any field's type or count means changing this value.
            get { return 36; }
        }

        public void Init()
        {
            nVersionMajor = 0;
            nVersionMinor = 0;
            nVersionBatchProduction = 0;

            nVersionMajor_Firmware = 0;
            nVersionMinor_Firmware = 0;
            nVersionBatchProduction_Firmware = 0;

            nVersionMajor_Bit = 0;
            // Init leaves every field 0 except this one, so BitVersion reads "0.3.0" after Init.
            nVersionMinor_Bit = 3;
            nVersionBatchProduction_Bit = 0;

            nShortReserve1 = 0;
            nShortReserve2 = 0;
            nShortReserve3 = 0;

            nIntReseve1 = 0;
            nIntReseve2 = 0;
            nIntReseve3 = 0;
        }

        public void ImportFromBuffer(ref Int32 offset, Byte[] dataByte)
        {
            // For example, a 40-byte buffer with offset 10 leaves 30 bytes, fewer than 36, so
            // nothing is read. With offset 4 exactly 36 remain, and all fifteen fields are read.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionMajor);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionMinor);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionBatchProduction);

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionMajor_Firmware);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionMinor_Firmware);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionBatchProduction_Firmware);

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionMajor_Bit);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionMinor_Bit);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVersionBatchProduction_Bit);

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve3);

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve3);
        }

        public void ExportToBuffer(ref Int32 offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size)
                return;

            // Writes in the same field order that ImportFromBuffer reads.
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionMajor);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionMinor);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionBatchProduction);

            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionMajor_Firmware);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionMinor_Firmware);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionBatchProduction_Firmware);

            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionMajor_Bit);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionMinor_Bit);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVersionBatchProduction_Bit);

            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve3);

            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve3);
        }

        public void Write(ref System.IO.BinaryWriter writer)
        {
            // BinaryWriter writes each value in little-endian order at its natural width: 2 bytes
            // for the UInt16 and Int16 fields and 4 for the Int32 ones, 36 bytes in all.
            writer.Write(nVersionMajor);
            writer.Write(nVersionMinor);
            writer.Write(nVersionBatchProduction);

            writer.Write(nVersionMajor_Firmware);
            writer.Write(nVersionMinor_Firmware);
            writer.Write(nVersionBatchProduction_Firmware);

            writer.Write(nVersionMajor_Bit);
            writer.Write(nVersionMinor_Bit);
            writer.Write(nVersionBatchProduction_Bit);

            writer.Write(nShortReserve1);
            writer.Write(nShortReserve2);
            writer.Write(nShortReserve3);

            writer.Write(nIntReseve1);
            writer.Write(nIntReseve2);
            writer.Write(nIntReseve3);
        }
    }
}

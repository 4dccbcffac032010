/*
 * Models the devices of a wireless network as one base class whose DeviceRole each subclass
 * overrides with a fixed role: gateway, backbone router, system manager or IO router. A 96-byte
 * hardware configuration block is read from byte buffers and written to byte buffers and a
 * BinaryWriter. All three paths use one field order. Health report classes collect network-wide
 * and per-device counters for one gateway address.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Holds the identity and status fields shared by every device kind; they are plain settable
    /// values with no checks. A new instance starts as NOT_JOINED, with null strings and zero
    /// energy.
    /// </summary>
    public class Ruby_CommonDevice
    {
        private string szName;
        private string szManufacture;
        private string szIPV6;
        private string szEUI64;
        private string szRevision;

        private Ruby_DeviceJoinStatus joinStatus;
        private Ruby_DevicePowerType powerType;
        private UInt32 nEnergyLeft;

        /// <summary>
        /// Free slot for caller data; nothing in this class reads it.
        /// </summary>
        private object objTag;

        public string Name
        {
            get { return szName; }
            set { szName = value; }
        }

        public string Manufacture
        {
            get { return szManufacture; }
            set { szManufacture = value; }
        }

        public string IPV6
        {
            get { return szIPV6; }
            set { szIPV6 = value; }
        }

        public string EUI64
        {
            get { return szEUI64; }
            set { szEUI64 = value; }
        }

        public string Revision
        {
            get { return szRevision; }
            set { szRevision = value; }
        }

        /// <summary>
        /// Virtual so each subclass reports its own role; the base reports None.
        /// </summary>
        public virtual Ruby_DeviceRole DeviceRole
        {
            get { return Ruby_DeviceRole.None; }
        }

        public Ruby_DeviceJoinStatus JoinStatus
        {
            get { return joinStatus; }
            set { joinStatus = value; }
        }

        public Ruby_DevicePowerType PowerType
        {
            get { return powerType; }
            set { powerType = value; }
        }

        public UInt32 EnergyLeft
        {
            get { return nEnergyLeft; }
            set { nEnergyLeft = value; }
        }

        public object Tag
        {
            get { return objTag; }
            set { objTag = value; }
        }

        public Ruby_CommonDevice()
        {
            joinStatus = Ruby_DeviceJoinStatus.NOT_JOINED;
        }
    }

    //////////////////////////////////////////////////////////////////////////
    //Gateway class

    public class Ruby_GatewayDevice : Ruby_CommonDevice
    {
        private string szIPV4;
        private UInt32 nPort;

        public string IPV4
        {
            get { return szIPV4; }
            set { szIPV4 = value; }
        }

        public UInt32 Port
        {
            get { return nPort; }
            set { nPort = value; }
        }

        public override Ruby_DeviceRole DeviceRole
        {
            get { return Ruby_DeviceRole.Gateway; }
        }

        /// <summary>
        /// Takes the IPv4 address at construction and starts Port at 8080; callers can change it
        /// through the setter.
        /// </summary>
        public Ruby_GatewayDevice(string _szIPV4)
        {
            szIPV4 = _szIPV4;
            nPort = 8080;
        }
    }

    //////////////////////////////////////////////////////////////////////////
    //Gateway BBR class
    public class Ruby_GatewayBBR : Ruby_CommonDevice
    {
        public override Ruby_DeviceRole DeviceRole
        {
            get { return Ruby_DeviceRole.BackboneRouter; }
        }

        public Ruby_GatewayBBR() { }
    }

    //////////////////////////////////////////////////////////////////////////
    //Gateway SM class
    public class Ruby_GatewaySM : Ruby_CommonDevice
    {
        public override Ruby_DeviceRole DeviceRole
        {
            get { return Ruby_DeviceRole.SystemManager; }
        }

        public Ruby_GatewaySM() { }
    }

    //////////////////////////////////////////////////////////////////////////
    //Device class
    public class Ruby_RubyDevice : Ruby_CommonDevice
    {
        /// <summary>
        /// Public field: SN reads the serial number through it, and the constructor calls Init on
        /// it.
        /// </summary>
        public WSSystemConfig SysConfig;
        public string szRenameName;

        /// <summary>
        /// Read through SysConfig's hardware config on every access, not stored separately.
        /// </summary>
        public UInt32 SN
        {
            get { return SysConfig.hardwareConfig.SerialNumber; }
        }

        public override Ruby_DeviceRole DeviceRole
        {
            get { return Ruby_DeviceRole.IORouter; }
        }

        public Ruby_RubyDevice()
        {
            SysConfig.Init();
        }
    }

    //////////////////////////////////////////////////////////////////////////
    //HardwardConfig struct
    public struct Ruby_HardwareConfig
    {
        /// <summary>
        /// Read by bWritedFlag; Init sets it to zero, so a freshly initialised block reports as not
        /// written.
        /// </summary>
        uint nFlag;          /* 0xG1G2G3G4, G4==is wrote */
        public uint nDeviceType;
        public uint nSN;
        public uint nMajor;
        public uint nMinor;
        public uint nProdVer;    /* gateway 1-gateway version, 2-router version */
        public uint nTotalChNum; /* total channel number */
        public uint nDspClock;   /* DSP clock frequency */
        public uint nDspSDram;   /* DSP SDRAM address size */
        public uint nDspFlash;   /* DSP flash address size */
        public uint nBanks;        /* Banks N, for all files */
        public uint nHighSamp;   /* max samp rate per channels */
        public uint nMicoClock;  /* micro processor clock frequency */
        public uint nMicoSdram;  /* micro processer SDRAM address size */
        public uint nMicoFlash;  /* micro processor flash address size */
        public uint nInputRange; /* all ch input range */
        public uint nPCBID;             /* PCB ID bit */
        public uint nOEMType;           /* OEM cause */
        public uint nCheckSumFlag1;     /* First Check sum flag :for PCBID, accelerometer sensitivity ,thermocouple type and etc.*/
        public uint nCheckSumFlag2;     /* Secord Sum Check flag : for OEMtype,ISP IP and etc.*/
        public uint nChargeFlag;        /* 0xG1G2G3G4, will be writed in new hardware version for some extra args */
        public uint nReserve6;          /* reserve */
        public uint nValidFlag1;       /* valid flag1*/
        public uint nValidFlag2;       /* valid flag2*/

        /// <summary>
        /// Twenty-four uint fields of four bytes each give 24 × 4 = 96, the block length the buffer
        /// methods check. Adding or removing a field means changing this value.
        /// </summary>
        public static uint Size { get { return 96; } }
        public uint SerialNumber { get { return nSN; } }
        public uint PCBID { get { return nPCBID; } }
        public uint OEMType { get { return nOEMType; } }
        /// <summary>
        /// Joins three fields with dots: major 2, minor 1 and product version 3 give "2.1.3".
        /// </summary>
        public string HardwareVersion { get { return string.Format("{0}.{1}.{2}", nMajor, nMinor, nProdVer); } }
        /// <summary>
        /// True only when nFlag equals the exact constant tested here; any other value, including
        /// zero after Init, gives false.
        /// </summary>
        public bool bWritedFlag { get { return nFlag == 0x12345678; } }

        public void Init()
        {
            nFlag = 0;
            nDeviceType = 0;
            nSN = 0;
            nMajor = 0;
            nMinor = 0;
            nProdVer = 0;
            nTotalChNum = 0;
            nDspClock = 0;
            nDspSDram = 0;
            nDspFlash = 0;
            nBanks = 0;
            nHighSamp = 0;
            nMicoClock = 0;
            nMicoSdram = 0;
            nMicoFlash = 0;
            nInputRange = 0;
            nPCBID = 0;
            nOEMType = 0;
            nCheckSumFlag1 = 0;
            nCheckSumFlag2 = 0;
            nChargeFlag = 0;
            nReserve6 = 0;
            nValidFlag1 = 0;
            nValidFlag2 = 0;
        }

        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            // Returns without reading, and leaves offset and all fields unchanged, if the buffer
            // is null or fewer than 96 bytes remain. For example, offset 10 in a 100-byte buffer
            // leaves 90 bytes, below Size, so offset stays 10.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;
            // Fields are read in declaration order, with offset passed by ref through each call so
            // that each field follows the one before. This order must match ExportToBuffer and
            // Write.
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nFlag);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nDeviceType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nSN);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMajor);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMinor);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nProdVer);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nTotalChNum);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nDspClock);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nDspSDram);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nDspFlash);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nBanks);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nHighSamp);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMicoClock);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMicoSdram);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMicoFlash);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nInputRange);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nPCBID);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nOEMType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nCheckSumFlag1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nCheckSumFlag2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nChargeFlag);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nReserve6);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nValidFlag1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nValidFlag2);
        }

        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            // Returns without writing when the buffer is null or shorter than Size. Otherwise it
            // writes the 24 fields in the order ImportFromBuffer reads them, so an export followed
            // by an import restores the block.
            if (dataByte == null || dataByte.Length < Size)
                return;
            RubyUtils.WriteBuffer(dataByte, ref offset, nFlag);
            RubyUtils.WriteBuffer(dataByte, ref offset, nDeviceType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nSN);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMajor);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMinor);
            RubyUtils.WriteBuffer(dataByte, ref offset, nProdVer);
            RubyUtils.WriteBuffer(dataByte, ref offset, nTotalChNum);
            RubyUtils.WriteBuffer(dataByte, ref offset, nDspClock);
            RubyUtils.WriteBuffer(dataByte, ref offset, nDspSDram);
            RubyUtils.WriteBuffer(dataByte, ref offset, nDspFlash);
            RubyUtils.WriteBuffer(dataByte, ref offset, nBanks);
            RubyUtils.WriteBuffer(dataByte, ref offset, nHighSamp);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMicoClock);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMicoSdram);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMicoFlash);
            RubyUtils.WriteBuffer(dataByte, ref offset, nInputRange);
            RubyUtils.WriteBuffer(dataByte, ref offset, nPCBID);
            RubyUtils.WriteBuffer(dataByte, ref offset, nOEMType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nCheckSumFlag1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nCheckSumFlag2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nChargeFlag);
            RubyUtils.WriteBuffer(dataByte, ref offset, nReserve6);
            RubyUtils.WriteBuffer(dataByte, ref offset, nValidFlag1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nValidFlag2);
        }

        /// <summary>
        /// BinaryWriter writes each uint as four little-endian bytes, so the stream grows by 96
        /// bytes, in the same field order as the buffer methods.
        /// </summary>
        public void Write(ref System.IO.BinaryWriter writer)
        {
            writer.Write(nFlag);
            writer.Write(nDeviceType);
            writer.Write(nSN);
            writer.Write(nMajor);
            writer.Write(nMinor);
            writer.Write(nProdVer);
            writer.Write(nTotalChNum);
            writer.Write(nDspClock);
            writer.Write(nDspSDram);
            writer.Write(nDspFlash);
            writer.Write(nBanks);
            writer.Write(nHighSamp);
            writer.Write(nMicoClock);
            writer.Write(nMicoSdram);
            writer.Write(nMicoFlash);
            writer.Write(nInputRange);
            writer.Write(nPCBID);
            writer.Write(nOEMType);
            writer.Write(nCheckSumFlag1);
            writer.Write(nCheckSumFlag2);
            writer.Write(nChargeFlag);
            writer.Write(nReserve6);
            writer.Write(nValidFlag1);
            writer.Write(nValidFlag2);
        }
    }

    /// <summary>
    /// Groups one gateway's network-wide health with a list of per-device entries.
    /// </summary>
    public class Ruby_NetworkHealthReport
    {
        private string szGWIPV4;
        /// <summary>
        /// Set separately from the list; nothing here keeps it equal to DeviceHealthList.Count.
        /// </summary>
        private UInt16 nDeviceCount;
        private Ruby_NetworkHealthInfo _networkHealth;
        private List<Ruby_NetDeviceHealthInfo> lstNetDeviceHealth;

        public string GWIPV4
        {
            get
            {
                return szGWIPV4;
            }
            set
            {
                szGWIPV4 = value;
            }

        }

        public UInt16 DeviceCount
        {
            get
            {
                return nDeviceCount;
            }
            set
            {
                nDeviceCount = value;
            }

        }

        public Ruby_NetworkHealthInfo NetWorkHealth
        {
            get { return _networkHealth; }
            set
            {
                _networkHealth = value;
            }
        }

        /// <summary>
        /// Has no setter: the constructor creates the list once, and callers add to it in place.
        /// </summary>
        public List<Ruby_NetDeviceHealthInfo> DeviceHealthList
        {
            get
            {
                return lstNetDeviceHealth;
            }
        }

        /// <summary>
        /// Both members start non-null, so callers can fill them without null checks.
        /// </summary>
        public Ruby_NetworkHealthReport()
        {
            _networkHealth = new Ruby_NetworkHealthInfo();
            lstNetDeviceHealth = new List<Ruby_NetDeviceHealthInfo>();
        }
    }

    /// <summary>
    /// Plain counters and date strings for the whole network, with no validation or derived values.
    /// </summary>
    public class Ruby_NetworkHealthInfo
    {
        public UInt32 NetworkID { get; set; }
        public Byte NetworkType { get; set; }
        public UInt16 DeviceCount { get; set; }
        public String StartDate { get; set; }
        public String CurrentDate { get; set; }
        public UInt32 DPDUsSent { get; set; }
        public UInt32 DPDUsLost { get; set; }
        public Byte GPDULatency { get; set; }
        public Byte GPDUPathReliability { get; set; }
        public Byte GPDUDataReliability { get; set; }
        public UInt32 JoinCount { get; set; }
    }

    /// <summary>
    /// The same counters per device, identified by the public EUI64 field and the network address.
    /// </summary>
    public class Ruby_NetDeviceHealthInfo
    {
        public string EUI64;
        public String NetworkAddr { get; set; }
        public String StartDate { get; set; }
        public String CurrentDate { get; set; }
        public UInt32 DPDUsSent { get; set; }
        public UInt32 DPDUsLost { get; set; }
        public Byte GPDULatency { get; set; }
        public Byte GPDUPathReliability { get; set; }
        public Byte GPDUDataReliability { get; set; }
        public UInt32 JoinCount { get; set; }
    }
}

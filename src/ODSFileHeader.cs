/*
 * Moves ODS file headers and signal records between raw byte buffers and struct fields, and
 * derives display text from them. ODSFileHeader is filled either by SetODSFileHeader, from a
 * wrapper plus raw name and description bytes, or by ImportFormDSPFormat from a DSP byte module.
 * Export2DSPFormat writes it back in the same field order, and its properties split Description
 * into owner and test-note halves. ODSFileHeaderCoCo80X and ODSSignalExCoCo80X parse their layouts
 * sequentially with one running offset that each read advances, so the order of calls in the read
 * and write code is the byte format. TimeStampFileParamHeader is instead copied in one block
 * through unmanaged memory using its marshalled field layout, and reports the newest time stamp
 * and a status text.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Common
{
    /// <summary>
    /// Holds one channel file header. SetODSFileHeader and ImportFormDSPFormat are the two ways it
    /// gets filled, and WrapODSFileHeader copies the numeric fields, guid and create time back out
    /// to a wrapper.
    /// </summary>
    [Serializable]
    public struct ODSFileHeader:IBinarylSerializer
    {
        public int nVersion;           // 文件版本号
        public int nReserved0;          // 扩展空间0
        public int nReserved1;          // 扩展空间1
        public int ID;                  // 通道ID(无意义) 
        /// <summary>
        /// Filled from raw bytes in SetODSFileHeader or from a MAX_STR_LEN character slot on
        /// import; TypeString reads it and needs it non-null.
        /// </summary>
        public string Name;             // 物理量通用名称(64字节)
        /// <summary>
        /// Holds either the 36-character text of a GUID or two padded halves; Owner reads the first
        /// 64 characters and TestNote the next 64.
        /// </summary>
        public string Description;      // 通道描述(128字节长度)
        public SystemTime tmCreateTime;             // 文件创建时间

        /*以下为物理量子矩阵维数以及个数描述结构体*/
        public int nPhys_dimention_TotalNum;  // 物理量维数总个数 
        public int nAoUnit_TotalNum;          // 测量单位结构总个数
        public int nAoQuantity_TotalNum;      // 物理量数量结构总个数
        public int nAoMesQuantity_TotalNum;   // 测量物理量结构总个数
        public int nSubMatrix_TotalNum;       // 子矩阵结构总个数

        /// <summary>
        /// Written as 16 bytes on export, all zero when IsEmpty reports true; SetODSFileHeader
        /// replaces an empty wrapper GUID with one built from the create time.
        /// </summary>
        public DSPGuid guid;

        public int nReserved2;               // 扩展空间2
        public int nReserved3;               // 扩展空间3
        public int nReserved4;               // 扩展空间4

        /// <summary>
        /// Set only by SetODSFileHeader when the description bytes pass the GUID test; it is
        /// excluded from binary and XML serialization, so a deserialized copy reports an empty
        /// TestGuid.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        Guid? testGuid;

        /// <summary>
        /// A constant byte count for the header; it does not change with MAX_STR_LEN or the text
        /// lengths.
        /// </summary>
        [XmlIgnore]
        public int Size
        {
            get
            {
                return 336;
            }
        }

        /// <summary>
        /// Copies every field except Name, Description and testGuid; those travel separately, which
        /// is why SetODSFileHeader takes the name and description bytes as extra arguments.
        /// </summary>
        public ODSFileHeaderWrap WrapODSFileHeader
        {
            get
            {
                ODSFileHeaderWrap odsFileHeader = new ODSFileHeaderWrap
                {
                    guid = guid,
                    ID = ID,
                    nAoMesQuantity_TotalNum = nAoMesQuantity_TotalNum,
                    nAoQuantity_TotalNum = nAoQuantity_TotalNum,
                    nAoUnit_TotalNum = nAoUnit_TotalNum,
                    nPhys_dimention_TotalNum = nPhys_dimention_TotalNum,
                    nReserved0 = nReserved0,
                    nReserved1 = nReserved1,
                    nReserved2 = nReserved2,
                    nReserved3 = nReserved3,
                    nReserved4 = nReserved4,
                    nSubMatrix_TotalNum = nSubMatrix_TotalNum,
                    nVersion = nVersion,
                    tmCreateTime = this.tmCreateTime
                };
                return odsFileHeader;
            }
        }

        /// <summary>
        /// Decides first what Description holds from pDesc, then copies the wrapper's fields.
        /// Example: a pDesc whose byte 7 is 0x4A and byte 8 is 0xBF passes both GUID checks and
        /// becomes GUID text; another 128-byte pDesc becomes two 64-character halves.
        /// </summary>
        public void SetODSFileHeader(ODSFileHeaderWrap headerWrap, byte[] pName, byte[] pDesc)
        {
            bool success = false;

            ///如果GUID有值，则使用GUID作为Description字段
            byte[] guidBytes = null;
            // Only the first 16 bytes are tested; a null or shorter array goes straight to the
            // text path.
            if (pDesc != null && pDesc.Length >= 16)
            {
                guidBytes = pDesc.Take(16).ToArray();
                // In the byte order the Guid(byte[]) constructor uses, the high nibble of byte 7
                // is the version and the top two bits of byte 8 are the variant, so these masks
                // accept only version-4 GUIDs with the standard variant.
                bool hasRfcVariant = (guidBytes[8] & 0xC0) == 0x80;
                bool isVersion4 = (guidBytes[7] & 0xF0) == 0x40;
                success = hasRfcVariant & isVersion4;
            }
            
            if (success)
            {
                try
                {
                    // testGuid keeps the parsed value so TestGuid can report it later.
                    testGuid = new Guid(guidBytes);
                    // GUID text is 36 characters, below 128, so TestNote then returns its
                    // placeholder.
                    Description = testGuid.ToString();
                    success = true;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }

            // Text path: pDesc is split into two equal halves and must be non-null here. With an
            // odd length the last byte is not read, e.g. 129 bytes give two 64-byte halves.
            if (!success)
            {
                int off = 0;
                int len = pDesc.Length / 2;
                byte[] header = new byte[len];
                byte[] tail = new byte[len];
                Utils.ReadBuffer(pDesc, ref off, header);
                Utils.ReadBuffer(pDesc, ref off, tail);
                // Padding each half to len characters puts the tail at character len whenever the
                // converted head is not longer; with 128 bytes the head fills characters 0..63 and
                // the tail starts at 64, exactly where Owner and TestNote read.
                string h = Utils.Bytes2String(header).PadRight(len, ' ');
                string t = Utils.Bytes2String(tail).PadRight(len, ' ');
                Description = h + t;
            }

            // The name bytes are converted as they are, with no padding or trimming here.
            Name = Utils.Bytes2String(pName);

            // The fallback GUID is built only from headerWrap's create time, so two headers with
            // equal create times and empty wrapper GUIDs end up with the same guid.
            if (!headerWrap.guid.IsEmpty()) guid = headerWrap.guid;
            else guid.Guid = NewGuidByCreateTime(headerWrap.tmCreateTime);

            // The rest is a one-to-one copy; the fallback above uses headerWrap's time, so it does
            // not depend on tmCreateTime being copied first.
            ID = headerWrap.ID;
            nAoMesQuantity_TotalNum = headerWrap.nAoMesQuantity_TotalNum;
            nAoQuantity_TotalNum = headerWrap.nAoQuantity_TotalNum;
            nAoUnit_TotalNum = headerWrap.nAoUnit_TotalNum;
            nPhys_dimention_TotalNum = headerWrap.nPhys_dimention_TotalNum;
            nSubMatrix_TotalNum = headerWrap.nSubMatrix_TotalNum;

            nReserved0 = headerWrap.nReserved0;
            nReserved1 = headerWrap.nReserved1;
            nReserved2 = headerWrap.nReserved2;
            nReserved3 = headerWrap.nReserved3;
            nReserved4 = headerWrap.nReserved4;
            nVersion = headerWrap.nVersion;

            tmCreateTime = headerWrap.tmCreateTime;
        }

        public bool Read(BinaryReader reader)
        {
            return true;
        }

        public bool Write(BinaryWriter binaryWriter)
        {
            return true;
        }

        /// <summary>
        /// Serializes the time with SystemTime.Write and takes the first 16 bytes of the result as
        /// the GUID bytes; the target array starts zeroed, so if fewer than 16 bytes were written
        /// the rest stays zero.
        /// </summary>
        private Guid NewGuidByCreateTime(SystemTime createTime)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(stream))
                {
                    createTime.Write(binaryWriter);
                    // The writer leaves the stream position at the end; without rewinding, Read
                    // would return no bytes and the GUID would come from the zeroed array.
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                    byte[] tmGuid = new byte[16];
                    stream.Read(tmGuid, 0, 16);
                    return new Guid(tmGuid);
                }
            }
        }

        /// <summary>
        /// Requires Description to have at least MAX_STR_LEN characters, then returns its first 64
        /// trimmed; a null or shorter Description gives the placeholder.
        /// </summary>
        public string Owner
        {
            get
            {
                if (string.IsNullOrEmpty(Description) || Description.Length < CommonConstant.MAX_STR_LEN)
                {
                    return "Unknown Owner";
                }
                else
                {
                    return Description.Substring(0, 64).Trim();
                }
            }
        }

        /// <summary>
        /// Returns characters 64..127 of Description, trimmed; a 128-character Description built
        /// from two halves yields the trimmed tail half, while 36-character GUID text yields the
        /// placeholder.
        /// </summary>
        public string TestNote
        {
            get
            {
                if (string.IsNullOrEmpty(Description) || Description.Length < 128)
                {
                    return "Untitled Test Note";
                }
                else
                {
                    int edd = 64;
                    return Description.Substring(edd, edd).Trim();
                }
            }
        }

        /// <summary>
        /// Empty unless testGuid was set on SetODSFileHeader's GUID path.
        /// </summary>
        public string TestGuid
        {
            get
            {
                if (testGuid.HasValue && testGuid.HasValue)
                    return testGuid.Value.ToString();
                return string.Empty;
            }
        }

        /// <summary>
        /// A case-insensitive substring test on Name: "rec_1" or "PRECISE" both give Time, and any
        /// name without REC gives Frequency.
        /// </summary>
        public string TypeString
        {
            get
            {
                if (Name.ToUpper().IndexOf("REC") > -1)
                {
                    return "Time";
                }
                else
                {
                    return "Frequency";
                }
            }
        }

        /// <summary>
        /// Writes the fields in exactly the order ImportFormDSPFormat reads them, so a change to
        /// either must be mirrored in the other; offset ends just past the header.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.WriteBuffer(dspModule, ref offset, this.nVersion);
            Utils.WriteBuffer(dspModule, ref offset, this.nReserved0);
            Utils.WriteBuffer(dspModule, ref offset, this.nReserved1);
            Utils.WriteBuffer(dspModule, ref offset, this.ID);
            // Name and Description go into fixed MAX_STR_LEN slots; on import the trailing NUL
            // characters of each slot are trimmed off.
            Utils.WriteBuffer(dspModule, ref offset, this.Name.ToCharArray(), CommonConstant.MAX_STR_LEN);
            Utils.WriteBuffer(dspModule, ref offset, this.Description.ToCharArray(), CommonConstant.MAX_STR_LEN);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wYear);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wMonth);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wDay);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wHour);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wMinute);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wSecond);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wMilliseconds);
            Utils.WriteBuffer(dspModule, ref offset, this.tmCreateTime.wMicroseconds);
            Utils.WriteBuffer(dspModule, ref offset, this.nPhys_dimention_TotalNum);
            Utils.WriteBuffer(dspModule, ref offset, this.nAoUnit_TotalNum);
            Utils.WriteBuffer(dspModule, ref offset, this.nAoQuantity_TotalNum);
            Utils.WriteBuffer(dspModule, ref offset, this.nAoMesQuantity_TotalNum);
            Utils.WriteBuffer(dspModule, ref offset, this.nSubMatrix_TotalNum);
            // An empty guid is written as 16 zero bytes, so the slot keeps its width and the
            // following fields stay aligned.
            Utils.WriteBuffer(dspModule, ref offset, this.guid.IsEmpty() ? new byte[16] : this.guid.Guid.ToByteArray());
            Utils.WriteBuffer(dspModule, ref offset, this.nReserved2);
            Utils.WriteBuffer(dspModule, ref offset, this.nReserved3);
            Utils.WriteBuffer(dspModule, ref offset, this.nReserved4);
        }

        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reads in the same order Export2DSPFormat writes, advancing offset; it does not touch
        /// testGuid, so TestGuid keeps whatever value it had.
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.ReadBuffer(dspModule, ref offset, ref this.nVersion);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nReserved0);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nReserved1);
            Utils.ReadBuffer(dspModule, ref offset, ref this.ID);

            char[] name = new char[CommonConstant.MAX_STR_LEN];
            Utils.ReadBuffer(dspModule, ref offset, name, CommonConstant.MAX_STR_LEN);
            // The slot's NUL padding is not part of the text.
            this.Name = new string(name).TrimEnd('\0');

            name = new char[CommonConstant.MAX_STR_LEN];
            Utils.ReadBuffer(dspModule, ref offset, name, CommonConstant.MAX_STR_LEN);
            this.Description = new string(name).TrimEnd('\0');

            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wYear);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wMonth);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wDay);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wHour);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wMinute);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wSecond);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wMilliseconds);
            Utils.ReadBuffer(dspModule, ref offset, ref this.tmCreateTime.wMicroseconds);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nPhys_dimention_TotalNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nAoUnit_TotalNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nAoQuantity_TotalNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nAoMesQuantity_TotalNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nSubMatrix_TotalNum);
            // DSPGuid reads its own slot and advances the shared offset.
            this.guid.DSPGuidReadBuffer(dspModule, ref offset);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nReserved2);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nReserved3);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nReserved4);
            name = null;
        }

    }

    /// <summary>
    /// A plain record with no code here that reads or writes it; Size reports a fixed 512 whatever
    /// nReserved holds.
    /// </summary>
    [Serializable]
    public struct CircularFileParamHeader
    {
        public int nTotalSectorNum;     //磁盘的总扇区数，如64M磁盘则为 64M/512=131072
        public int nValidFlag;          //0xE5A5E5A5
        public int nSectorSize;         //扇区大小，常为512
        public int nFileStartSector;    //第0扇区为文件头，所以ODS通常为1，此参数可用于环形文件保存多段数据
        public int nCurStartSector;     //当前开始文件保存的扇区
        public int nLastWriteIndex;     //用于做单个通道数据的写，无意义
        public int nElemSize;           //图像单个数据的单位大小，如单精度为4，双精度为8
        public int nChannelNum;         //需要保存的总通道数
        public int nCurWriteLoop;       //当前图像保存的循环次数，此值无意义，因为按写位置记录的，在读取判断时并不做此判断。
        public int nCurWritePosition;   //当前写数据的位置，此值为动态变化值，相对于nCurStartSector偏移的值，将将通过审增量加 数据量*通道数 得到
        public UInt64 nTotalFileSize;   //总写的文件大小，将将通过审增量加 数据量*通道数 得到
        public UInt64 nCurFileOffset;   //文件位置
        public int nValidChannelIndex;  //有效通道数，无意义
        public int nValidChannelIndexCheck; //填充用，无意义
        public float fDelta;            //信号的独立变量步长，如果为时域数据为采样周期，如果为频域数据为谱线间载
        public int nODSType;            //0：时域信号数据； 1：频域信号数据；2:按序时域信号存储数据（先存完一个通道，再存另一个通道，结构为TimeEvSaveHeader类型）
        public int[] nReserved;         //填充用，无意义

        public int Size
        {
            get
            {
                return 512;
            }
        }

    }

    /// <summary>
    /// A calendar time with a nanosecond part; Write emits six two-byte fields and then one
    /// four-byte field, 16 bytes in all, little-endian as BinaryWriter always writes.
    /// </summary>
    public struct NANOSTAMPTIME
    {
        public Int16 wYear;
        public Int16 wMonth;
        public Int16 wDay;
        public Int16 wHour;
        public Int16 wMinute;
        public Int16 wSecond;
        public Int32 wNanoSec;

        public bool Write(BinaryWriter binaryWriter)
        {
            try
            {
                // In the default unchecked context the unsigned casts keep the bit pattern, e.g. a
                // wYear of -1 is written as 0xFFFF.
                binaryWriter.Write((UInt16)this.wYear);
                binaryWriter.Write((UInt16)this.wMonth);
                binaryWriter.Write((UInt16)this.wDay);
                binaryWriter.Write((UInt16)this.wHour);
                binaryWriter.Write((UInt16)this.wMinute);
                binaryWriter.Write((UInt16)this.wSecond);
                binaryWriter.Write((UInt32)this.wNanoSec);

                return true;
            }
            catch
            {
                // Any writer failure returns false; fields written before the failure stay in the
                // stream.
                return false;
            }
        }
    }

    /// <summary>
    /// A status block filled in one piece by ReadBuffer through its sequential marshalled layout,
    /// so the order and types of these fields define the byte layout.
    /// </summary>
    [Serializable]
    public struct TimeStampFileParamHeader
    {
        public float g_fPhysicialSampleRate;		//物理采样率
        public float g_fSampleRate;				//采样率
        public uint nflag;
        public uint nISTCount0;
        public uint nISTCount1;
        public uint nISTCount2;
        public uint nISTCount_Buffer0;
        public NANOSTAMPTIME time0;
        public NANOSTAMPTIME time1;
        public NANOSTAMPTIME time2;
        public uint nGPSTimeCount;
        public uint nSendPkgCount;

        public uint nRecvPkgCount;
        public uint nRecvcharCount;
        public uint nSendTMCount;
        public uint nRecvTMCount;

        public uint nRecvPPSCount;
        public uint nRecvNAVPVTCount;

        public uint nLeapS;
        public uint nGetTMCount;
        public uint nSyncStep;
        public Int32 lon;
        public Int32 lat;
        public Int32 height;
        public sbyte fixtype;

        public sbyte numSV;
        public sbyte cReserve1;
        public sbyte cReserve2;
        public Int32 nGPSStatus;

        public Int32 nDSPUseGPS;
        public Int32 nLoadGPSDefault;
        public uint nTimeOffsetSubMs;
        public uint nTimeOffsetMs;

        public uint nRecordByGPS;
        public uint nApplyBias;

        /// <summary>
        /// SizeConst makes the marshaller copy exactly seven ints into a new array; MessageStr
        /// indexes 0..6 and so needs it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] nReserved;

        /// <summary>
        /// Odd nflag selects time1 and even selects time2: nflag 3 gives time1, nflag 4 gives
        /// time2.
        /// </summary>
        public NANOSTAMPTIME RecentTime
        {
            get
            {
                return ((nflag % 2) == 1) ? time1 : time2;
            }

        }

        /// <summary>
        /// Steps 0 to 4 have names; any larger value, e.g. 5 or 100, is reported as Syncsuccess.
        /// </summary>
        public string SyncStr
        {
            get
            {
                switch (nSyncStep)
                {
                    case 0: return "WaitPPS";
                    case 1: return "GetFirstPPS";
                    case 2: return "GetSecondPSS";
                    case 3: return "GetTimeMark";
                    case 4: return "RecordTimeMark";
                    default: return "Syncsuccess";
                }
            }
        }

        /// <summary>
        /// Builds one newline-terminated line per field and reads RecentTime again for each use.
        /// The hour is shown plus 8 with no wraparound, so a wHour of 20 prints as 28. nReserved
        /// must hold seven entries, as ReadBuffer gives with a non-empty buffer; in a default
        /// header it is null.
        /// </summary>
        public string MessageStr
        {
            get
            {
                return string.Format("Interrupts: {0}\n", nGPSTimeCount) +
                       string.Format("YYYY-MM-DD: {0}-{1}-{2}\n", RecentTime.wYear, RecentTime.wMonth, RecentTime.wDay) +
                       string.Format("HHMMSS: {0} :{1} :{2}\n", RecentTime.wHour + 8, RecentTime.wMinute, RecentTime.wSecond) +
                       string.Format("Nano Seconds: {0}\n", RecentTime.wNanoSec) +
                       string.Format("Physicial Sample Rate: {0}\n", g_fPhysicialSampleRate) +
                       string.Format("Sample Rate: {0}\n", g_fSampleRate) +
                       string.Format("Request Time Mark Count: {0}\n", nSendTMCount) +
                       string.Format("Received Time Mark Count: {0}\n", nRecvTMCount) +
                       string.Format("Received PPS Count: {0}\n", nRecvPPSCount) +
                       string.Format("Received NAVPVT Count: {0}\n", nRecvNAVPVTCount) +
                       string.Format("Leap Seconds: {0}\n", nLeapS) +
                       string.Format("Delay for Time Mark: {0}\n", nGetTMCount) +
                       "Sync Step: " + SyncStr + "\n" +
                       string.Format("Longitude: {0}\n", lon) +
                       string.Format("Latitude: {0}\n", lat) +
                       string.Format("Height: {0}\n", height) +
                       string.Format("Fix Type: {0}\n", fixtype) +
                       string.Format("Number of Satellites: {0}\n", numSV) +
                       string.Format("GPS Status: {0}\n", nGPSStatus) +
                       string.Format("DSP Use GPS: {0}\n", nDSPUseGPS) +
                       string.Format("Load GPS Default: {0}\n", nLoadGPSDefault) +
                       string.Format("Time Offset Sub Ms: {0}\n", nTimeOffsetSubMs) +
                       string.Format("Time Offset Ms: {0}\n", nTimeOffsetMs) +
                       string.Format("Record by GPS: {0}\n", nRecordByGPS) +
                       string.Format("Apply Bias: {0}\n", nApplyBias) +
                       string.Format("Received Char Count: {0}\n", nRecvcharCount) +
                       string.Format("Received Char IST: {0}\n", nReserved[0]) +
                       string.Format("Error Flag: {0}\n", nReserved[1]) +
                       string.Format("nReserved: {0}\n", nReserved[2]) +
                       string.Format("nReserved: {0}\n", nReserved[3]) +
                       string.Format("nReserved: {0}\n", nReserved[4]) +
                       string.Format("nReserved: {0}\n", nReserved[5]) +
                       string.Format("nReserved: {0}\n", nReserved[6]) +
                       string.Format("Received Pkg Count: {0}\n", nRecvPkgCount) +
                       string.Format("Send Pkg Count: {0}\n", nSendPkgCount);
            }
        }

        /// <summary>
        /// Returns a constant; ReadBuffer sizes its copy with Marshal.SizeOf instead.
        /// </summary>
        public int Size
        {
            get
            {
                return 192;
            }
        }

        /// <summary>
        /// A null or empty buffer returns a default header with nReserved null. Otherwise buffer
        /// must hold at least Marshal.SizeOf bytes from index 0 or Marshal.Copy throws; any bytes
        /// past that are ignored.
        /// </summary>
        public static TimeStampFileParamHeader ReadBuffer(byte[] buffer)
        {
            TimeStampFileParamHeader param = new TimeStampFileParamHeader();
            if (buffer != null && buffer.Length != 0)
            {
                object structure = null;
                int size = Marshal.SizeOf(typeof(TimeStampFileParamHeader));
                // The unmanaged block is freed in finally, so it is released even when the copy or
                // the conversion throws.
                IntPtr ptr = Marshal.AllocHGlobal(size);
                try
                {
                    Marshal.Copy(buffer, 0, ptr, size);
                    structure = Marshal.PtrToStructure(ptr, typeof(TimeStampFileParamHeader));
                }
                finally
                {
                    Marshal.FreeHGlobal(ptr);
                }
                // Unboxing after the free is fine because PtrToStructure has already built a
                // managed copy, including the nReserved array.
                param = (TimeStampFileParamHeader)structure;
            }
            return param;
        }
    }

    /// <summary>
    /// An extended header parsed field by field by Read(byte[], ref int). Besides the base fields
    /// it carries User and TestNote text slots and arrays of audio, GPS and CAN offsets, which Read
    /// fills in that order.
    /// </summary>
    [Serializable]
    public struct ODSFileHeaderCoCo80X : IBinarylSerializer
    {
        //ODSFileHeader
        public int nVersion;           // 文件版本号 = 803
        public int nReserved0;          // 扩展空间0
        public int nReserved1;          // 扩展空间1
        public int ID;                  // 通道ID(无意义) 
        public string Name;             // 物理量通用名称(64字节)
        public string User;            //自定义数据头,用户注释(64字节)
        public string Description;      // 通道描述(128字节长度)
        public SystemTime tmCreateTime;             // 文件创建时间

        /*以下为物理量子矩阵维数以及个数描述结构体*/
        public int nPhys_dimention_TotalNum;  // 物理量维数总个数 
        public int nAoUnit_TotalNum;          // 测量单位结构总个数
        public int nAoQuantity_TotalNum;      // 物理量数量结构总个数
        public int nAoMesQuantity_TotalNum;   // 测量物理量结构总个数
        public int nSubMatrix_TotalNum;       // 子矩阵结构总个数

        public DSPGuid guid;					//文件唯一标识

        public int nVoiceAnnotationFlag;				//语音注释，1有, 0: 无
        public int nVoiceAnnotationOffset;			//语音注释文件偏移
        public int nReserved4;             		    // 扩展空间4
        public string TestNote;                    //测试备注(128字节长度)
        public int nCrc;                             // CRC校验值
        public int nODSSignalNum;                    //ODS信号个数
        public int nGPSCount;                        //GPS记录个数
        public int nAudioCount;                    //音频文件个数
        public int nCANCount;                        //CAN文件个数
        public int nReserved2;
        public int nReserved3;
        public int nReserved5;

        /// <summary>
        /// Their lengths, set by Initialize when null, decide how many ints Read consumes for each
        /// array.
        /// </summary>
        public int[] nAudioOffset;                //音频数据偏移
        public int[] nGPSOffset;                    //数据块中GPS数据的首地址
        public int[] nCANOffset;                   //数据块中CAN数据的首地址
        public int[] nReserved;

        //总计：1904
        [XmlIgnore]
        public int Size
        {
            // Returns the declared total unchanged; the bytes Read consumes depend on MAX_STR_LEN
            // and the array lengths.
            get
            {
                return 1904;
            }
        }

        public bool Read(BinaryReader reader)
        {
            return true;
        }

        /// <summary>
        /// The single-space strings let TypeString run before Read has filled Name. Arrays are
        /// allocated only when null, so existing arrays keep their length and contents.
        /// </summary>
        public void Initialize(int version)
        {
            this.nVersion = version;
            this.Name = " ";
            this.User = " ";
            this.Description = " ";
            TestNote = " ";
            // Preset to 33, but Read replaces it with the value from the buffer.
            this.nCANCount = 33;
            if (nAudioOffset == null) nAudioOffset = new int[128];
            if (nGPSOffset == null) nGPSOffset = new int[32];
            if (nCANOffset == null) nCANOffset = new int[32];
            if (nReserved == null) nReserved = new int[128];
        }

        /// <summary>
        /// Initialize(803) runs first so the offset arrays exist, and its version 803 is replaced
        /// at once by the buffer's value. With the default arrays Read takes 128+32+32+128 = 320
        /// ints after the scalar fields.
        /// </summary>
        public void Read(byte[] buffer, ref int offset)
        {
            this.Initialize(803);
            Utils.ReadBuffer(buffer, ref offset, ref this.nVersion);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved0);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved1);
            Utils.ReadBuffer(buffer, ref offset, ref this.ID);

            // One MAX_STR_LEN-byte array serves Name, User, Description and TestNote, each read
            // filling it again before it is converted.
            byte[] temp = new byte[CommonConstant.MAX_STR_LEN];
            Utils.ReadBuffer(buffer, ref offset, temp);
            this.Name = Utils.Bytes2String(temp);

            Utils.ReadBuffer(buffer, ref offset, temp);
            this.User = Utils.Bytes2String(temp);

            Utils.ReadBuffer(buffer, ref offset, temp);
            this.Description = Utils.Bytes2String(temp);

            // SystemTime reads its own fields and advances the shared offset.
            this.tmCreateTime.SystemTimeReadBuffer(buffer, ref offset);

            Utils.ReadBuffer(buffer, ref offset, ref this.nPhys_dimention_TotalNum);
            Utils.ReadBuffer(buffer, ref offset, ref this.nAoUnit_TotalNum);
            Utils.ReadBuffer(buffer, ref offset, ref this.nAoQuantity_TotalNum);
            Utils.ReadBuffer(buffer, ref offset, ref this.nAoMesQuantity_TotalNum);
            Utils.ReadBuffer(buffer, ref offset, ref this.nSubMatrix_TotalNum);

            this.guid.DSPGuidReadBuffer(buffer, ref offset);

            Utils.ReadBuffer(buffer, ref offset, ref this.nVoiceAnnotationFlag);
            Utils.ReadBuffer(buffer, ref offset, ref this.nVoiceAnnotationOffset);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved4);
            Utils.ReadBuffer(buffer, ref offset, temp);
            TestNote = Utils.Bytes2String(temp);

            Utils.ReadBuffer(buffer, ref offset, ref this.nCrc);
            Utils.ReadBuffer(buffer, ref offset, ref this.nODSSignalNum);
            Utils.ReadBuffer(buffer, ref offset, ref this.nGPSCount);
            Utils.ReadBuffer(buffer, ref offset, ref this.nAudioCount);
            Utils.ReadBuffer(buffer, ref offset, ref this.nCANCount);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved2);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved3);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved5);
            
            // The loop bounds come from the array lengths, not from nAudioCount, nGPSCount or
            // nCANCount, so every slot is read whatever the counts say.
            for (int i = 0; i < nAudioOffset.Length; i++)
            {
                Utils.ReadBuffer(buffer, ref offset, ref this.nAudioOffset[i]);
            }

            for (int i = 0; i < nGPSOffset.Length; i++)
            {
                Utils.ReadBuffer(buffer, ref offset, ref this.nGPSOffset[i]);
            }

            for (int i = 0; i < nCANOffset.Length; i++)
            {
                Utils.ReadBuffer(buffer, ref offset, ref this.nCANOffset[i]);
            }

            for (int i = 0; i < nReserved.Length; i++)
            {
                Utils.ReadBuffer(buffer, ref offset, ref this.nReserved[i]);
            }

            temp = null;
        }

        public bool Write(BinaryWriter binaryWriter)
        {
            return true;
        }

        /// <summary>
        /// Same rule as ODSFileHeader.Owner: the first 64 characters, trimmed, once Description has
        /// at least MAX_STR_LEN characters.
        /// </summary>
        public string Owner
        {
            get
            {
                if (string.IsNullOrEmpty(Description) || Description.Length < CommonConstant.MAX_STR_LEN)
                {
                    return "Unknown Owner";
                }
                else
                {
                    return Description.Substring(0, 64).Trim();
                }
            }
        }

        /// <summary>
        /// Same REC substring test as ODSFileHeader.TypeString.
        /// </summary>
        public string TypeString
        {
            get
            {
                if (Name.ToUpper().IndexOf("REC") > -1)
                {
                    return "Time";
                }
                else
                {
                    return "Frequency";
                }
            }
        }

        public void Export2DSPFormat(ref int offset, byte[] dspModule)
        {
        }

        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
        }
    }

    /// <summary>
    /// One signal record: four ints, a submatrix, a 4-byte gap, then x/y pairs of column,
    /// measurement quantity, quantity, unit and dimension descriptors. Write and both Read
    /// overloads walk this order with one running offset, so a change must reach all three and
    /// Size.
    /// </summary>
    [Serializable]
    public struct ODSSignalExCoCo80X
    {
        public int nSignalType;             //信号类型: 0x01 代表Analog=模拟量信号 、0x02 代表Bitstream=比特流信号（字节流）、0x08 代表Virtual=虚拟信号
        public int nSignalID;               //信号ID
        public int nReserved;               //Reserved
        public int nReserved1;              //Reserved

        public AoSubmatrixDSP submatrix;                    //信号描述
        public AoLocalColumnDSP x;                          //横坐标轴描述
        public AoLocalColumnDSP y;                          //纵坐标轴描述
        public AoMesurementQuantityDSP MeasQx;              //横坐标轴具体数值的物理量描述
        public AoMesurementQuantityDSP MeasQy;              //纵坐标轴具体数值的物理量描述
        public AoQuantityDSP Quntx;                         //横坐标轴物理量类型的描述
        public AoQuantityDSP Qunty;                         //纵坐标轴物理量类型的描述
        public AoUnitDSP Unitx;                             //横坐标轴具体数值的描述单位
        public AoUnitDSP Unity;                             //纵坐标轴具体数值的描述单位
        public AoPhysicalDimensionDSP pPhyx;                //横坐标轴的量纲描述
        public AoPhysicalDimensionDSP pPhyy;                //纵坐标轴的量纲描述

        /// <summary>
        /// The 16 is the four leading ints. The 4 added after the submatrix matches the 4 bytes
        /// that Write and both Read overloads step over after the submatrix.
        /// </summary>
        public static int Size
        {
            get
            {
                int sizeall = 16;
                sizeall += new AoSubmatrixDSP().Size + 4;
                sizeall += (new AoLocalColumnDSP()).Size * 2;
                sizeall += (new AoMesurementQuantityDSP()).Size * 2;
                sizeall += (new AoQuantityDSP()).Size * 2;
                sizeall += (new AoUnitDSP()).Size * 2;
                sizeall += (new AoPhysicalDimensionDSP()).Size * 2;
                return sizeall;
            }
        }

        /// <summary>
        /// Resets each nested descriptor but leaves the four leading ints alone; the Read overloads
        /// zero those themselves.
        /// </summary>
        public void Initialize()
        {
            submatrix.Initialize();
            x.Initialize();
            y.Initialize(); 
            MeasQx.Initialize(); 
            MeasQy.Initialize(); 
            Quntx.Initialize();
            Qunty.Initialize(); 
            Unitx.Initialize(); 
            Unity.Initialize(); 
            pPhyx.Initialize(); 
            pPhyy.Initialize();
        }

        /// <summary>
        /// Parses a record starting at index 0 of buffer, which needs at least Size bytes.
        /// </summary>
        public void Read(byte[] buffer) 
        { 
            int offset = 0;

            // Clearing first means that fields not reached, if parsing stops partway, hold zeros
            // or initialized defaults rather than values from an earlier record.
            this.nSignalType = 0;//预赋值为0，不然的话，如果nSignalType串读到别的值，则有风险
            this.nSignalID = 0;
            this.nReserved = 0;
            this.nReserved1 = 0;
            this.submatrix.Initialize();
            this.x.Initialize();
            this.y.Initialize(); 
            this.MeasQx.Initialize(); 
            this.MeasQy.Initialize(); 
            this.Quntx.Initialize();
            this.Qunty.Initialize();
            this.Unitx.Initialize(); 
            this.Unity.Initialize(); 
            this.pPhyx.Initialize(); 
            this.pPhyy.Initialize();

            Utils.ReadBuffer(buffer, ref offset, ref this.nSignalType);
            Utils.ReadBuffer(buffer, ref offset, ref this.nSignalID);	

            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved1);	
            this.submatrix.ImportFormDSPFormat(ref offset, buffer);
            
            // Skips the 4 bytes after the submatrix; Write steps over the same bytes, and Size
            // counts them.
            offset += 4;
            this.x.ImportFormDSPFormat(ref offset, buffer);
            this.y.ImportFormDSPFormat(ref offset, buffer); 
            this.MeasQx.ImportFormDSPFormat(ref offset, buffer); 
            this.MeasQy.ImportFormDSPFormat(ref offset, buffer); 
            this.Quntx.ImportFormDSPFormat(ref offset, buffer);
            this.Qunty.ImportFormDSPFormat(ref offset, buffer); 
            this.Unitx.ImportFormDSPFormat(ref offset, buffer);
            this.Unity.ImportFormDSPFormat(ref offset, buffer); 
            this.pPhyx.ImportFormDSPFormat(ref offset, buffer);
            this.pPhyy.ImportFormDSPFormat(ref offset, buffer);
        }

        /// <summary>
        /// The same parse starting at offset, which is passed by value, so the caller's variable
        /// does not advance; record k of a packed run starts at base + k * Size.
        /// </summary>
        public void Read(byte[] buffer, int offset)
        {
            this.nSignalType = 0;//预赋值为0，不然的话，如果nSignalType串读到别的值，则有风险
            this.nSignalID = 0;
            this.nReserved = 0;
            this.nReserved1 = 0;
            this.submatrix.Initialize();
            this.x.Initialize();
            this.y.Initialize();
            this.MeasQx.Initialize();
            this.MeasQy.Initialize();
            this.Quntx.Initialize();
            this.Qunty.Initialize();
            this.Unitx.Initialize();
            this.Unity.Initialize();
            this.pPhyx.Initialize();
            this.pPhyy.Initialize();

            Utils.ReadBuffer(buffer, ref offset, ref this.nSignalType);
            Utils.ReadBuffer(buffer, ref offset, ref this.nSignalID);

            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved);
            Utils.ReadBuffer(buffer, ref offset, ref this.nReserved1);
            this.submatrix.ImportFormDSPFormat(ref offset, buffer);
            offset += 4;
            this.x.ImportFormDSPFormat(ref offset, buffer);
            this.y.ImportFormDSPFormat(ref offset, buffer);
            this.MeasQx.ImportFormDSPFormat(ref offset, buffer);
            this.MeasQy.ImportFormDSPFormat(ref offset, buffer);
            this.Quntx.ImportFormDSPFormat(ref offset, buffer);
            this.Qunty.ImportFormDSPFormat(ref offset, buffer);
            this.Unitx.ImportFormDSPFormat(ref offset, buffer);
            this.Unity.ImportFormDSPFormat(ref offset, buffer);
            this.pPhyx.ImportFormDSPFormat(ref offset, buffer);
            this.pPhyy.ImportFormDSPFormat(ref offset, buffer);
        }

        /// <summary>
        /// Writes from index 0 in the order both Reads use; the 4 skipped bytes are not written, so
        /// they keep whatever buffer held, zero for a new array.
        /// </summary>
        public void Write(byte[] buffer)
        {
            int offset = 0;

            Utils.WriteBuffer(buffer, ref offset, this.nSignalType);
            Utils.WriteBuffer(buffer, ref offset, this.nSignalID);

            Utils.WriteBuffer(buffer, ref offset, this.nReserved);
            Utils.WriteBuffer(buffer, ref offset, this.nReserved1);
            this.submatrix.Export2DSPFormat(ref offset, buffer);
            offset += 4;
            this.x.Export2DSPFormat(ref offset, buffer);
            this.y.Export2DSPFormat(ref offset, buffer);
            this.MeasQx.Export2DSPFormat(ref offset, buffer);
            this.MeasQy.Export2DSPFormat(ref offset, buffer);
            this.Quntx.Export2DSPFormat(ref offset, buffer);
            this.Qunty.Export2DSPFormat(ref offset, buffer);
            this.Unitx.Export2DSPFormat(ref offset, buffer);
            this.Unity.Export2DSPFormat(ref offset, buffer);
            this.pPhyx.Export2DSPFormat(ref offset, buffer);
            this.pPhyy.Export2DSPFormat(ref offset, buffer);
        }

    }
}

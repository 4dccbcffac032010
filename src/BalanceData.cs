/*
 * Keeps a record's identifiers, header values, a parameter object, a display-reference object and
 * four lists of step-and-plane records, and converts all of it to and from one flat byte array.
 * BalanceFileHeader holds only the header part and writes it in the same byte order as BalanceData
 * does, so either can read the other's header. BalanceData.Struct2Buffer sizes the array with
 * GetBufferSize, then writes the header, BalanceParam, VDCDisplayReference and the trial,
 * vibration, result and coefficient lists in that order. BufferToStruct reads back in the same
 * order, taking each list's length from the counts stored in the header. The lookup helpers and
 * GetCurStepData find records by plane and step, and the radius helpers copy trial radii onto
 * result records.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Header-only value type. Its byte format is set by the explicit StrutToBuffer and
    /// BufferToStruct code, not by the StructLayout. Both strings are variable-length references
    /// that those methods write into fixed slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BalanceFileHeader
    {
        /// <summary>
        /// Each string takes exactly NAME_LEN UTF-16 code units, which is 128 bytes, whatever its
        /// real length.
        /// </summary>
        public const int NAME_LEN = 64; // NAME_LEN

        public VDC_GUID _guid;                // 全局流水文件ID
        public VDC_GUID _guidFact;            // 工厂ID
        public int _version;                  // 版本
        /// <summary>
        /// In this struct the stored value is written back unchanged. BalanceData writes its
        /// computed buffer length into this slot instead.
        /// </summary>
        public int _fileSize0;                // 文件大小
        public int _nTimeZone;                // create timezone
        ////////////////////////////////////////////////////////////////////////////
        // Storage Parameter

        public string _strCreateTime;        // Creation Time
        public string _projectName;          // 工程名称 (System Parameter)
        public eBalancePlaneNum _ePlaneNum;     // 方案平面数(System Parameter)

        public int _CurStep;                  // 当前步骤 :  记录当前现场平衡的步骤
        public float _CurRPM;                 // 当前转速 :  记录操作到某一步骤时的转速
        public bool _bCoefExist;              // 近似系数矩阵 存在标志 : True -- 数据操作过程中,获得按照转换法得到系数矩阵
        public bool _bCompeleted;             // Save Trial Weight and Balance Result finished, Task Complete
        /// <summary>
        /// These four counts are written exactly as stored. Nothing here ties them to any list
        /// length.
        /// </summary>
        public int _TDCount;                  // Trial Data Count
        public int _VDCount;                  // Vibrate Data Count
        public int _RDCount;                  // Result Data Count
        public int _CDCount;                  // Coefficient Data Count

        /// <summary>
        /// The six reserved ints take 24 bytes. They are still written and read so that the offsets
        /// of the two GUIDs that follow stay fixed.
        /// </summary>
        public int _nReserved0;
        public int _nReserved1;
        public int _nReserved2;
        public int _nReserved3;
        public int _nReserved4;
        public int _nReserved5;

        public VDC_GUID _guid0;     // GUID for planeintf info in use
        public VDC_GUID _guid1;     // GUID for planeintf info valid

        /// <summary>
        /// Gives _guid a newly generated value and only resets the other three GUIDs. The strings
        /// and numbers are left as they were, so _strCreateTime and _projectName must be set before
        /// StrutToBuffer, which reads their Length.
        /// </summary>
        public void Initialize()
        {
            _guid.Init();
            _guid = GenerateGUID();

            _guidFact.Init();

            _guid0.Init();
            _guid1.Init();
        }

        /// <summary>
        /// Copies a new System.Guid into the VDC_GUID fields, using the byte order that
        /// Guid.ToByteArray produces.
        /// </summary>
        private VDC_GUID GenerateGUID()
        {
            Guid guid = System.Guid.NewGuid();
            byte[] bytes = guid.ToByteArray();
            VDC_GUID vdc_guid;

            vdc_guid = new VDC_GUID();
            vdc_guid.Init();

            // ToByteArray stores the first group little-endian, so it is rebuilt from bytes 3..0.
            // For example, bytes 78 56 34 12 give nData1 0x12345678, which matches the first group
            // of the Guid's text form.
            vdc_guid.nData1 = (uint)bytes[3] << 24 | (uint)bytes[2] << 16 | (uint)bytes[1] << 8 | bytes[0];
            vdc_guid.Data2 = (ushort)(bytes[5] << 8 | bytes[4]);
            vdc_guid.Data3 = (ushort)(bytes[7] << 8 | bytes[6]);

            // Copies Data4.Length bytes, starting at byte 8 of the Guid array.
            for (int i = 0; i < vdc_guid.Data4.Length; ++i)
            {
                vdc_guid.Data4[i] = bytes[8 + i];
            }
            return vdc_guid;
        }

        //
        // Struct to Buffer
        //
        public void StrutToBuffer(byte[] dataBuffer, ref int offset)
        {
            // Writes the header at the caller's offset and moves offset past it. The caller must
            // supply an array with at least Size bytes free from that offset.
            int nloop = 0;

            // Each GUID writes itself and moves offset forward on its own, so the fields that
            // follow pick up from the moved offset.
            _guid.TransToBuffer(ref offset, dataBuffer);
            _guidFact.TransToBuffer(ref offset, dataBuffer);

            // BitConverter uses the machine's byte order, and BufferToStruct reads with the same
            // converter.
            Buffer.BlockCopy(BitConverter.GetBytes(_version), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (1)
            Buffer.BlockCopy(BitConverter.GetBytes(_fileSize0), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (2)
            Buffer.BlockCopy(BitConverter.GetBytes(_nTimeZone), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (3)

            // sizeof(char) is 2, so each character takes the same 2 bytes that the offset advances
            // by.
            int nByteSize = sizeof(char);
            // Strings longer than NAME_LEN are cut to their first 64 characters.
            int nCopyLen = (NAME_LEN < _strCreateTime.Length) ? NAME_LEN : _strCreateTime.Length;

            for (nloop = 0; nloop < nCopyLen; nloop++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(_strCreateTime[nloop]), 0, dataBuffer, offset, nByteSize);
                offset += sizeof(short);                          // (4) sizeof(short)
            }
            // This skips the unused part of the slot. For "Default", 7 characters write 14 bytes
            // and the skip adds (64-7)*2 = 114, so the slot is 128 bytes. The skipped bytes are
            // not written here; they keep whatever the array already held.
            offset += (NAME_LEN - nloop) * sizeof(short);          // (4) sizeof(short)

            nCopyLen = (NAME_LEN < _projectName.Length) ? NAME_LEN : _projectName.Length;

            for (nloop = 0; nloop < nCopyLen; nloop++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(_projectName[nloop]), 0, dataBuffer, offset, nByteSize);
                offset += sizeof(short);                          // (4) 
            }
            offset += (NAME_LEN - nloop) * sizeof(short);          // (4) sizeof(short)

            // The enum is written as a 4-byte int.
            Buffer.BlockCopy(BitConverter.GetBytes((int)_ePlaneNum), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                              // (5)
            Buffer.BlockCopy(BitConverter.GetBytes(_CurStep), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (6)
            Buffer.BlockCopy(BitConverter.GetBytes(_CurRPM), 0, dataBuffer, offset, sizeof(float));
            offset += sizeof(float);                             // (7)

            // Each bool takes one byte, so the two flags account for the sizeof(short) in Size.
            Buffer.BlockCopy(BitConverter.GetBytes(_bCoefExist), 0, dataBuffer, offset, sizeof(bool));
            offset += sizeof(bool);                              // (8)
            Buffer.BlockCopy(BitConverter.GetBytes(_bCompeleted), 0, dataBuffer, offset, sizeof(bool));
            offset += sizeof(bool);                              // (9)
            Buffer.BlockCopy(BitConverter.GetBytes(_TDCount), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (10)
            Buffer.BlockCopy(BitConverter.GetBytes(_VDCount), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (11)
            Buffer.BlockCopy(BitConverter.GetBytes(_RDCount), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (12)
            Buffer.BlockCopy(BitConverter.GetBytes(_CDCount), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (13)

            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved0), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (14)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved1), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (15)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved2), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (16)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved3), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (17)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved4), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (18)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved5), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (19)

            // These two GUIDs end the header, and the next data starts right after them.
            _guid0.TransToBuffer(ref offset, dataBuffer);
            _guid1.TransToBuffer(ref offset, dataBuffer);
        }

        // Buffer to Struct
        public void BufferToStruct(byte[] dataBuffer, ref int offset)
        {
            // Reads fields in exactly the order StrutToBuffer writes them and moves offset past
            // the header. A buffer shorter than Size from offset makes BitConverter throw.
            int nloop = 0;

            _guid.ImportFromBuffer(ref offset, dataBuffer);
            _guidFact.ImportFromBuffer(ref offset, dataBuffer);

            _version = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _fileSize0 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nTimeZone = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);

            char[] cDummy = new char[NAME_LEN];

            // Always reads all 64 code units, whatever the original string length was.
            for (nloop = 0; nloop < NAME_LEN; nloop++)
            {
                cDummy[nloop] = BitConverter.ToChar(dataBuffer, offset);
                offset += sizeof(short);
            }
            _strCreateTime = new string(cDummy);
            // Trailing NULs and trailing spaces are both removed. A name that ended in spaces
            // therefore comes back without them.
            _strCreateTime = _strCreateTime.TrimEnd('\0', ' ');

            Array.Clear(cDummy, 0, cDummy.Length);

            for (nloop = 0; nloop < NAME_LEN; nloop++)
            {
                cDummy[nloop] = BitConverter.ToChar(dataBuffer, offset);
                offset += sizeof(short);
            }
            _projectName = new string(cDummy);
            _projectName = _projectName.TrimEnd('\0', ' ');

            // The stored int is cast without any range check.
            _ePlaneNum = (eBalancePlaneNum)(BitConverter.ToInt32(dataBuffer, offset));
            offset += sizeof(int);
            _CurStep = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _CurRPM = BitConverter.ToSingle(dataBuffer, offset);
            offset += sizeof(float);

            _bCoefExist = BitConverter.ToBoolean(dataBuffer, offset);
            offset += sizeof(bool);
            _bCompeleted = BitConverter.ToBoolean(dataBuffer, offset);
            offset += sizeof(bool);
            _TDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _VDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _RDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _CDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);

            _nReserved0 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved1 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved2 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved3 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved4 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved5 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);

            _guid0.ImportFromBuffer(ref offset, dataBuffer);
            _guid1.ImportFromBuffer(ref offset, dataBuffer);
        }

        public int Size
        {
            get
            {
                // The total is 256 bytes for the two 128-byte strings, four GUIDs, 64 bytes for
                // the sixteen 4-byte ints and float (60 + sizeof(int)), and 2 bytes for the bools.
                // With a GUID Size of G bytes, this is 322 + 4G bytes.
                return 256 + _guid.Size * 4 + 60 + sizeof(int) + sizeof(short);
            }
        }

    }

    /// <summary>
    /// Full record: the same header fields as BalanceFileHeader plus BalanceParam,
    /// VDCDisplayReference and four record lists. The constructor runs Initialize, which creates
    /// the nested objects that Struct2Buffer, BufferToStruct and GetBufferSize use.
    /// </summary>
    public class BalanceData
    {
        public const int NAME_LEN = 64;

        private VDC_GUID _guid;             // 全局流水文件ID
        private VDC_GUID _guidFact;         // 工厂ID
        private int _version;               // 版本
        private int _fileSize0;             // 文件大小
        private int _nTimeZone;             // create timezone
        ////////////////////////////////////////////////////////////////////////////
        // Storage Parameter

        private string _strCreateTime;        // Creation Time
        private string _projectName;          // 工程名称 (System Parameter)
        private eBalancePlaneNum _ePlaneNum;     // 方案平面数(System Parameter)

        private int _CurStep;                  // 当前步骤 :  记录当前现场平衡的步骤
        private float _CurRPM;                 // 当前转速 :  记录操作到某一步骤时的转速
        private bool _bCoefExist;              // 近似系数矩阵 存在标志 : True -- 数据操作过程中,获得按照转换法得到系数矩阵
        private bool _bCompeleted;             // Save Trial Weight and Balance Result finished, Task Complete
        private int _TDCount;                  // Trial Data Count
        private int _VDCount;                  // Vibrate Data Count
        private int _RDCount;                  // Result Data Count
        private int _CDCount;                  // Coefficient Data Count

        private int _nReserved0;
        private int _nReserved1;
        private int _nReserved2;
        private int _nReserved3;
        private int _nReserved4;
        private int _nReserved5;

        private VDC_GUID _guid0;     // GUID for planeintf info in use
        private VDC_GUID _guid1;     // GUID for planeintf info valid

        // BalanceParam
        private BalanceParam _balanceParam;

        // VDCDisplayReference
        private VDCDisplayReference _dispRef;

        // TrialData[]
        private List<TrialData> _trialData;
        // VibrationData[]
        private List<VibrationData> _vibrationData;
        // ResultData[]
        private List<ResultData> _resultData;
        // Coefficient[]
        private List<Coefficient> _coefData;

        /// <summary>
        /// Only Initialize (which sets false) and the property setter change this flag. Neither
        /// serialization method touches it.
        /// </summary>
        private bool _bLoaded = false;

        public bool IsLoadedData
        {
            get { return _bLoaded; }
            set { _bLoaded = value; }
        }

        public VDC_GUID Guid { get { return _guid; } }
        public VDC_GUID GuidFact
        {
            get { return _guidFact; }
            // Copies the value by turning it into text with ToString and parsing that into the
            // existing field, rather than assigning the struct directly.
            set { _guidFact.ImportFromGuid(value.ToString()); }
        }

        public int Version { get { return _version; } }
        public int FileSize { get { return _fileSize0; } }
        public string CreateTime { get { return _strCreateTime; } }
        public int TimeZone { get { return _nTimeZone; } }

        public string ProjectName { get { return _projectName; } set { _projectName = value; } }
        public eBalancePlaneNum PlaneNumber { get { return _ePlaneNum; } set { _ePlaneNum = value; } }

        public int CurStep { get { return _CurStep; } set { _CurStep = value; } }
        public float CurRPM { get { return _CurRPM; } set { _CurRPM = value; } }
        public bool IsCoefExist { get { return _bCoefExist; } set { _bCoefExist = value; } }
        public bool IsCompeleted { get { return _bCompeleted; } set { _bCompeleted = value; } }

        public List<TrialData> BnTrialData { get { return _trialData; } set { _trialData = value; } }
        public List<VibrationData> BnVibrationData { get { return _vibrationData; } set { _vibrationData = value; } }
        public List<ResultData> BnResultData { get { return _resultData; } set { _resultData = value; } }
        public List<Coefficient> BnCoefData { get { return _coefData; } set { _coefData = value; } }

        public BalanceParam BalancePar { get { return _balanceParam; } set { _balanceParam = value; } }
        public VDCDisplayReference DispRef { get { return _dispRef; } set { _dispRef = value; } }

        /// <summary>
        /// Version 0, with a fresh GUID, the current time and the default values set by Initialize.
        /// </summary>
        public BalanceData()
        {
            Initialize(0);
        }

        /// <summary>
        /// Resets every header value and gives the record a new GUID and a new creation time.
        /// BalanceParam and VDCDisplayReference are replaced with new instances, but lists that
        /// already exist are cleared in place. Any list reference obtained earlier through
        /// BnTrialData and the other list properties stays shared and becomes empty, while a
        /// BalancePar or DispRef reference obtained earlier no longer belongs to this record.
        /// </summary>
        public void Initialize(int version)
        {
            _bLoaded = false;
            _guid.Init();
            _guid = GenerateGUID();   // Initialize Guid
            _guidFact.Init();

            _version = version;
            // Local time in a 19-character format, which fits the 64-character slot without being
            // cut.
            _strCreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The time zone is fixed at 8 here rather than read from the system.
            _nTimeZone = 8;             // TimeZone
            _projectName = "Default";    // Initialize _projectName
            _ePlaneNum = eBalancePlaneNum.Two;

            _CurStep = 1;
            _CurRPM = 0;
            _bCoefExist = false;
            _bCompeleted = false;

            _TDCount = _VDCount = _RDCount = _CDCount = 0;
            // keep for data structure extension
            _nReserved0 = _nReserved1 = _nReserved2 = _nReserved3 = 0;
            _nReserved4 = _nReserved5 = 0;

            _guid0.Init();
            _guid1.Init();

            // These objects must exist before Struct2Buffer, BufferToStruct or GetBufferSize is
            // called, because all three use them without null checks.
            _balanceParam = new BalanceParam();

            _dispRef = new VDCDisplayReference();

            // A list is created only the first time; later calls clear the same list.
            if (_trialData != null)
            {
                _trialData.Clear();
            }
            else
                _trialData = new List<TrialData>();
            if (_vibrationData != null)
            {
                _vibrationData.Clear();
            }
            else
                _vibrationData = new List<VibrationData>();
            if (_resultData != null)
            {
                _resultData.Clear();
            }
            else
                _resultData = new List<ResultData>();
            if (_coefData != null)
            {
                _coefData.Clear();
            }
            else
                _coefData = new List<Coefficient>();
        }

        /// <summary>
        /// Linear search that returns the first entry matching both plane and step. The int plane
        /// is cast straight to eBalancePlane. When nothing matches, it returns a new VibrationData
        /// instead of null, so callers cannot tell a missing entry from one with default values.
        /// </summary>
        public VibrationData GetVibrationData(int nPlane, int nStep)
        {
            foreach (VibrationData vib in _vibrationData)
            {
                if (vib.plane == (eBalancePlane)nPlane && vib.step == nStep)
                    return vib;
            }
            return new VibrationData();
        }

        /// <summary>
        /// Matches on step only and ignores plane. Returns the first hit, or a new TrialData if
        /// nothing matches.
        /// </summary>
        public TrialData GetTrialData(int nStep)
        {
            foreach (TrialData trd in _trialData)
            {
                if (trd.step == nStep)
                    return trd;
            }
            return new TrialData();
        }

        /// <summary>
        /// Same search as GetVibrationData, over the result list.
        /// </summary>
        public ResultData GetResultData(int nPlane, int nStep)
        {
            foreach (ResultData rd in _resultData)
            {
                if (rd.plane == (eBalancePlane)nPlane && rd.step == nStep)
                    return rd;
            }

            return new ResultData();
        }
        // clear all data
        public void ClearData()
        {
            // Runs the full Initialize, so besides emptying the data it also resets the version to
            // 0 and gives the record a new GUID and creation time.
            Initialize(0);
        }


        /// <summary>
        /// Loads a fixed sample set with trial steps 2 and 4, vibration steps 1, 3, 5 and 9 for
        /// both planes, and result steps 6 and 8 for both planes. The coefficient list, CurStep and
        /// the nested objects are left as they are.
        /// </summary>
        public void SetDefaultData()
        {
            _projectName = "Default";
            _ePlaneNum = eBalancePlaneNum.Two;

            _trialData.Clear();
            _vibrationData.Clear();
            _resultData.Clear();
            /////////////////////////////////////////////////////
            TrialData trd = new TrialData();
            // One local is reused for every Add, so each entry keeps any field that was not set
            // again since the previous Add.
            trd.plane = eBalancePlane.FirstPlane;

            trd.step = 2;
            trd.fMass = 116.0f;
            trd.fAngle = 0.0f;
            trd.fRadius = 1.0f;
            _trialData.Add(trd);

            // This second entry changes only step, plane and mass, so it keeps fAngle 0 and
            // fRadius 1 from the first entry.
            trd.step = 4;
            trd.plane = eBalancePlane.SecondPlane;
            trd.fMass = 100.0f;
            _trialData.Add(trd);

            /////////////////////////////////////////////////////
            VibrationData vib = new VibrationData();
            // Each step below gets one FirstPlane and one SecondPlane entry. Step 7 has no entry.
            vib.step = 1;
            vib.plane = eBalancePlane.FirstPlane;
            vib.fMag = 4.53f;
            vib.fPhase = 235.0f;
            _vibrationData.Add(vib);
            vib.step = 1;
            vib.plane = eBalancePlane.SecondPlane;
            vib.fMag = 0.53f;
            vib.fPhase = 241.0f;
            _vibrationData.Add(vib);

            vib.step = 3;
            vib.plane = eBalancePlane.FirstPlane;
            vib.fMag = 4.33f;
            vib.fPhase = 157.0f;
            _vibrationData.Add(vib);
            vib.step = 3;
            vib.plane = eBalancePlane.SecondPlane;
            vib.fMag = 1.87f;
            vib.fPhase = 124.0f;
            _vibrationData.Add(vib);

            vib.step = 5;
            vib.plane = eBalancePlane.FirstPlane;
            vib.fMag = 4.23f;
            vib.fPhase = 169.0f;
            _vibrationData.Add(vib);
            vib.step = 5;
            vib.plane = eBalancePlane.SecondPlane;
            vib.fMag = 1.95f;
            vib.fPhase = 125.0f;
            _vibrationData.Add(vib);

            vib.step = 9;
            vib.plane = eBalancePlane.FirstPlane;
            vib.fMag = 3.10f;
            vib.fPhase = 126.7f;
            _vibrationData.Add(vib);
            vib.step = 9;
            vib.plane = eBalancePlane.SecondPlane;
            vib.fMag = 5.20f;
            vib.fPhase = 243.6f;
            _vibrationData.Add(vib);
            //////////////////////////////////////////////////////////// 
            ResultData rd = new ResultData();
            // All four result entries use the same mass, angle and radius values, and differ only
            // in step and plane.
            rd.step = 6;
            rd.plane = eBalancePlane.FirstPlane;
            rd.fMass = 7.60f;
            rd.fAngle = 45.3f;
            rd.fRadius = 1.0f;
            _resultData.Add(rd);

            rd.step = 6;
            rd.plane = eBalancePlane.SecondPlane;
            rd.fMass = 7.60f;
            rd.fAngle = 45.3f;
            rd.fRadius = 1.0f;
            _resultData.Add(rd);

            rd.step = 8;
            rd.plane = eBalancePlane.FirstPlane;
            rd.fMass = 7.60f;
            rd.fAngle = 45.3f;
            rd.fRadius = 1.0f;
            _resultData.Add(rd);

            rd.step = 8;
            rd.plane = eBalancePlane.SecondPlane;
            rd.fMass = 7.60f;
            rd.fAngle = 45.3f;
            rd.fRadius = 1.0f;
            _resultData.Add(rd);
        }

        // Copy Buffer to _dataBuffer
        private byte[] dataBuffer;   // for _dataBuffer Content

        /// <summary>
        /// Returns the array from the last Struct2Buffer or the array passed to BufferToStruct. It
        /// is the same array object, not a copy.
        /// </summary>
        public byte[] pBuffer { get { return dataBuffer; } }

        // Conversion from structure to Buffer
        public void Struct2Buffer()
        {
            // Builds the whole record into dataBuffer. The field order must stay identical to
            // BufferToStruct, and the bytes written must equal GetBufferSize, or later fields are
            // read at shifted offsets.
            int offset = 0;
            int buffersize = GetBufferSize();

            // An array of the right length is reused and zeroed. Zeroing matters because the
            // string padding is skipped rather than written, and the reader strips trailing NULs
            // to recover the strings.
            if (dataBuffer == null || dataBuffer.Length != buffersize)
            {
                dataBuffer = new byte[buffersize];
            }
            else
            {
                Array.Clear(dataBuffer, 0, dataBuffer.Length);
            }

            _guid.TransToBuffer(ref offset, dataBuffer);
            _guidFact.TransToBuffer(ref offset, dataBuffer);

            Buffer.BlockCopy(BitConverter.GetBytes(_version), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (1)
            // The file-size slot gets the computed total length, not _fileSize0. For the data left
            // by SetDefaultData this is the header plus the BalanceParam and VDCDisplayReference
            // sizes plus 2 trial, 8 vibration and 4 result records.
            Buffer.BlockCopy(BitConverter.GetBytes(GetBufferSize()), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (2)
            Buffer.BlockCopy(BitConverter.GetBytes(_nTimeZone), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (3)

            int nByteSize = sizeof(char);
            // Uses the header struct's NAME_LEN so both writers produce the same slot size.
            // _strCreateTime and _projectName must be non-null here, because their Length is read.
            // A null set through ProjectName throws.
            int nCopyLen = (BalanceFileHeader.NAME_LEN < _strCreateTime.Length) ? BalanceFileHeader.NAME_LEN : _strCreateTime.Length;

            int nloop = 0;
            for (nloop = 0; nloop < nCopyLen; nloop++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(_strCreateTime[nloop]), 0, dataBuffer, offset, nByteSize);
                offset += sizeof(short);                          // (4) sizeof(short)
            }
            offset += (BalanceFileHeader.NAME_LEN - nloop) * sizeof(short);          // (4) sizeof(short)

            nCopyLen = (BalanceFileHeader.NAME_LEN < _projectName.Length) ? BalanceFileHeader.NAME_LEN : _projectName.Length;

            for (nloop = 0; nloop < nCopyLen; nloop++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(_projectName[nloop]), 0, dataBuffer, offset, nByteSize);
                offset += sizeof(short);                          // (4) 
            }
            offset += (BalanceFileHeader.NAME_LEN - nloop) * sizeof(short);          // (4) sizeof(short)

            Buffer.BlockCopy(BitConverter.GetBytes((int)_ePlaneNum), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                              // (5)
            Buffer.BlockCopy(BitConverter.GetBytes(_CurStep), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                               // (6)
            Buffer.BlockCopy(BitConverter.GetBytes(_CurRPM), 0, dataBuffer, offset, sizeof(float));
            offset += sizeof(float);                             // (7)

            Buffer.BlockCopy(BitConverter.GetBytes(_bCoefExist), 0, dataBuffer, offset, sizeof(bool));
            offset += sizeof(bool);                              // (8)
            Buffer.BlockCopy(BitConverter.GetBytes(_bCompeleted), 0, dataBuffer, offset, sizeof(bool));
            offset += sizeof(bool);                              // (9)

            // These four slots take the current list Counts, not the _TDCount group of fields. The
            // reader uses them to know how many records of each type follow.
            Buffer.BlockCopy(BitConverter.GetBytes(_trialData.Count), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (10)
            Buffer.BlockCopy(BitConverter.GetBytes(_vibrationData.Count), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (11)
            Buffer.BlockCopy(BitConverter.GetBytes(_resultData.Count), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (12)
            Buffer.BlockCopy(BitConverter.GetBytes(_coefData.Count), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (13)

            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved0), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (14)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved1), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (15)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved2), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (16)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved3), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (17)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved4), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (18)
            Buffer.BlockCopy(BitConverter.GetBytes(_nReserved5), 0, dataBuffer, offset, sizeof(int));
            offset += sizeof(int);                             // (19)

            // The nested objects and records are written straight after the header with no counts
            // or separators in between. Their order is what BufferToStruct depends on.
            _guid0.TransToBuffer(ref offset, dataBuffer);
            _guid1.TransToBuffer(ref offset, dataBuffer);

            // BalanceParam
            _balanceParam.StructToBuffer(dataBuffer, ref offset);
            // VDCDisplayReference
            _dispRef.StructToBuffer(dataBuffer, ref offset);
            // TrialData[]
            for (int i = 0; i < _trialData.Count; ++i)
            {
                // Records of each type are written back to back in list order.
                _trialData[i].Struct2Buffer(dataBuffer, ref offset);
            }
            // VibrationData[]
            for (int i = 0; i < _vibrationData.Count; ++i)
            {
                _vibrationData[i].Struct2Buffer(dataBuffer, ref offset);
            }
            // ResultData[]
            for (int i = 0; i < _resultData.Count; ++i)
            {
                _resultData[i].Struct2Buffer(dataBuffer, ref offset);
            }
            // Coefficient[]
            for (int i = 0; i < _coefData.Count; ++i)
            {
                _coefData[i].Struct2Buffer(dataBuffer, ref offset);
            }
        }

        // Translate the parameters in _dataBuffer into Structure
        public void BufferToStruct(byte[] pData)
        {
            // Keeps a reference to the caller's array, so pBuffer returns that same array and
            // later changes to it are visible through pBuffer.
            dataBuffer = pData;

            int offset = 0;
            int nloop = 0;

            // Header reading below mirrors BalanceFileHeader.BufferToStruct. Keep both in step
            // with the writers.
            _guid.ImportFromBuffer(ref offset, dataBuffer);
            _guidFact.ImportFromBuffer(ref offset, dataBuffer);

            _version = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            // The stored file size is kept as read and is not compared with pData.Length. A short
            // array makes a BitConverter call throw partway through.
            _fileSize0 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nTimeZone = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);

            char[] cDummy = new char[BalanceFileHeader.NAME_LEN];

            for (nloop = 0; nloop < BalanceFileHeader.NAME_LEN; nloop++)
            {
                cDummy[nloop] = BitConverter.ToChar(dataBuffer, offset);
                offset += sizeof(short);
            }
            _strCreateTime = new string(cDummy);
            _strCreateTime = _strCreateTime.TrimEnd('\0', ' ');

            Array.Clear(cDummy, 0, cDummy.Length);

            for (nloop = 0; nloop < BalanceFileHeader.NAME_LEN; nloop++)
            {
                cDummy[nloop] = BitConverter.ToChar(dataBuffer, offset);
                offset += sizeof(short);
            }
            _projectName = new string(cDummy);
            _projectName = _projectName.TrimEnd('\0', ' ');

            // Any stored int is cast without a range check.
            _ePlaneNum = (eBalancePlaneNum)(BitConverter.ToInt32(dataBuffer, offset));
            offset += sizeof(int);
            _CurStep = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _CurRPM = BitConverter.ToSingle(dataBuffer, offset);
            offset += sizeof(float);

            _bCoefExist = BitConverter.ToBoolean(dataBuffer, offset);
            offset += sizeof(bool);
            _bCompeleted = BitConverter.ToBoolean(dataBuffer, offset);
            offset += sizeof(bool);
            // These counts decide how many records the loops below read, so a wrong count moves
            // every later offset.
            _TDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _VDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _RDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _CDCount = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);

            _nReserved0 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved1 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved2 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved3 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved4 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);
            _nReserved5 = BitConverter.ToInt32(dataBuffer, offset);
            offset += sizeof(int);

            _guid0.ImportFromBuffer(ref offset, dataBuffer);
            _guid1.ImportFromBuffer(ref offset, dataBuffer);

            // Reads into the existing BalanceParam and VDCDisplayReference objects, so both must
            // already exist. The constructor and Initialize create them.
            _balanceParam.BufferToStruct(dataBuffer, ref offset);
            _dispRef.BufferToStruct(dataBuffer, ref offset);

            // The lists are emptied only after the header and nested objects have been read. An
            // exception earlier in the method leaves the old lists in place.
            _trialData.Clear();   // TrialData
            _vibrationData.Clear();   // VibrationData
            _resultData.Clear();   // ResultData
            _coefData.Clear(); // Coefficient

            // One local per type is filled again on each pass before it is added.
            TrialData trd = new TrialData();
            VibrationData vib = new VibrationData();
            ResultData rd = new ResultData();
            Coefficient coef = new Coefficient();

            // The record types are read in the same order Struct2Buffer wrote them: trial,
            // vibration, result, coefficient.
            for (nloop = 0; nloop < _TDCount; nloop++)
            {
                trd.BufferToStruct(dataBuffer, ref offset);
                _trialData.Add(trd);
            }
            for (nloop = 0; nloop < _VDCount; nloop++)
            {
                vib.BufferToStruct(dataBuffer, ref offset);
                _vibrationData.Add(vib);
            }
            for (nloop = 0; nloop < _RDCount; nloop++)
            {
                rd.BufferToStruct(dataBuffer, ref offset);
                _resultData.Add(rd);
            }
            for (nloop = 0; nloop < _CDCount; nloop++)
            {
                coef.BufferToStruct(dataBuffer, ref offset);
                _coefData.Add(coef);
            }
        }

        // Size of Data Buffer
        private int GetBufferSize()
        {
            // Works out the exact byte count Struct2Buffer writes. It relies on each record type's
            // Size matching what its own Struct2Buffer writes.
            int nSize = 0;
            // calculate _dataBuffer size
            // BalanceBuffer header
            nSize = 256 + _guid.Size * 4 + 60 + sizeof(int) + sizeof(short);

            // The header term above is the same formula as BalanceFileHeader.Size, that is 322
            // bytes plus four GUID sizes.
            nSize += _balanceParam.Size; // BalanceParam
            nSize += _dispRef.Size; // VDCDisplayReference
            // Each list adds count × fixed record size. Empty lists add nothing.
            nSize += _trialData.Count * TrialData.Size; // TrialData[]
            nSize += _vibrationData.Count * VibrationData.Size; // VibrationData[]
            nSize += _resultData.Count * ResultData.Size; // ResultData[]
            nSize += _coefData.Count * Coefficient.Size; // Coefficient[]

            return nSize;
        }

        /// <summary>
        /// Same conversion as BalanceFileHeader.GenerateGUID, so nData1, Data2 and Data3 match the
        /// groups in the Guid's text form.
        /// </summary>
        private VDC_GUID GenerateGUID()
        {
            Guid guid = System.Guid.NewGuid();
            byte[] bytes = guid.ToByteArray();
            VDC_GUID vdc_guid;

            vdc_guid = new VDC_GUID();
            vdc_guid.Init();

            vdc_guid.nData1 = (uint)bytes[3] << 24 | (uint)bytes[2] << 16 | (uint)bytes[1] << 8 | bytes[0];
            vdc_guid.Data2 = (ushort)(bytes[5] << 8 | bytes[4]);
            vdc_guid.Data3 = (ushort)(bytes[7] << 8 | bytes[6]);

            for (int i = 0; i < vdc_guid.Data4.Length; ++i)
            {
                vdc_guid.Data4[i] = bytes[8 + i];
            }
            return vdc_guid;
        }

        /// <summary>
        /// Returns the record tied to CurStep for plane bp, as an object that the caller must
        /// type-test. Null comes back only for a step outside the table, or for bp 2 on a one-plane
        /// record. A record that is missing from the list still comes back as a new default
        /// instance.
        /// </summary>
        public object GetCurStepData(int bp)
        {
            object obj = new object();
            // This choice uses _ePlaneNum, while the radius helpers use _balanceParam.nPlaneNum.
            // The two are stored separately.
            if (_ePlaneNum == eBalancePlaneNum.One)
            {
                // A one-plane record has no plane-2 data, so bp 2 returns null before the step is
                // checked.
                if (bp == 2)       // 单面动平衡没有第二平面数据
                    return null;
                // One-plane table: odd steps 1 to 11 return vibration data, step 2 returns trial
                // data, and steps 4, 6, 8 and 10 return result data.
                switch (_CurStep)
                {
                    case 1:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 2:
                        obj = GetTrialData(_CurStep);
                        break;

                    case 3:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 4:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 5:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 6:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 7:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 8:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 9:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 10:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 11:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    default:
                        obj = null;
                        break;
                }

            }
            else
            {
                // Two-plane table: odd steps 1 to 13 return vibration data, steps 2 and 4 return
                // trial data, and steps 6, 8, 10 and 12 return result data.
                switch (_CurStep)
                {
                    case 1:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 2:
                        obj = GetTrialData(_CurStep);
                        break;

                    case 3:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 4:
                        // Step 4 is a trial step only in this table. In the one-plane table it
                        // returns result data.
                        obj = GetTrialData(_CurStep);
                        break;

                    case 5:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 6:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 7:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 8:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 9:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 10:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 11:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    case 12:
                        obj = GetResultData(bp, _CurStep);
                        break;

                    case 13:
                        obj = GetVibrationData(bp, _CurStep);
                        break;

                    // Steps below 1 or above 13 return null.
                    default:
                        obj = null;
                        break;
                }
            }
            return obj;

        }

        /// <summary>
        /// Copies a trial radius onto every result record. A one-plane record uses the radius of
        /// trial step 2 for all results. Otherwise FirstPlane results take step 2's radius and
        /// every other plane takes step 4's. A missing trial step supplies whatever radius a new
        /// TrialData holds.
        /// </summary>
        public void UnifyRadius()
        {
            float radius1, radius2;

            if (_balanceParam.nPlaneNum == 1)
            {
                radius1 = GetTrialData(2).fRadius;
                for (int i = 0; i < _resultData.Count; i++)
                {
                    // Each entry is read, given the new radius and stored back at the same index.
                    ResultData rData = _resultData[i];
                    rData.fRadius = radius1;
                    _resultData[i] = rData;
                }
            }
            else
            {
                radius1 = GetTrialData(2).fRadius;
                radius2 = GetTrialData(4).fRadius;
                for (int i = 0; i < _resultData.Count; i++)
                {
                    // Any plane other than FirstPlane is treated as the second plane.
                    if (_resultData[i].plane == eBalancePlane.FirstPlane)
                    {
                        ResultData rData = _resultData[i];
                        rData.fRadius = radius1;
                        _resultData[i] = rData;
                    }
                    else
                    {
                        ResultData rData = _resultData[i];
                        rData.fRadius = radius2;
                        _resultData[i] = rData;
                    }
                }
            }
        }

        /// <summary>
        /// Both branches give the radius of trial step 2, so the plane count does not change the
        /// result.
        /// </summary>
        public float GetPlane1Radius()
        {
            float rValue;

            if (_balanceParam.nPlaneNum == 1)
                rValue = GetTrialData(2).fRadius;
            else
                rValue = GetTrialData(2).fRadius;

            return rValue;
        }
        /// <summary>
        /// Returns 0 for a one-plane record, otherwise the radius of trial step 4, or the default
        /// radius if that step is missing.
        /// </summary>
        public float GetPlane2Radius()
        {
            float rValue;

            if (_balanceParam.nPlaneNum == 1)
                rValue = 0.0f;
            else
                rValue = GetTrialData(4).fRadius;

            return rValue;
        }

    }
}

/*
 * Tracks the list of recorded data files that native platform calls parse out of byte buffers. A
 * header call sizes the fileList array, then per-element calls fill entries one by one and record
 * their position in fileIndexDict. fileIndexDict holds true for parsed entries and false for
 * entries marked as deleted, and RemoveFileElem keeps its keys aligned with array positions after
 * a removal. The export methods pack entries back into equal-sized chunks of a buffer. FlashStatus
 * is a fixed-size interop struct, and NASDataFileConfig adds NAS file entries that can be
 * reordered newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Stores the offset and length each split into a signed high and an unsigned low 32-bit half,
    /// plus the file's header.
    /// </summary>
    [Serializable]
    public struct SpiderFileListElem
    {
        public int nFileOffsetHi;
        public int nFileLengthHi;
        public UInt32 nFileOffset;
        public UInt32 nFileLength;
        public ODSFileHeader FileHeader;

        /// <summary>
        /// Joins the length halves into one 64-bit value; nFileLength is unsigned, so it widens
        /// without sign extension. Example: nFileLengthHi 1 and nFileLength 16 give (1 &lt;&lt; 32)
        /// | 16 = 4294967312.
        /// </summary>
        public long LongFileLength
        {
            get { return ((long)nFileLengthHi << 32) | nFileLength; }
        }

        /// <summary>
        /// Two entries are equal when their header GUIDs match; offsets and lengths are not
        /// compared, and null or any other type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(SpiderFileListElem))
            {
                return false;
            }

            SpiderFileListElem elem = (SpiderFileListElem)obj;
            if (FileHeader.guid.Guid == elem.FileHeader.guid.Guid)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Adds only the low halves of length and offset as UInt32 values, then casts the sum to
        /// int.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)(nFileLength + nFileOffset);
        }
    }

    /// <summary>
    /// Holds six UInt32 fields, converted to and from a byte buffer through the two native calls
    /// declared below.
    /// </summary>
    [Serializable]
    public struct FlashStatus
    {
        public UInt32 bRecording;
        public UInt32 nTotalFlashSize;
        public UInt32 nUsedFlashSize;
        public UInt32 nLargestContinuousFreeFlashSize;
        public UInt32 nCurFileNum;
        public UInt32 nReserved;
        [DllImport("platform.dll", SetLastError = true)]
        public static extern int PF_Buff2Struct(ref FlashStatus outStruct, byte[] inBuffer, Int32 size);

        [DllImport("platform.dll", SetLastError = true)]
        public static extern int PF_Struct2Buff(byte[] outBuffer, ref FlashStatus inStruct, Int32 size);

        /// <summary>
        /// Six UInt32 fields at four bytes each give 6 * 4 = 24, so adding a field means changing
        /// this count.
        /// </summary>
        public int Size
        {
            get
            {
                return 6*4;
            }
        }
    }

    public class NASFileElement
    {
        public List<string> ODSFile { get; set; }

        public List<string> DataFile { get; set; }

        public List<string> ExtFile { get; set; }

        public string MemoFile { get; set; }

        public int FileVersion { get; set; }

        public int ChannelCount { get; set; }

        public long FileLength { get; set; }

        public string FileName { get; set; }

        public string FileGuid { get; set; }

        public string ModuleSN { get; set; }

        public DateTime FileCreatedTime { get; set; }

        public UInt32 NASId { get; set; }

        public int SplitOrSingleREC { get; set; }

        public bool HasDATNHeader { get; set; }
    }

    /// <summary>
    /// Extends the file list config with NAS entries in a string-keyed dictionary, which
    /// SortNASFiles re-keys by FileGuid.
    /// </summary>
    public class NASDataFileConfig : SpiderDataFileConfig
    {
        public Dictionary<string, NASFileElement> NASFiles { get; set; }

        public UInt32 NASId { get; set; }

        public NASDataFileConfig()
        {
            NASFiles = new Dictionary<string, NASFileElement>();
        }

        /// <summary>
        /// Orders NASFiles newest first by FileCreatedTime, clearing the dictionary and reinserting
        /// the sorted values. Afterwards each key is the element's FileGuid, whatever key it had
        /// before. Elements sharing a FileGuid collapse into the last one inserted, the oldest of
        /// them. Example: creation times 1, 3, 2 are reinserted in the order 3, 2, 1.
        /// </summary>
        public void SortNASFiles()
        {
            if (NASFiles != null && NASFiles.Count > 0)
            {
                var values = new List<NASFileElement>(NASFiles.Values);
                values.Sort(new Comparison<NASFileElement>((x, y) =>
                    {
                        // y comes before x, which sorts by descending time.
                        return DateTime.Compare(y.FileCreatedTime, x.FileCreatedTime);
                    }));
                NASFiles.Clear();
                foreach (var NASFile in values)
                {
                    NASFiles[NASFile.FileGuid] = NASFile;
                }
            }
        }
    }

    /// <summary>
    /// Holds the parsed file list header and entries, with fileIndexDict tracking per-position
    /// state.
    /// </summary>
    [Serializable]
    public class SpiderDataFileConfig
    {
        public SpiderFileListHeader fileHeader;
        [XmlArray("FileLists")]
        [XmlArrayItem("FileListElem", typeof(SpiderFileListElem))]
        public SpiderFileListElem[] fileList;
        
        /// <summary>
        /// Kept out of XML serialization, so after deserialization it holds only the empty
        /// dictionary the constructor creates.
        /// </summary>
        [XmlIgnore]
        public Dictionary<int, bool> fileIndexDict;
        public SpiderDataFileConfig()
        {
            fileList = new SpiderFileListElem[0];
            fileHeader = new SpiderFileListHeader();
            fileIndexDict = new Dictionary<int, bool>();
        }
        [XmlIgnore]
        public int FileCount
        {
            get { return fileList.Length; }
        }

        /// <summary>
        /// Returns true for any recorded position, whether flagged as existing or as deleted.
        /// </summary>
        public bool IsElementExists(int index)
        {
            return fileIndexDict.ContainsKey(index);
        }

        /// <summary>
        /// Only a recorded position whose flag is false counts as deleted; an unrecorded position
        /// returns false.
        /// </summary>
        public bool IsElementMarkAsDeleted(int index)
        {
            return fileIndexDict.ContainsKey(index) && !fileIndexDict[index];
        }

        public void MarkIndexFlag(int index, bool flag)
        {
            fileIndexDict[index] = flag;
        }

        /// <summary>
        /// Returns the first position whose low and high length halves and header GUID all match
        /// elem, or -1. Offsets are ignored, so two entries with the same length and GUID both
        /// resolve to the earlier one.
        /// </summary>
        public int FindFileIndex(ref SpiderFileListElem elem)
        {
            for (int i = 0; i < fileList.Length; i++)
            {
                SpiderFileListElem innerElem = fileList[i];

                if (innerElem.nFileLength == elem.nFileLength && innerElem.nFileLengthHi == elem.nFileLengthHi && innerElem.FileHeader.guid.Equals(elem.FileHeader.guid))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Finds the first entry whose lookup lands on fileIndex, removes it, and drops the
        /// dictionary key for that position. Later entries and their keys shift down by one.
        /// </summary>
        public bool RemoveFileElem(int fileIndex)
        {
            // This local list hides the field, and the field is replaced only after a successful
            // removal.
            List<SpiderFileListElem> fileList = new List<SpiderFileListElem>(this.fileList);
            int targetIndex = -1;
            bool exists = false;
            // For each entry FindFileIndex returns its first matching position, so the loop
            // normally stops at i == fileIndex. A fileIndex outside the list never matches, and
            // the method returns false.
            for (int i = 0; i < fileList.Count; i++)
            {
                SpiderFileListElem elem = fileList[i];
                int index = FindFileIndex(ref elem);
                if (index == fileIndex)
                {
                    targetIndex = i;
                    exists = true;
                    break;
                }
            }
            if (exists)
            {
                fileList.RemoveAt(targetIndex);
                if (fileIndexDict.ContainsKey(targetIndex))
                {
                    fileIndexDict.Remove(targetIndex);
                }
                // Keys above the removed position shift down by one so they keep pointing at the
                // same entries; no keys collide, since targetIndex's key was dropped first.
                // Example: keys 0, 1, 2, 3 with targetIndex 1 become 0, 1, 2, where the new 1 and
                // 2 hold the old flags of 2 and 3.
                fileIndexDict = fileIndexDict.ToDictionary(kv => kv.Key > targetIndex ? kv.Key - 1 : kv.Key, kv => kv.Value);

                this.fileList = fileList.ToArray();

                return true;
            }
            else 
                return false;
        }
        /// <summary>
        /// Only when the native header call returns 1 are fileList and fileIndexDict replaced, with
        /// nCurFileNum default entries and an empty dictionary; any other return keeps them, and
        /// exceptions are swallowed.
        /// </summary>
        public void ParseFileListHeader(byte[] buffer)
        {
            try
            {
                int expectedSize = 1;
                if (PlatformCommon.PF_GetSpiderRecordFileListHeader(ref fileHeader, buffer) == expectedSize)
                {
                    fileList = new SpiderFileListElem[(int)fileHeader.nCurFileNum];
                    fileIndexDict = new Dictionary<int, bool>();
                    for (int i = 0; i < fileList.Length; i++)
                    {
                        fileList[i] = new SpiderFileListElem();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Works like the overload above, except only the first min(fileNum, nCurFileNum) slots are
        /// assigned while the array still has nCurFileNum entries. Example: nCurFileNum 50 and
        /// fileNum 20 give a 50-entry array with 20 slots assigned.
        /// </summary>
        public void ParseFileListHeader(byte[] buffer, int fileNum)
        {
            try
            {
                int expectedSize = 1;
                int readFileNum = 0;

                if (PlatformCommon.PF_GetSpiderRecordFileListHeader(ref fileHeader, buffer) == expectedSize)
                {
                    fileList = new SpiderFileListElem[(int)fileHeader.nCurFileNum];

                    if (fileNum > fileList.Length)
                        readFileNum = fileList.Length;
                    else
                        readFileNum = fileNum;

                    fileIndexDict = new Dictionary<int, bool>();
                    for (int i = 0; i < readFileNum; i++)
                    {
                        fileList[i] = new SpiderFileListElem();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// get SpiderFileListElem Info
        /// </summary>
        /// <param name="buffer">the spiderFileListElemBuffer</param>
        /// <param name="index"></param>
        public void ParseFileListElem(byte[] buffer, int index)
        {
            try
            {
                int size = 0;

                PlatformCommon.PF_GetSpiderRecordFileListElementSize(ref size);

                // The name and description labels are read into separate MAX_STR_LEN buffers and
                // handed to SetODSFileHeader with the wrapped header.
                byte[] fileNameBytes = new byte[CommonConstant.MAX_STR_LEN];
                byte[] descriptionBytes = new byte[CommonConstant.MAX_STR_LEN];

                PlatformCommon.PF_GetSpiderRecordFileListElementLabel(fileNameBytes, descriptionBytes, buffer);

                SpiderFileListElemWRAP elem;
                elem = new SpiderFileListElemWRAP();
                PlatformCommon.PF_GetSpiderRecordFileListElement(ref elem, buffer);
                // fileList[index] is an array element, so these assignments change the stored
                // struct in place. An index outside the array throws here, the exception is
                // swallowed and the position is not recorded in fileIndexDict.
                fileList[index].nFileLength = elem.nFileLength;
                fileList[index].nFileOffset = elem.nFileOffset;
                fileList[index].nFileOffsetHi = elem.nFileOffsetHi;
                fileList[index].nFileLengthHi = elem.nFileLengthHi;
                fileList[index].FileHeader.SetODSFileHeader(elem.FileHeader, fileNameBytes, descriptionBytes);
                //mark the index as existing element
                fileIndexDict[index] = true;
            }

            catch
            {

            }
        }

        /// <summary>
        /// when file list is created by ParseFileListHeader(buffer, fileNum), we can use this method to add some more elem
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="index">read data from</param>
        /// <param name="elemNum">the number of elem will be read</param>
        public void ParseFileListElem(byte[] buffer, int index, int elemNum)
        {
            try
            {
                // Each element gets buffer.Length / elemNum bytes, and any remainder is ignored;
                // elemNum 0 throws DivideByZeroException, which is swallowed. Example: 600 bytes
                // and elemNum 3 give 200-byte chunks from offsets 0, 200 and 400 into positions
                // index, index + 1 and index + 2.
                byte[] tempbuffer = new byte[buffer.Length / elemNum];

                for (int i = index; i - index < elemNum; i++)
                {
                    // The same temporary buffer is overwritten with each chunk before parsing, so
                    // each call sees only its own element's bytes.
                    Buffer.BlockCopy(buffer, (i - index) * tempbuffer.Length, tempbuffer, 0, tempbuffer.Length);
                    ParseFileListElem(tempbuffer, i);
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Packs fileList[index] into buffer through the native setter, the reverse of
        /// ParseFileListElem; exceptions, including an index outside fileList, are swallowed.
        /// </summary>
        public void ExportDspFileListElem(byte[] buffer, int index)
        {
            try
            {
                SpiderFileListElemWRAP elem;
                elem = new SpiderFileListElemWRAP();
                elem.FileHeader = fileList[index].FileHeader.WrapODSFileHeader;
                elem.nFileLength = fileList[index].nFileLength;
                elem.nFileOffset = fileList[index].nFileOffset;
                elem.nFileOffsetHi = fileList[index].nFileOffsetHi;
                elem.nFileLengthHi = fileList[index].nFileLengthHi;
                // The label field holds Name. The description field is built from Owner in its
                // first half and TestNote starting at its midpoint, each converted with a length
                // of MAX_STR_LEN / 2.
                byte[] label = Utils.String2BytesEx(fileList[index].FileHeader.Name, CommonConstant.MAX_STR_LEN);
                byte[] description = new byte[CommonConstant.MAX_STR_LEN];
                byte[] owner = Utils.String2BytesEx(fileList[index].FileHeader.Owner, CommonConstant.MAX_STR_LEN / 2);
                byte[] testnote = Utils.String2BytesEx(fileList[index].FileHeader.TestNote, CommonConstant.MAX_STR_LEN / 2);
                Buffer.BlockCopy(owner, 0, description, 0, owner.Length);
                Buffer.BlockCopy(testnote, 0, description, description.Length / 2, testnote.Length);

                PlatformCommon.PF_SetSpiderRecordFileListElement(ref elem, label, description, buffer);
            }

            catch
            {

            }
        }

        public void ExportDspFileListElem(byte[] buffer, int index, int elemNum)
        {
            try
            {
                // Chunks the buffer the same way as the batch parser. Each element is exported
                // into a chunk-sized temporary buffer and then copied to (i - index) * chunk
                // length in buffer, and elemNum 0 throws and is swallowed.
                byte[] tempbuffer = new byte[buffer.Length / elemNum];

                for (int i = index; i - index < elemNum; i++)
                {
                    ExportDspFileListElem(tempbuffer, i);
                    Buffer.BlockCopy(tempbuffer, 0, buffer, (i - index) * tempbuffer.Length, tempbuffer.Length);
                }
            }

            catch
            {

            }
        }
    }
}

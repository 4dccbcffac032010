/*
 * Round-trips device records through their byte forms and reads them back: GRS_Status through
 * ToBuffer and ToStruct, and RunTimeStatus through its DSP format. The Spider file list is built
 * as a marshalled list header followed by elements written by ExportDspFileListElem. The file-list
 * test then finds, flags and removes entries to check that the index and the flags shift together.
 */
using System;
using System.Runtime.InteropServices;
using Common;
using Common.Spider;
using Xunit;

namespace Common.Tests
{
    // Jobs whose bytes go through platform.dll (its stand-in libplatform.so, stubs/platform).
    public class PlatformStubTests
    {
        [Fact]
        public void GrsStatusToBufferThenToStructKeepsItsValues()
        {
            // Distinct non-zero values, some negative, are spread across the record, so a wrong
            // offset or a lost sign shows up on read-back.
            var status = new GRS_Status
            {
                eventType = 0x2FFF,
                serialNum = 123456,
                configurationFile = new byte[24],
                grsOperationalStatus = 1,
                internalFree = new byte[] { 1, 2, 3, 4, 5, 6, 7 },
                internalTotal = new byte[7],
                externalFree = new byte[7],
                externalTotal = new byte[] { 9, 9, 9, 9, 9, 9, 8 },
                battery2Temp = 41,
                gps_Longitude = -123456789,
                gps_Altitude = 457,
                satellite_SignalStength = 99,
            };
            // The first and last bytes of configurationFile are set so both ends of the 24-byte
            // array are checked.
            status.configurationFile[0] = (byte)'A';
            status.configurationFile[23] = 7;

            byte[] buffer = status.ToBuffer();
            var read = new GRS_Status();
            read.ToStruct(buffer);

            // Pack = 1: the record is the device's 99 bytes, with no padding.
            Assert.Equal(99, buffer.Length);
            Assert.Equal(0x2FFF, read.eventType);
            Assert.Equal(123456u, read.serialNum);
            Assert.Equal(status.configurationFile, read.configurationFile);
            Assert.Equal(1, read.grsOperationalStatus);
            Assert.Equal(status.internalFree, read.internalFree);
            Assert.Equal(status.externalTotal, read.externalTotal);
            Assert.Equal(41, read.battery2Temp);
            Assert.Equal(-123456789, read.gps_Longitude);
            Assert.Equal(457, read.gps_Altitude);
            Assert.Equal(99, read.satellite_SignalStength);
        }

        [Fact]
        public void RecordFileListReadsBackWhatExportWroteThenFindsAndRemoves()
        {
            var written = new SpiderDataFileConfig();
            written.fileList = new SpiderFileListElem[2];
            for (int i = 0; i < 2; i++)
            {
                written.fileList[i].nFileOffsetHi = i;
                // Offsets and lengths sit near the top of 32 bits and have non-zero high parts, so
                // any loss of the high word shows.
                written.fileList[i].nFileOffset = 0xFFFFFF00u + (uint)i;
                written.fileList[i].nFileLengthHi = 1;
                // LongFileLength joins the two halves as high << 32 plus low: 0x100000000 +
                // 0x80000000 + i = 0x180000000 + i.
                written.fileList[i].nFileLength = 0x80000000u + (uint)i;
                written.fileList[i].FileHeader.Name = "Run " + i;
                // Owner and test note are the two 64-character halves of the description.
                written.fileList[i].FileHeader.Description = ("Owner " + i).PadRight(64) + ("Note " + i).PadRight(64);
                written.fileList[i].FileHeader.nVersion = 805;
                written.fileList[i].FileHeader.nSubMatrix_TotalNum = 3 + i;
                // The two GUIDs differ only in their last digit.
                written.fileList[i].FileHeader.guid.Guid = new Guid("5d3c1a2b-0000-4000-8000-00000000000" + i);
            }

            int elemSize = 0;
            // The element size comes from the platform library, so the list buffer uses the
            // element stride the native side reports.
            PlatformCommon.PF_GetSpiderRecordFileListElementSize(ref elemSize);
            var header = new SpiderFileListHeader { nMaxFileNum = 100, nCurFileNum = 2 };
            int headerSize = Marshal.SizeOf(header);
            // The device's list: the header, then the elements.
            byte[] list = new byte[headerSize + 2 * elemSize];
            // The header is marshalled into unmanaged memory and copied out to get its bytes; that
            // memory is freed in finally.
            IntPtr p = Marshal.AllocHGlobal(headerSize);
            try
            {
                Marshal.StructureToPtr(header, p, false);
                Marshal.Copy(p, list, 0, headerSize);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
            byte[] elems = new byte[2 * elemSize];
            // Writes elements 0 and 1 back to back into elems.
            written.ExportDspFileListElem(elems, 0, 2);
            Buffer.BlockCopy(elems, 0, list, headerSize, elems.Length);

            var read = new SpiderDataFileConfig();
            // The header comes first in the list; the elements are parsed from a copy holding only
            // the bytes after it.
            read.ParseFileListHeader(list);
            byte[] readElems = new byte[list.Length - headerSize];
            Buffer.BlockCopy(list, headerSize, readElems, 0, readElems.Length);
            read.ParseFileListElem(readElems, 0, 2);

            Assert.Equal(2, read.FileCount);
            for (int i = 0; i < 2; i++)
            {
                SpiderFileListElem e = read.fileList[i];
                Assert.True(read.IsElementExists(i));
                Assert.Equal(i, e.nFileOffsetHi);
                Assert.Equal(0xFFFFFF00u + (uint)i, e.nFileOffset);
                Assert.Equal(0x180000000L + i, e.LongFileLength);
                Assert.Equal("Run " + i, e.FileHeader.Name);
                // Owner and TestNote read back without the PadRight spaces added when writing.
                Assert.Equal("Owner " + i, e.FileHeader.Owner);
                Assert.Equal("Note " + i, e.FileHeader.TestNote);
                Assert.Equal(805, e.FileHeader.nVersion);
                Assert.Equal(3 + i, e.FileHeader.nSubMatrix_TotalNum);
                Assert.Equal(written.fileList[i].FileHeader.guid.Guid, e.FileHeader.guid.Guid);
            }

            SpiderFileListElem first = read.fileList[0];
            SpiderFileListElem second = read.fileList[1];
            // FindFileIndex locates the entry that matches this element.
            Assert.Equal(1, read.FindFileIndex(ref second));
            // Flagging index 1 with false marks it as deleted, as the later check on its new index
            // shows.
            read.MarkIndexFlag(1, false);
            // Removing index 0 moves the second entry to index 0 and drops the count to 1.
            Assert.True(read.RemoveFileElem(0));
            Assert.Equal(1, read.FileCount);
            // The deleted flag moves down with its entry.
            Assert.True(read.IsElementMarkAsDeleted(0));
            Assert.False(read.IsElementExists(1));
            // The removed element is no longer found, and the remaining one is found at its new
            // index.
            Assert.Equal(-1, read.FindFileIndex(ref first));
            Assert.Equal(0, read.FindFileIndex(ref second));
            // Index 1 is now past the count, so the removal fails.
            Assert.False(read.RemoveFileElem(1));
        }

        [Fact]
        public void RunTimeStatusExportImportRoundTrip()
        {
            // Reserved5 is negative to check that the sign survives the DSP format.
            var status = new RunTimeStatus { DSPBootUpFlag = 1, CSAType = 7, WorkMode = 2, RunStatus = 1, SaveStatus = 3, Reserved5 = -5 };

            byte[] buffer = status.ExportToDSPFormat();
            var read = new RunTimeStatus();
            read.ImportFromDSPFormat(buffer);

            // The exported buffer is exactly RunTimeStatus.Size bytes.
            Assert.Equal(RunTimeStatus.Size, buffer.Length);
            Assert.Equal(1, read.DSPBootUpFlag);
            Assert.Equal(7, read.CSAType);
            Assert.Equal(2, read.WorkMode);
            Assert.Equal(1, read.RunStatus);
            Assert.Equal(3, read.SaveStatus);
            Assert.Equal(-5, read.Reserved5);
        }
    }
}

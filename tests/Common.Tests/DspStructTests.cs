/*
 * Round-trip tests for the DSP record types. Most tests fill a record, write it to a byte buffer
 * with Export2DSPFormat or to XML, read it back into a fresh instance and compare, then pin the
 * byte offsets of chosen fields. Export and import both advance an int offset passed by ref, so
 * several records can be chained in one buffer and must be read back in the order they were
 * written. Wrapped forms leave out the fixed-size text slots, which come back through separate
 * byte arrays. Other tests build raw buffers by hand with Put and check which field each offset
 * lands in.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Common;
using Xunit;

namespace Common.Tests
{
    public class DspStructTests
    {
        /// <summary>
        /// Fixed timestamp shared by the submatrix and file header samples; its eight fields
        /// reappear as little-endian ushorts in the fallback guid checked in the platform-form
        /// header test.
        /// </summary>
        static readonly SystemTime Time = new SystemTime
        {
            wYear = 2024, wMonth = 3, wDay = 1, wHour = 12, wMinute = 30, wSecond = 45, wMilliseconds = 500, wMicroseconds = 250
        };

        /// <summary>
        /// Returns the root element of a fresh one-element document, giving SaveToXML an empty node
        /// to fill.
        /// </summary>
        static XmlNode NewNode(string name)
        {
            return Utils.CreateBlankXmlDocuemnt("<" + name + "/>").DocumentElement;
        }

        /// <summary>
        /// Copies bytes into buffer starting at index at; CopyTo throws if they run past the end,
        /// so every hand-built layout below must fit its buffer.
        /// </summary>
        static void Put(byte[] buffer, int at, byte[] bytes)
        {
            bytes.CopyTo(buffer, at);
        }

        /// <summary>
        /// Sample unit whose numeric fields hold distinct non-default values, so a field dropped in
        /// a round trip makes the equality checks fail.
        /// </summary>
        static AoUnitDSP Unit(string name)
        {
            return new AoUnitDSP { name = name, phys_Dimension = 3, fDisplaceFactor = 0.5f, factor = 9.81, offset = -1.25 };
        }

        /// <summary>
        /// Exports a unit into a buffer of exactly its Size and imports it into a fresh instance
        /// from the same start.
        /// </summary>
        [Fact]
        public void UnitReadsBackFromItsDspBytes()
        {
            AoUnitDSP unit = Unit("ABCDEFGHIJ");
            byte[] buffer = new byte[unit.Size];
            int written = 0, read = 0;
            // written starts at 0 and is moved past the record, so afterwards it equals the number
            // of bytes written.
            unit.Export2DSPFormat(ref written, buffer);
            var back = new AoUnitDSP();
            back.ImportFormDSPFormat(ref read, buffer);

            // 152 = 128-byte name slot + int phys_Dimension + float + two doubles (4 + 4 + 8 + 8);
            // the int at offset 128, right after the name slot, holds 3.
            Assert.Equal(152, written);
            Assert.Equal(152, read);
            Assert.Equal(3, BitConverter.ToInt32(buffer, 128));
            Assert.Equal(unit, back);
        }

        [Fact]
        public void TextInByteSlotsReadsBackAsWritten()
        {
            // Non-ASCII characters in the unit name and the channel label check that the byte text
            // slots keep them through export and import.
            AoUnitDSP unit = Unit("m/s²"), unitBack = new AoUnitDSP();
            SpiderChannelTable table = SpiderTable();
            SpiderChannelTableElem elem = table.ChannelTableElems[1];
            elem.Label = "Kanal-Ü 温度";
            table.ChannelTableElems[1] = elem;
            var tableBack = new SpiderChannelTable();
            ODSFileHeader header = FileHeader(), headerBack = new ODSFileHeader();
            header.Name = "REC_0001";
            header.Description = "Bob";
            // 2048 bytes hold the 152-byte unit, the 1024-byte two-channel table (32 + 2 * 496)
            // and the 336-byte file header, 1512 bytes in all.
            byte[] buffer = new byte[2048];
            int written = 0, read = 0;
            unit.Export2DSPFormat(ref written, buffer);
            table.Export2DSPFormat(ref written, buffer);
            header.Export2DSPFormat(ref written, buffer);
            // read starts at 0 and each import continues where the previous one stopped, so
            // imports must follow the export order; swapping two would read one record from
            // another's bytes.
            unitBack.ImportFormDSPFormat(ref read, buffer);
            tableBack.ImportFormDSPFormat(ref read, buffer);
            headerBack.ImportFormDSPFormat(ref read, buffer);

            Assert.Equal("m/s²", unitBack.name);
            Assert.Equal("Kanal-Ü 温度", tableBack.ChannelTableElems[1].Label);
            Assert.Equal("REC_0001", headerBack.Name);
            Assert.Equal("Bob", headerBack.Description);
        }

        [Fact]
        public void NamesLongerThanTheirSlotAreCutAndTheFieldsAfterStayInPlace()
        {
            // 200 characters overflow the 128-byte name slot; the export keeps the first 128 and
            // the two ints after the slot still land at their fixed offsets.
            var quantity = new AoQuantityDSP { name = new string('q', 200), default_datatype = 3, default_rank = 2 };
            byte[] buffer = new byte[quantity.Size];
            int offset = 0;
            quantity.Export2DSPFormat(ref offset, buffer);
            var back = new AoQuantityDSP();
            // Reset so the import starts at the record's first byte instead of where the export
            // ended.
            offset = 0;
            back.ImportFormDSPFormat(ref offset, buffer);

            Assert.Equal(new string('q', 128), back.name);
            Assert.Equal(3, back.default_datatype);
            Assert.Equal(2, back.default_rank);
            // 130 bytes cover the name slot but not the whole record, and the import is expected
            // to throw an ArgumentException rather than read past the end.
            Assert.ThrowsAny<ArgumentException>(() => { int at = 0; new AoQuantityDSP().ImportFormDSPFormat(ref at, new byte[130]); });
        }

        [Fact]
        public void UnitQuantityAndDimensionReadBackFromBothXmlForms()
        {
            AoUnitDSP unit = Unit("m/s^2");
            var quantity = new AoQuantityDSP { name = "Acceleration", default_datatype = 3, default_rank = 1 };
            var dim = new AoPhysicalDimensionDSP { len = 1, mas = 0.5f, tim = -2, cur = 4, temp = 1, mol = 2, lum = 3, angle = -1 };
            // plain receives the SaveToXML form and cht the SaveToChtXML form; each of the three
            // records goes into its own child of both nodes.
            XmlNode plain = NewNode("Plain"), cht = NewNode("Cht");
            unit.SaveToXML(Utils.AddAndReturnChild(plain, "U"));
            quantity.SaveToXML(Utils.AddAndReturnChild(plain, "Q"));
            dim.SaveToXML(Utils.AddAndReturnChild(plain, "D"));
            unit.SaveToChtXML(Utils.AddAndReturnChild(cht, "U"));
            quantity.SaveToChtXML(Utils.AddAndReturnChild(cht, "Q"));
            dim.SaveToChtXML(Utils.AddAndReturnChild(cht, "D"));

            AoUnitDSP unit1 = new AoUnitDSP(), unit2 = new AoUnitDSP();
            AoQuantityDSP quantity1 = new AoQuantityDSP(), quantity2 = new AoQuantityDSP();
            AoPhysicalDimensionDSP dim1 = new AoPhysicalDimensionDSP(), dim2 = new AoPhysicalDimensionDSP();
            unit1.LoadFromXML(plain["U"]);
            quantity1.LoadFromXML(plain["Q"]);
            dim1.LoadFromXML(plain["D"]);
            unit2.LoadFromChtXML(cht["U"]);
            quantity2.LoadFromChtXML(cht["Q"]);
            dim2.LoadFromChtXML(cht["D"]);

            // Of the unit's values only fDisplaceFactor is 0.5, so that float is the one written
            // under the element named Reserved.
            Assert.Equal("0.5", plain["U"]["Reserved"].InnerText);
            Assert.Equal(unit, unit1);
            Assert.Equal(unit, unit2);
            Assert.Equal(quantity, quantity1);
            Assert.Equal(quantity, quantity2);
            Assert.Equal(dim, dim1);
            Assert.Equal(dim, dim2);
        }

        [Fact]
        public void WrappedFormsCarryAllButTheNameInTheirDspLayout()
        {
            AoUnitDSP unit = Unit("g");
            var quantity = new AoQuantityDSP { name = "Acceleration", default_datatype = 3, default_rank = 1 };

            // The wrap constructor takes every field but the name from the wrap and the name from
            // its second argument.
            Assert.Equal(unit, new AoUnitDSP(unit.WrapUnit, "g"));
            Assert.Equal(quantity, new AoQuantityDSP(quantity.WrapQuantity, "Acceleration"));
            // Record size is the wrap's marshaled size plus one MAX_STR_LEN slot, so the name is
            // the one part the wrap does not carry.
            Assert.Equal(unit.Size, Marshal.SizeOf(typeof(AoUnitDSPWrap)) + CommonConstant.MAX_STR_LEN);
            Assert.Equal(quantity.Size, Marshal.SizeOf(typeof(AoQuantityDSPWrap)) + CommonConstant.MAX_STR_LEN);
        }

        [Fact]
        public void LocalColumnReadsBackFromXmlAndDsp()
        {
            // Every field gets a distinct value; the last generation parameter, 7.25, is later
            // located in the buffer by its offset.
            var column = new AoLocalColumnDSP
            {
                independent = 1, nReserved = 2, minimum = -1.5, maximum = 2.5, sequenceType = seq_rep_enum.implicit_linear,
                raw_datatype = _DataType.DT_DOUBLE, measurement_quantity = 4, submatrix = 5,
                GenerationParameters = new[] { 0.5, 1, 2, 3, 4, 5, 6, 7.25 }
            };
            XmlNode node = NewNode("Column");
            column.SaveToXML(node);
            var fromXml = new AoLocalColumnDSP();
            fromXml.LoadFromXML(node);
            byte[] buffer = new byte[column.Size];
            int written = 0, read = 0;
            column.Export2DSPFormat(ref written, buffer);
            var fromDsp = new AoLocalColumnDSP();
            fromDsp.ImportFormDSPFormat(ref read, buffer);

            // The eight parameters are saved as one space-separated element, whole numbers printed
            // without a decimal point.
            Assert.Equal("0.5 1 2 3 4 5 6 7.25", node["GenerationParameters"].InnerText);
            Assert.Equal(column, fromXml);
            // 104 = two ints (8), minimum and maximum doubles (16), four ints (16) and eight
            // generation doubles (64); the last double starts at 104 - 8 = 96.
            Assert.Equal(104, written);
            Assert.Equal(104, read);
            Assert.Equal(7.25, BitConverter.ToDouble(buffer, 96));
            Assert.Equal(column, fromDsp);

            // Fewer parameters replace only the leading ones.
            node["GenerationParameters"].InnerText = "9 8";
            // Loading into the already filled instance with only "9 8" overwrites the first two
            // parameters and keeps the other six from the previous load.
            fromXml.LoadFromXML(node);
            Assert.Equal(new[] { 9, 8, 2, 3, 4, 5, 6, 7.25 }, fromXml.GenerationParameters);
        }

        [Fact]
        public void MeasurementQuantityWithItsParameterSetReadsBackFromDsp()
        {
            // The parameter set's enums are cast from small numbers; only their round trip is
            // checked, not what they mean.
            var quantity = new AoMesurementQuantityDSP
            {
                Label = "Ch1 Accel", interpolation = 1, nReserved = 2, minimum = -3, maximum = 3, average = 0.5, standard_deviation = 1.25,
                paramset = new AoParamSetDSP
                {
                    nvhType = (_NVHType)2, method = (_AcqCalcMethod)1, windowtype = (_WindowType)3, windowCorrectMode = (WindowCorrectionMode)1,
                    fEnergyFactor = 1.5f, fAmplitudeFactor = 2, weighting = (_AcousticWeighting)1, scaling = (_AmplitudeScaling)2,
                    format = (_SpectrumFormat)1, averageMode = 4, fExpConstant = 0.5f, nNumberOfAverages = 10, fRefRPM = 3000,
                    filterType = (NVHFilterType)1, fCutValue = 100, fCutWidth = 10, nOctaveType = 3, nUserDefine = 7,
                    fSystemSampleRate = 51200, fSignalType = 2
                },
                quantity = 6, unit = 8
            };
            byte[] buffer = new byte[quantity.Size];
            int written = 0, read = 0;
            quantity.Export2DSPFormat(ref written, buffer);
            var back = new AoMesurementQuantityDSP();
            back.ImportFormDSPFormat(ref read, buffer);

            // 256 bytes: 168 up to the parameter set, then the set itself and the trailing
            // quantity and unit ints.
            Assert.Equal(256, written);
            Assert.Equal(256, read);
            // The parameter set starts after the label, two ints and four doubles.
            Assert.Equal(3000f, BitConverter.ToSingle(buffer, 168 + 48));
            Assert.Equal(quantity, back);
            // Rebuilding from the wrap plus the label string must give the same record as the byte
            // round trip.
            Assert.Equal(quantity, new AoMesurementQuantityDSP(quantity.WrapMeaQuantity, "Ch1 Accel"));
            Assert.Equal(quantity.Size, Marshal.SizeOf(typeof(AoMesurementQuantityDSPWrap)) + CommonConstant.MAX_STR_LEN);
        }

        [Fact]
        public void SubmatrixReadsBackFromDspAndItsWrap()
        {
            var submatrix = new AoSubmatrixDSP
            {
                Label = "Block 1", beginTime = Time, number_of_columns = 2, number_of_rows = 1024,
                number_of_dimensions = 1, number_of_reserved0 = 3, number_of_reserved1 = 4
            };
            byte[] buffer = new byte[submatrix.Size];
            int written = 0, read = 0;
            submatrix.Export2DSPFormat(ref written, buffer);
            var back = new AoSubmatrixDSP();
            back.ImportFormDSPFormat(ref read, buffer);

            // 164 = 128-byte label + 16-byte SystemTime (eight ushorts) + five ints of 4 bytes.
            Assert.Equal(164, written);
            Assert.Equal(164, read);
            // 142 = 128 + 7 * 2 is the time's eighth ushort, wMicroseconds = 250; after the column
            // count at 144 the row count sits at 148.
            Assert.Equal(250, BitConverter.ToUInt16(buffer, 142));
            Assert.Equal(1024, BitConverter.ToInt32(buffer, 148));
            Assert.Equal(submatrix, back);
            Assert.Equal(submatrix, new AoSubmatrixDSP(submatrix.WrapSubmatrix, "Block 1"));
            Assert.Equal(submatrix.Size, Marshal.SizeOf(typeof(AoSubmatrixDSPWrap)) + CommonConstant.MAX_STR_LEN);
        }

        [Fact]
        public void SignalAttributesReadBackAndInputsSaveOnlyTheBlockSize()
        {
            // Initialize runs first; the first local column's sequence type and data type checked
            // at 48 + 24 and 48 + 28 are never set by the test, so they come from it.
            var attr = new DataSourceBasicAtrribute();
            attr.Initialize();
            attr.bDisplayCandidate = 1;
            attr.bRecordCandidate = 1;
            attr.nSignalID = 12;
            attr.nBlockSize = 2048;
            attr.nCurrentSize = 5;
            attr.nReferenceCount = 6;
            attr.nCurReferenceNum = 7;
            attr.bSaveCandidate = 1;
            attr.nReserved1 = 8;
            attr.nReserved2 = 9;
            attr.nSignalType = 10;
            attr.localColumnY.maximum = 4.5;
            // 48 bytes of signal fields followed by two 104-byte local columns, 256 in all.
            byte[] buffer = new byte[48 + 2 * 104];
            int written = 0, read = 0;
            attr.Export2DSPFormat(ref written, buffer);
            var back = new DataSourceBasicAtrribute();
            back.ImportFormDSPFormat(ref read, buffer);

            XmlNode output = NewNode("Signal"), input = NewNode("Signal");
            attr.SaveToXML(output);
            // nIsInput is switched on only for the second save, so the same values are written
            // once as an output signal and once as an input.
            attr.nIsInput = 1;
            attr.SaveToXML(input);
            var fromOutput = new DataSourceBasicAtrribute();
            var fromInput = new DataSourceBasicAtrribute();
            fromOutput.LoadFromXML(output);
            fromInput.LoadFromXML(input);

            Assert.Equal(buffer.Length, written);
            Assert.Equal(buffer.Length, read);
            Assert.Equal((int)seq_rep_enum.implicit_linear, BitConverter.ToInt32(buffer, 48 + 24));
            Assert.Equal((int)_DataType.DT_FLOAT, BitConverter.ToInt32(buffer, 48 + 28));
            // Put back the value in place at export, since back was read from bytes written while
            // nIsInput was 0.
            attr.nIsInput = 0;
            Assert.Equal(attr, back);
            Assert.Equal(new[] { 1, 1, 2048 }, new[] { fromOutput.bDisplayCandidate, fromOutput.bRecordCandidate, fromOutput.nBlockSize });
            // The input form gives back the block size but leaves both candidate flags at 0.
            Assert.Equal(new[] { 0, 0, 2048 }, new[] { fromInput.bDisplayCandidate, fromInput.bRecordCandidate, fromInput.nBlockSize });
        }

        [Fact]
        public void DisplayBlockAndHandheldChannelReadBackFromDsp()
        {
            var display = new DisplayParam
            {
                Flag = 1, DisplayStatus = 2, AcceptedFrameNum = 3, TotalFrameNum = 4, AverageNum = 5, OutputPeak = 0.75f,
                DIOStatus = 7, ChannelStatusDWBufferLength = 8, SysStatusExpand = 9, DisplaySignalCount = 10, ReportType = 11,
                LargeDisplayPercentage = -1, nTHDStatusSize = 13, nFreeSectorNum = 14, nPLCstatusForSpiderM = 15, nTacho2RPM = 16
            };
            // 64 bytes for sixteen fields; OutputPeak follows five fields that take 20 bytes, so
            // it is read at offset 20.
            byte[] buffer = new byte[display.Size];
            int written = 0, read = 0;
            display.Export2DSPFormat(ref written, buffer);
            var back = new DisplayParam();
            back.ImportFormDSPFormat(ref read, buffer);

            var channel = new HHChannelTableElem { fSensitivity = 98.5f };
            XmlNode node = NewNode("Channel");
            channel.SaveToXML(node);
            var fromXml = new HHChannelTableElem();
            fromXml.LoadFromXML(node);
            // Buffer sized by the element's own Size; at is reset between export and import so
            // both start at byte 0.
            byte[] four = new byte[channel.Size];
            int at = 0;
            channel.Export2DSPFormat(ref at, four);
            var fromDsp = new HHChannelTableElem();
            at = 0;
            fromDsp.ImportFormDSPFormat(ref at, four);
            var fromWrap = new HHChannelTableElem();
            // SetChannelTableElem fills the element from its wrap, the third path besides XML and
            // DSP bytes that must keep the sensitivity.
            fromWrap.SetChannelTableElem(channel.WrapElem);

            Assert.Equal(64, written);
            Assert.Equal(64, read);
            Assert.Equal(0.75f, BitConverter.ToSingle(buffer, 20));
            Assert.Equal(display, back);
            Assert.Equal(98.5f, fromXml.fSensitivity);
            Assert.Equal(98.5f, fromDsp.fSensitivity);
            Assert.Equal(98.5f, fromWrap.fSensitivity);
        }

        [Fact]
        public void DspGuidKeepsTheGuidItIsGivenOrRead()
        {
            var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            var set = new DSPGuid { Guid = guid };
            var read = new DSPGuid();
            byte[] buffer = new byte[20];
            // The guid bytes start at offset 2, so the read is shown to honour a nonzero start
            // offset.
            guid.ToByteArray().CopyTo(buffer, 2);
            int offset = 2;
            read.DSPGuidReadBuffer(buffer, ref offset);

            Assert.Equal(guid, set.Guid);
            Assert.Equal(guid, read.Guid);
            // 2 + 16 guid bytes = 18.
            Assert.Equal(18, offset);
            // _a holds the first four bytes as an int, matching the guid's first group, and _k the
            // last of the sixteen bytes.
            Assert.Equal(0x0f8fad5b, read._a);
            Assert.Equal((byte)0x0e, read._k);
            Assert.True(new DSPGuid().IsEmpty());
            // Two fresh instances are both empty yet report different Guid values, so an empty
            // DSPGuid does not hand out one fixed value.
            Assert.NotEqual(new DSPGuid().Guid, new DSPGuid().Guid);
        }

        [Fact]
        public void CompressedHeaderAndTestHeaderMapTheirStatedBytes()
        {
            // Hand-built 48-byte image: bytes at 0 and 1, three shorts at 2 to 7, a float at 8, a
            // uint at 12, an int at 28 and doubles at 32 and 40.
            byte[] buffer = new byte[48];
            buffer[0] = 12;
            buffer[1] = 8;
            Put(buffer, 2, BitConverter.GetBytes((short)16));
            Put(buffer, 4, BitConverter.GetBytes((short)3));
            Put(buffer, 6, BitConverter.GetBytes((short)2));
            Put(buffer, 8, BitConverter.GetBytes(1.5f));
            Put(buffer, 12, BitConverter.GetBytes(0xDEADBEEF));
            Put(buffer, 28, BitConverter.GetBytes(4));
            Put(buffer, 32, BitConverter.GetBytes(0.25));
            Put(buffer, 40, BitConverter.GetBytes(-4.0));
            // Read is expected to put each value in the field whose offset it was written at,
            // which the asserts below check one by one.
            CompressedFileHeader compressed = CompressedFileHeader.Read(buffer);

            var config = new ConfigBuffer();
            // A 36-character name comes back as its first 32 characters, so the name slot holds
            // 32.
            config.Header.Name = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            string longName = config.Header.Name;
            config.Header.Name = "xy";
            string shortName = config.Header.Name;
            config.Header.Name = "";
            config.Header.TestType = 3;
            byte[] bytes = new byte[BufferHeader.Size];
            // Marshal the header into unmanaged memory and copy it out to see its real byte
            // layout; the finally block frees the memory even if marshaling throws.
            IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.StructureToPtr(config.Header, ptr, false);
                Marshal.Copy(ptr, bytes, 0, bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }

            Assert.Equal(CompressedFileHeader.Size, Marshal.SizeOf(typeof(CompressedFileHeader)));
            Assert.Equal(new[] { 12, 8, 16, 3, 2 }, new int[] { compressed.nCodeLength, compressed.nQuantiLength, compressed.nWordSize, compressed.nMeasurementQuantity, compressed.nSubmatrix });
            Assert.Equal(1.5f, compressed.fMax);
            Assert.Equal(0xDEADBEEF, compressed.uCRCCode);
            Assert.Equal(4, compressed.nReserved4);
            Assert.Equal(0.25, compressed.generationParameters0);
            Assert.Equal(-4.0, compressed.generationParameters1);
            Assert.Equal("ABCDEFGHIJKLMNOPQRSTUVWXYZ012345", longName);
            // A shorter name is padded with NULs; an empty one changes nothing.
            Assert.Equal("xy", shortName);
            Assert.Equal(shortName, config.Header.Name);
            Assert.Equal(BufferHeader.Size, Marshal.SizeOf(typeof(BufferHeader)));
            // The name's bytes begin at offset 32 of the marshaled header, with NULs after "xy".
            Assert.Equal(new byte[] { (byte)'x', (byte)'y', 0, 0 }, bytes.Skip(32).Take(4));
            // TestType is the int at 76 = 64 + 12.
            Assert.Equal(3, BitConverter.ToInt32(bytes, 64 + 12));
        }

        /// <summary>
        /// Two-channel sample table; channel 0 keeps its defaults apart from the gain, channel 1
        /// gets distinct values, including nested unit, quantity and dimension fields and a label.
        /// </summary>
        static CoCo80XChannelTable CoCoTable()
        {
            var table = new CoCo80XChannelTable(2);
            // The default gain has more digits than a float's XML text keeps.
            table.ChannelTableElems[0].fCalibGain = 0.125f;
            table.ChannelHeader.nHardwareSampleRate = 9;
            table.ChannelHeader.nDecimStageInUse = 2;
            CoCo80XChannelTableElem elem = table.ChannelTableElems[1];
            elem.nInputRange = 10;
            elem.nChannelStatus = 0x13;
            elem.fHighPassFreq = 0.5f;
            elem.fCalibGain = 0.25f;
            elem.fCalibOffset = -0.5f;
            elem.Unit.name = "g";
            elem.Unit.factor = 9.81;
            elem.Quantity.name = "Acceleration";
            elem.PhysicalDimension.tim = -2;
            elem.fSensitivity = 100;
            elem.fFlagIntDiff = 1;
            elem.Label = "Front";
            table.ChannelTableElems[1] = elem;
            return table;
        }

        [Fact]
        public void ChannelTableReadsBackFromItsDspBytes()
        {
            CoCo80XChannelTable table = CoCoTable();
            byte[] buffer = new byte[table.Size];
            int written = 0, read = 0;
            table.Export2DSPFormat(ref written, buffer);
            var back = new CoCo80XChannelTable(2);
            back.ImportFormDSPFormat(ref read, buffer);

            // 32-byte channel header + two 480-byte elements = 992 bytes.
            Assert.Equal(32 + 2 * 480, written);
            Assert.Equal(written, read);
            // Channel 1's label starts 352 bytes into its element (32 + 480 + 352) and ends in a
            // NUL.
            Assert.Equal(Encoding.ASCII.GetBytes("Front\0"), buffer.Skip(32 + 480 + 352).Take(6));
            Assert.Equal(table.ChannelHeader, back.ChannelHeader);
            Assert.Equal(table.ChannelTableElems, back.ChannelTableElems);
        }

        [Fact]
        public void ChannelTableReadsBackFromBothXmlForms()
        {
            CoCo80XChannelTable table = CoCoTable();
            // factor is set on the element directly to check that it also survives both XML forms.
            table.ChannelTableElems[1].factor = 2.5;
            XmlNode plain = NewNode("Hardware"), cht = NewNode("Hardware");
            table.SaveToXML(plain);
            table.SaveToChtXML(cht);
            var fromPlain = new CoCo80XChannelTable(2);
            var fromCht = new CoCo80XChannelTable(2);
            fromPlain.LoadFromXML(plain);
            fromCht.LoadFromChtXML(cht);
            var shorter = new CoCo80XChannelTable(1);
            shorter.LoadFromXML(plain);

            Assert.Equal(table.ChannelHeader, fromPlain.ChannelHeader);
            Assert.Equal(table.ChannelTableElems, fromPlain.ChannelTableElems);
            Assert.Equal(table.ChannelHeader, fromCht.ChannelHeader);
            Assert.Equal(table.ChannelTableElems, fromCht.ChannelTableElems);
            // Channels past the table's length are left out.
            Assert.Equal(table.ChannelTableElems.Take(1), shorter.ChannelTableElems);
        }

        [Fact]
        public void ChannelTableComesFromGenericRecordsAndWrapsBack()
        {
            var header = new ChannelTableHeader();
            header.Initialize();
            header.nTotalChannelNum = 1;
            CoCo80XChannelTableElem expected = CoCoTable().ChannelTableElems[1];
            var generic = new ChannelTableElem
            {
                nChannelID = 1, nInputRange = 10, nChannelStatus = 0x13, fHighPassFreq = 0.5f, fCalibGain = 0.25f, fCalibOffset = -0.5f,
                Unit = expected.Unit, Quantity = expected.Quantity, PhysicalDimension = expected.PhysicalDimension,
                fSensitivity = 100, fFlagIntDiff = 1, Label = "Front"
            };
            // The generic elements are turned into the table's own element type, and the header
            // through the CoCo80XChannelTableHeader constructor, as the first assertion compares.
            var table = new CoCo80XChannelTable(header, new[] { generic });
            var fromWrap = new CoCo80XChannelTableElem();
            // The text arrives as raw bytes of varying length: the label with two trailing NULs,
            // the unit with one, the quantity with none; all must read back as the same strings.
            fromWrap.SetChannelTableElem(expected.WrapElem, Encoding.ASCII.GetBytes("Front\0\0"),
                Encoding.ASCII.GetBytes("g\0"), Encoding.ASCII.GetBytes("Acceleration"));

            Assert.Equal(new CoCo80XChannelTableHeader(header), table.ChannelHeader);
            Assert.Equal(expected, table.ChannelTableElems[0]);
            Assert.Equal(expected, fromWrap);
            // The wrap lacks three MAX_STR_LEN slots, matching the three text arrays passed
            // alongside it.
            Assert.Equal(expected.Size - 3 * CommonConstant.MAX_STR_LEN, Marshal.SizeOf(typeof(ChannelTableElemWrap)));
        }

        [Fact]
        public void InputModeSetsItsStatusBitsAndHighPassStaysInRange()
        {
            // Status starts at 0x100 to show that setting the input mode changes only the low
            // bits.
            var elem = new CoCo80XChannelTableElem { nChannelStatus = 0x100 };
            elem.UIInputMode = CommonConstant.inputMode_ACDifferential;
            int acDiff = elem.nChannelStatus;
            elem.UIInputMode = CommonConstant.inputMode_IEPE;
            int iepe = elem.nChannelStatus;
            elem.UIInputMode = CommonConstant.inputMode_DCSingleEnd;
            int dcSingle = elem.nChannelStatus;
            elem.UIInputMode = CommonConstant.inputMode_ACSingleEnd;
            int acSingle = elem.nChannelStatus;
            elem.HighPassFreq = 0.05f;
            float low = elem.HighPassFreq;
            elem.HighPassFreq = 50;

            // Worked from 0x100: AC differential adds 0x03, IEPE 0x13, DC single-ended nothing, AC
            // single-ended 0x02; the 0x100 bit stays in each case.
            Assert.Equal(new[] { 0x103, 0x113, 0x100, 0x102 }, new[] { acDiff, iepe, dcSingle, acSingle });
            // Reading goes back from the bits: 0x13 reads as IEPE and 0x01 alone as DC
            // differential.
            Assert.Equal(CommonConstant.inputMode_IEPE, new ChannelTableElem { nChannelStatus = 0x13 }.UIInputMode);
            Assert.Equal(CommonConstant.inputMode_DCDifferential, new ChannelTableElem { nChannelStatus = 0x01 }.UIInputMode);
            // 0.05 is below the accepted range and reads back as 1, while 50 is kept as given.
            Assert.Equal(1f, low);
            Assert.Equal(50f, elem.HighPassFreq);
            // UILabel numbers from one: channel ID 2 gives "ch3".
            Assert.Equal("ch3", new CoCo80XChannelTableElem { nChannelID = 2 }.UILabel);
        }

        /// <summary>
        /// Counterpart of CoCoTable for SpiderChannelTable, giving channel 1 values in fields this
        /// element type adds, such as nChannelType, fWeighting and nReserved1.
        /// </summary>
        static SpiderChannelTable SpiderTable()
        {
            var table = new SpiderChannelTable(2);
            table.ChannelTableElems[0].fCalibGain = 0.125f;
            table.ChannelHeader.nOutLength = 64;
            SpiderChannelTableElem elem = table.ChannelTableElems[1];
            elem.nInputRange = 20;
            elem.nChannelStatus = 0x3;
            elem.fCalibGain = 0.5f;
            elem.Unit.name = "mm/s";
            elem.Quantity.name = "Velocity";
            elem.PhysicalDimension.len = 1;
            elem.nChannelType = 2;
            elem.fWeighting = 0.5f;
            elem.nReserved1 = 4;
            elem.Label = "Rear";
            table.ChannelTableElems[1] = elem;
            return table;
        }

        [Fact]
        public void SpiderChannelTableReadsBackFromDspXmlAndWrap()
        {
            SpiderChannelTable table = SpiderTable();
            // 32 + 2 * 496 = 1024 bytes for the header and two elements.
            byte[] buffer = new byte[32 + 2 * table.ChannelTableElems[0].Size];
            int written = 0, read = 0;
            table.Export2DSPFormat(ref written, buffer);
            // Built with no channel count yet expected to end with both channels, so the import
            // itself supplies the two elements.
            var fromDsp = new SpiderChannelTable();
            fromDsp.ImportFormDSPFormat(ref read, buffer);
            XmlNode node = NewNode("Hardware");
            table.SaveToXML(node);
            var fromXml = new SpiderChannelTable(2);
            fromXml.LoadFromXML(node);
            // A table saved with more channels than the loading one has grows to hold them.
            var fromSmaller = new SpiderChannelTable(1);
            fromSmaller.LoadFromXML(node);
            SpiderChannelTableElem elem = table.ChannelTableElems[1];
            var fromWrap = new SpiderChannelTableElem();
            fromWrap.SetChannelTableElem(elem.WrapElem, Encoding.ASCII.GetBytes("Rear"),
                Encoding.ASCII.GetBytes("mm/s"), Encoding.ASCII.GetBytes("Velocity"));

            Assert.Equal(32 + 2 * 496, written);
            Assert.Equal(written, read);
            // The label starts 368 bytes into channel 1's element and ends in a NUL.
            Assert.Equal(Encoding.ASCII.GetBytes("Rear\0"), buffer.Skip(32 + 496 + 368).Take(5));
            Assert.Equal(table.ChannelHeader, fromDsp.ChannelHeader);
            Assert.Equal(table.ChannelTableElems, fromDsp.ChannelTableElems);
            Assert.Equal(table.ChannelHeader, fromXml.ChannelHeader);
            Assert.Equal(table.ChannelTableElems, fromXml.ChannelTableElems);
            Assert.Equal(table.ChannelTableElems, fromSmaller.ChannelTableElems);
            Assert.Equal(elem, fromWrap);
            Assert.Equal(elem.Size - 3 * CommonConstant.MAX_STR_LEN, Marshal.SizeOf(typeof(SpiderChannelTableElemWrap)));
        }

        [Fact]
        public void WirelessChannelTableReadsBackFromItsPackedBytes()
        {
            // Header and items are packed: 25 header bytes and 13 per item, 25 + 2 * 13 = 51.
            var table = new WSChannelTable(new WSChannelTableHeader { nTotalChannelNum = 2, nHardwareSampleRate = 25600, nResr1 = 1, nResr5 = 5 });
            table.channelTableItems[0] = new WSChannelTableItem { nChID = 0, bEnable = 1, nSensorType = 2, nUnitType = 18, nInputMode = 1, fSensitivity = 100, fHighPassFreq = 0.5f };
            table.channelTableItems[1] = new WSChannelTableItem { nChID = 1, nUnitType = 19, fSensitivity = 10 };
            byte[] buffer = new byte[25 + 2 * 13];
            int written = 0, read = 0;
            table.ExportToBuffer(ref written, buffer);
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            // Writing through a BinaryWriter must give the same 51 bytes as ExportToBuffer,
            // compared on the stream's contents.
            table.Write(ref writer);
            var back = new WSChannelTable(new WSChannelTableHeader());
            back.ImportFromBuffer(ref read, buffer);
            var untouched = new WSChannelTable(new WSChannelTableHeader());
            int none = 0;
            // A 10-byte buffer cannot hold the 25-byte header; the import leaves the offset at 0
            // and adds no items.
            untouched.ImportFromBuffer(ref none, new byte[10]);

            Assert.Equal(51, written);
            Assert.Equal(51, read);
            Assert.Equal(buffer, stream.ToArray());
            // The sample rate is read as a uint starting at byte 1, after the single byte at
            // offset 0.
            Assert.Equal(25600u, BitConverter.ToUInt32(buffer, 1));
            // 25 + 13 + 5: the second item's fSensitivity, 5 bytes into its 13-byte item.
            Assert.Equal(10f, BitConverter.ToSingle(buffer, 25 + 13 + 5));
            Assert.Equal(table.channelHeader, back.channelHeader);
            Assert.Equal(table.channelTableItems, back.channelTableItems);
            Assert.Equal(0, none);
            Assert.Empty(untouched.channelTableItems);
        }

        static ODSFileHeader FileHeader()
        {
            // Description is two 64-character halves, read back separately as Owner and TestNote
            // with their padding trimmed.
            var header = new ODSFileHeader
            {
                nVersion = 803, nReserved0 = 1, nReserved1 = 2, ID = 3, Name = "REC_01",
                Description = "Alice".PadRight(64) + "Shaker run".PadRight(64), tmCreateTime = Time,
                nPhys_dimention_TotalNum = 4, nAoUnit_TotalNum = 5, nAoQuantity_TotalNum = 6, nAoMesQuantity_TotalNum = 7,
                nSubMatrix_TotalNum = 8, nReserved2 = 9, nReserved3 = 10, nReserved4 = 11
            };
            // guid is set after the initializer through its Guid property.
            header.guid.Guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            return header;
        }

        [Fact]
        public void FileHeaderReadsBackFromItsDspBytes()
        {
            ODSFileHeader header = FileHeader();
            byte[] buffer = new byte[header.Size];
            int written = 0, read = 0;
            header.Export2DSPFormat(ref written, buffer);
            var back = new ODSFileHeader();
            back.ImportFormDSPFormat(ref read, buffer);

            Assert.Equal(336, written);
            Assert.Equal(336, read);
            Assert.Equal("Alice", back.Owner);
            Assert.Equal("Shaker run", back.TestNote);
            // TypeString is never set; with the name the only input that differs, "REC_01" gives
            // "Time" here and "FFT_1" gives "Frequency" in the next test.
            Assert.Equal("Time", back.TypeString);
            Assert.Equal(header, back);
        }

        [Fact]
        public void FileHeaderFromPlatformFormTakesTextOrAGuidDescription()
        {
            ODSFileHeader source = FileHeader();
            ODSFileHeaderWrap wrap = source.WrapODSFileHeader;
            // 128 description bytes holding two texts at 0 and 64, mirroring the two halves of
            // Description.
            byte[] text = new byte[128];
            Put(text, 0, Encoding.ASCII.GetBytes("Bob"));
            Put(text, 64, Encoding.ASCII.GetBytes("Drop test"));
            var fromText = new ODSFileHeader();
            // Name bytes with trailing NULs come back trimmed as "FFT_1".
            fromText.SetODSFileHeader(wrap, Encoding.ASCII.GetBytes("FFT_1\0\0"), text);

            var tag = new Guid("3f2504e0-4f89-41d3-9a0c-0305e82c3301");
            byte[] tagged = new byte[128];
            Put(tagged, 0, tag.ToByteArray());
            // Copy of the wrap with a fresh, empty guid, so this header has no guid of its own.
            ODSFileHeaderWrap noGuid = wrap;
            noGuid.guid = new DSPGuid();
            var fromGuid = new ODSFileHeader();
            // The description bytes begin with a guid's 16 bytes instead of text; the header reads
            // them as that guid, giving its text form for Description and TestGuid and a
            // placeholder owner.
            fromGuid.SetODSFileHeader(noGuid, Encoding.ASCII.GetBytes("REC"), tagged);

            Assert.Equal("FFT_1", fromText.Name);
            Assert.Equal("Bob", fromText.Owner);
            Assert.Equal("Drop test", fromText.TestNote);
            Assert.Equal("Frequency", fromText.TypeString);
            Assert.Equal("", fromText.TestGuid);
            Assert.Equal(wrap, fromText.WrapODSFileHeader);
            Assert.Equal(tag.ToString(), fromGuid.Description);
            Assert.Equal(tag.ToString(), fromGuid.TestGuid);
            Assert.Equal("Unknown Owner", fromGuid.Owner);
            // With no guid of its own the header takes the bytes of its creation time.
            Assert.Equal(new byte[] { 0xE8, 7, 3, 0, 1, 0, 12, 0, 30, 0, 45, 0, 0xF4, 1, 250, 0 }, fromGuid.guid.Guid.ToByteArray());
        }

        [Fact]
        public void CoCo80XFileHeaderReadsItsStatedLayout()
        {
            // 1904-byte image with values at hand-picked offsets, up to the last int at 1900.
            byte[] buffer = new byte[1904];
            Put(buffer, 0, BitConverter.GetBytes(805));
            Put(buffer, 12, BitConverter.GetBytes(42));
            Put(buffer, 16, Encoding.ASCII.GetBytes("REC_02"));
            Put(buffer, 144, Encoding.ASCII.GetBytes("user note"));
            // 128 bytes of owner text are written, but the read keeps only the first 64
            // characters.
            Put(buffer, 272, Encoding.ASCII.GetBytes("Carol".PadRight(128, '.')));
            Put(buffer, 400, BitConverter.GetBytes((ushort)2024));
            Put(buffer, 432, BitConverter.GetBytes(3));
            Put(buffer, 436, new Guid("0f8fad5b-d9cb-469f-a165-70867728950e").ToByteArray());
            Put(buffer, 452, BitConverter.GetBytes(1));
            Put(buffer, 464, Encoding.ASCII.GetBytes("drive test"));
            Put(buffer, 592, BitConverter.GetBytes(0x1234));
            Put(buffer, 608, BitConverter.GetBytes(2));
            Put(buffer, 620, BitConverter.GetBytes(-5));
            // Last of 128 audio offset ints: 624 + 127 * 4 = 1132, so the array ends at 1136.
            Put(buffer, 624 + 127 * 4, BitConverter.GetBytes(100));
            Put(buffer, 1136, BitConverter.GetBytes(200));
            // GPS offsets begin at 1136 and CAN offsets 128 bytes later at 1264; 1264 + 31 * 4 is
            // the last of 32 CAN entries.
            Put(buffer, 1264 + 31 * 4, BitConverter.GetBytes(300));
            // 1900 is the last int before the end at 1904 and reads as nReserved[127].
            Put(buffer, 1900, BitConverter.GetBytes(400));
            var header = new ODSFileHeaderCoCo80X();
            int offset = 0;
            header.Read(buffer, ref offset);

            // Read advances offset by exactly the header's Size.
            Assert.Equal(header.Size, offset);
            Assert.Equal(new[] { 805, 42, 3, 1, 0x1234, 2, -5 },
                new[] { header.nVersion, header.ID, header.nSubMatrix_TotalNum, header.nVoiceAnnotationFlag, header.nCrc, header.nCANCount, header.nReserved5 });
            Assert.Equal("REC_02", header.Name);
            Assert.Equal("user note", header.User);
            Assert.Equal("Carol".PadRight(64, '.'), header.Owner);
            Assert.Equal("drive test", header.TestNote);
            Assert.Equal(2024, header.tmCreateTime.wYear);
            Assert.Equal(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), header.guid.Guid);
            Assert.Equal(new[] { 100, 200, 300, 400 }, new[] { header.nAudioOffset[127], header.nGPSOffset[0], header.nCANOffset[31], header.nReserved[127] });
        }

        [Fact]
        public void SignalDescriptionReadsBackWithItsAlignmentGap()
        {
            var signal = new ODSSignalExCoCo80X();
            signal.Initialize();
            signal.nSignalType = 1;
            signal.nSignalID = 7;
            signal.submatrix.Label = "sig7";
            signal.submatrix.number_of_rows = 1000;
            signal.x.independent = 1;
            signal.x.maximum = 10;
            signal.y.gp8 = 2.5;
            signal.MeasQy.Label = "Accel";
            signal.MeasQy.paramset.fRefRPM = 3000;
            signal.Qunty.name = "Acceleration";
            signal.Unity.name = "g";
            signal.pPhyy.tim = -2;
            // Size is static on ODSSignalExCoCo80X, so the buffer is sized without an instance.
            byte[] buffer = new byte[ODSSignalExCoCo80X.Size];
            signal.Write(buffer);
            var whole = new ODSSignalExCoCo80X();
            whole.Read(buffer);
            var atOffset = new ODSSignalExCoCo80X();
            // Reading with an explicit start offset of 0 must give the same record as the
            // whole-buffer overload.
            atOffset.Read(buffer, 0);

            // The first column follows the submatrix after four bytes of padding.
            Assert.Equal(1, BitConverter.ToInt32(buffer, 16 + 164 + 4));
            // 16 leading bytes + 164-byte submatrix + 4 padding = 184, where independent sits; tim
            // is read as the float 8 bytes into the last 32 bytes of the buffer.
            Assert.Equal(-2f, BitConverter.ToSingle(buffer, buffer.Length - 32 + 8));
            Assert.Equal(signal, whole);
            Assert.Equal(signal, atOffset);
        }

        [Fact]
        public void TimeStampHeaderMapsItsStatedLayout()
        {
            // 192-byte image; two time buffers hold their years at 44 and 60, with the nanosecond
            // field 12 bytes into the first (56).
            byte[] buffer = new byte[192];
            Put(buffer, 0, BitConverter.GetBytes(51200f));
            Put(buffer, 8, BitConverter.GetBytes(5u));
            Put(buffer, 44, BitConverter.GetBytes((short)2023));
            Put(buffer, 56, BitConverter.GetBytes(123456789));
            Put(buffer, 60, BitConverter.GetBytes((short)2024));
            Put(buffer, 116, BitConverter.GetBytes(3u));
            Put(buffer, 120, BitConverter.GetBytes(-1220000));
            // fixtype and numSV are single bytes at 132 and 133.
            buffer[132] = 3;
            buffer[133] = 9;
            Put(buffer, 160, BitConverter.GetBytes(1u));
            // The int at 188 is nReserved[6], so the reserved ints start at 188 - 6 * 4 = 164.
            Put(buffer, 188, BitConverter.GetBytes(77));
            TimeStampFileParamHeader header = TimeStampFileParamHeader.ReadBuffer(buffer);

            Assert.Equal(header.Size, Marshal.SizeOf(typeof(TimeStampFileParamHeader)));
            Assert.Equal(51200f, header.g_fPhysicialSampleRate);
            Assert.Equal(-1220000, header.lon);
            Assert.Equal(new[] { 3, 9 }, new int[] { header.fixtype, header.numSV });
            Assert.Equal(1u, header.nApplyBias);
            Assert.Equal(77, header.nReserved[6]);
            // An odd flag selects the second time buffer, an even one the third.
            Assert.Equal(2023, header.RecentTime.wYear);
            Assert.Equal(123456789, header.RecentTime.wNanoSec);
            // Sync step 3, read from offset 116, maps to "GetTimeMark"; setting nSyncStep to 9
            // later maps to "Syncsuccess".
            Assert.Equal("GetTimeMark", header.SyncStr);
            // MessageStr embeds the sync text after "Sync Step: " and a newline.
            Assert.Contains("Sync Step: GetTimeMark\n", header.MessageStr);
            // Setting nflag to 4, an even value, switches RecentTime to the buffer whose year is
            // 2024.
            header.nflag = 4;
            header.nSyncStep = 9;
            Assert.Equal(2024, header.RecentTime.wYear);
            Assert.Equal("Syncsuccess", header.SyncStr);
            // A null buffer gives a header whose nReserved array stays null instead of throwing.
            Assert.Null(TimeStampFileParamHeader.ReadBuffer(null).nReserved);
            // 100 bytes fall short of the 192-byte layout, and ReadBuffer is expected to throw an
            // ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => TimeStampFileParamHeader.ReadBuffer(new byte[100]));
        }
    }
}

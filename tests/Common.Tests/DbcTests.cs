using System;
using System.IO;
using Common;
using Xunit;

namespace Common.Tests
{
    // The import library holds one loaded file at a time, so these tests share one class and run in turn.
    public class DbcTests : IDisposable
    {
        /// <summary>
        /// The text declares DBName before setting it. GearBox's ID 2566844926 is 0x98FEF1FE, which
        /// is 0x18FEF1FE with bit 31 set, the DBC mark for an extended frame.
        /// </summary>
        const string Dbc =
            "VERSION \"\"\n\n\nNS_ :\n\tNS_DESC_\n\tCM_\n\tBA_DEF_\n\tBA_\n\tVAL_\n\nBS_:\n\nBU_: Engine Gateway\n\n" +
            "BO_ 256 EngineData: 8 Engine\n" +
            " SG_ Speed : 0|16@1+ (0.25,0) [0|16383.75] \"rpm\" Gateway\n" +
            " SG_ Temp : 16|8@1- (0.5,-10) [-74|53.5] \"degC\" Gateway\n\n" +
            "BO_ 2566844926 GearBox: 8 Gateway\n" +
            " SG_ Mode M : 0|4@1+ (1,0) [0|15] \"\" Engine\n" +
            " SG_ Torque m2 : 15|12@0+ (0.1,-100) [-100|309.5] \"Nm\" Engine\n\n" +
            "CM_ \"Test bench network\";\n" +
            "BA_DEF_  \"DBName\" STRING ;\n" +
            "BA_ \"DBName\" \"TestNet\";\n" +
            "VAL_ 2566844926 Mode 0 \"Off\" 1 \"Idle\" 2 \"Run fast\" ;\n";

        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and the
        /// fixed file names inside never clash.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "DbcTests" + Guid.NewGuid().ToString("N"));

        public DbcTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive so the files the tests wrote go with the folder.
            Directory.Delete(dir, true);
        }

        DBCFile Load(string text)
        {
            // Every call rewrites the same file in this test's folder.
            string file = Path.Combine(dir, "bus.dbc");
            File.WriteAllText(file, text);
            var dbc = new DBCFile();
            Assert.True(dbc.Init(file));
            return dbc;
        }

        // One entry per frame bit, bit 0 of byte 0 first.
        static int[] Bits(params byte[] data)
        {
            var bits = new int[data.Length * 8];
            for (int i = 0; i < bits.Length; i++)
                bits[i] = (data[i / 8] >> (i % 8)) & 1;
            return bits;
        }

        static DBCSignal Signal(DBCFile dbc, uint id, string name)
        {
            Assert.True(dbc.GetMessage(id, out DBCMessage msg));
            return msg.SignalList.Find(s => s.Name == name);
        }

        [Fact]
        public void DatabaseLoadsDecodesAndWritesBack()
        {
            DBCFile dbc = Load(Dbc);

            Assert.Equal("TestNet", dbc.network.network_name);
            Assert.Equal("Test bench network", dbc.network.comment);
            Assert.Equal(2, dbc.MsgList.Count);
            Assert.True(dbc.GetMessage(0x100, out DBCMessage engine));
            Assert.Equal("EngineData", engine.Name);
            Assert.Equal("Engine", engine.Sender);
            Assert.Equal(8, engine.Plen);
            // 256 is 0x100, with bit 31 clear, so the frame is standard.
            Assert.Equal(CAN_TYPE.CAN_Standard, engine.CAN_Type);
            // The lookup takes the ID without the extended mark.
            Assert.True(dbc.GetMessage(0x18FEF1FE, out DBCMessage gear));
            Assert.Equal("GearBox", gear.Name);
            Assert.Equal(CAN_TYPE.CAN_Extended, gear.CAN_Type);
            Assert.False(dbc.GetMessage(0x101, out _));

            DBCSignal speed = Signal(dbc, 0x100, "Speed");
            // The expected values follow "0|16@1+ (0.25,0) [0|16383.75]": start bit, length, @1 as
            // Endianess 1, '+' as Signedness 0, then scale, offset, min and max.
            Assert.Equal(new object[] { 0, 16, 1, 0, 0.25, 0.0, 0.0, 16383.75, "rpm" },
                new object[] { speed.BitStart, speed.BitLen, speed.Endianess, speed.Signedness, speed.Scale, speed.Offset, speed.Min, speed.Max, speed.Unit });
            DBCSignal torque = Signal(dbc, 0x18FEF1FE, "Torque");
            // "15|12@0+" gives Endianess 0. The offset and the minimum are both -100 but are
            // parsed from different places.
            Assert.Equal(new object[] { 15, 12, 0, 0, 0.1, -100.0, -100.0, 309.5, "Nm" },
                new object[] { torque.BitStart, torque.BitLen, torque.Endianess, torque.Signedness, torque.Scale, torque.Offset, torque.Min, torque.Max, torque.Unit });

            // Bytes 0x40, 0x1F read low byte first give raw 0x1F40 = 8000, and 8000 × 0.25 + 0 =
            // 2000 rpm.
            speed.UpdateData(Bits(0x40, 0x1F, 0, 0, 0, 0, 0, 0));
            Assert.Equal(8000, speed.unscaleedvalue);
            Assert.Equal(2000.0, speed.scaleedvalue);

            string written = Path.Combine(dir, "written.dbc");
            Assert.True(dbc.Write(written));
            // dbc.MsgList is still compared after Free, so these checks rely on the lists staying
            // readable once the file is released.
            Assert.True(dbc.Free());
            var again = new DBCFile();
            Assert.True(again.Init(written));
            Assert.Equal("TestNet", again.network.network_name);
            Assert.Equal("Test bench network", again.network.comment);
            // Messages and signals are compared by position, so Write must keep their order.
            Assert.Equal(dbc.MsgList.Count, again.MsgList.Count);
            for (int i = 0; i < dbc.MsgList.Count; i++)
            {
                DBCMessage a = dbc.MsgList[i], b = again.MsgList[i];
                Assert.Equal(new object[] { a.pnid, a.Name, a.Sender, a.Plen, a.SignalList.Count },
                    new object[] { b.pnid, b.Name, b.Sender, b.Plen, b.SignalList.Count });
                for (int j = 0; j < a.SignalList.Count; j++)
                {
                    DBCSignal x = a.SignalList[j], y = b.SignalList[j];
                    Assert.Equal(new object[] { x.Name, x.muxType, x.muxvalue, x.BitStart, x.BitLen, x.Endianess, x.Signedness, x.Scale, x.Offset, x.Min, x.Max, x.Unit },
                        new object[] { y.Name, y.muxType, y.muxvalue, y.BitStart, y.BitLen, y.Endianess, y.Signedness, y.Scale, y.Offset, y.Min, y.Max, y.Unit });
                }
            }
            Assert.True(again.Free());
        }

        [Fact]
        public void WrittenFileKeepsValueTablesAndReceivers()
        {
            DBCFile dbc = Load(Dbc);
            string written = Path.Combine(dir, "written.dbc");
            Assert.True(dbc.Write(written));

            string text = File.ReadAllText(written);
            // Each signal line must end with its receiver after the unit, or the receiver is lost
            // when written.
            Assert.Contains("\"rpm\" Gateway\n", text);
            Assert.Contains("\"Nm\" Engine\n", text);
            // A separate manager reads the value tables straight from the written file, so they
            // are checked as written rather than as held in memory.
            var tables = new DBC_ValtableManager();
            tables.Init(written);
            Assert.True(tables.GetValtable(Signal(dbc, 0x18FEF1FE, "Mode"), out DBC_Valtable table));
            Assert.Equal(3, table.KeyValues.Count);
            Assert.Equal("Run fast", table.KeyValues[2]);
        }

        [Fact]
        public void ValueLabelsKeepTheirNumbersAndABadLineSkipsOnlyItself()
        {
            DBCFile dbc = Load(Dbc);
            string file = Path.Combine(dir, "tables.dbc");
            // "low" is not a number, so the Torque line must be dropped whole while the Mode line
            // after it still loads.
            File.WriteAllText(file, "VAL_ 2566844926 Torque low 0 \"Zero\" ;\n" +
                "VAL_ 2566844926 Mode 0 \"Gear 2 on\" 1 \"Off\" ;\n");
            var tables = new DBC_ValtableManager();
            tables.Init(file);

            Assert.False(tables.GetValtable(Signal(dbc, 0x18FEF1FE, "Torque"), out _));
            Assert.True(tables.GetValtable(Signal(dbc, 0x18FEF1FE, "Mode"), out DBC_Valtable table));
            Assert.Equal(new[] { 0, 1 }, table.KeyValues.Keys);
            // The digit inside the quoted label must not be taken as the next key.
            Assert.Equal("Gear 2 on", table.KeyValues[0]);
        }

        [Fact]
        public void MissingFileFailsToLoad()
        {
            Assert.False(new DBCFile().Init(Path.Combine(dir, "none.dbc")));
        }

        [Fact]
        public void MotorolaSignalTakesStartBitAsMostSignificant()
        {
            DBCSignal torque = Signal(Load(Dbc), 0x18FEF1FE, "Torque");

            // Raw 0xABC: bits 15..8 of byte 1, then bits 7..4 of byte 2.
            torque.UpdateData(Bits(0, 0xAB, 0xC0, 0, 0, 0, 0, 0));

            Assert.Equal(0xABC, torque.unscaleedvalue);
            // 0xABC = 2748, and 2748 × 0.1 − 100 = 174.8. It is compared to 9 places because 0.1
            // has no exact double.
            Assert.Equal(174.8, torque.scaleedvalue, 9);
        }

        [Fact]
        public void SignedSignalIsSignExtended()
        {
            DBCSignal temp = Signal(Load(Dbc), 0x100, "Temp");
            Assert.Equal(1, temp.Signedness);

            // Byte 2 is 0xF6, which is 246 unsigned and -10 as an 8-bit two's complement value.
            // Then -10 × 0.5 − 10 = -15 degC.
            temp.UpdateData(Bits(0, 0, 0xF6, 0, 0, 0, 0, 0));

            Assert.Equal(-10, temp.unscaleedvalue);
            Assert.Equal(-15.0, temp.scaleedvalue);
        }

        [Fact]
        public void MultiplexorAndMultiplexedSignalsKeepTheirKindAndValue()
        {
            DBCFile dbc = Load(Dbc);

            DBCSignal mode = Signal(dbc, 0x18FEF1FE, "Mode");
            DBCSignal torque = Signal(dbc, 0x18FEF1FE, "Torque");
            Assert.Equal(mux_t.m_multiplexor, mode.muxType);
            Assert.Equal(mux_t.m_multiplexed, torque.muxType);
            // "M" marks Mode as the multiplexor, and "m2" makes Torque present when the
            // multiplexor value is 2.
            Assert.Equal(2u, torque.muxvalue);
            Assert.Equal(mux_t.m_signal, Signal(dbc, 0x100, "Speed").muxType);
        }

        [Fact]
        public void ValueTableIsFoundByStoredIdAndSignalName()
        {
            DBCFile dbc = Load(Dbc);

            Assert.True(dbc.valtableManager.GetValtable(Signal(dbc, 0x18FEF1FE, "Mode"), out DBC_Valtable table));
            // The table keeps the ID as written after VAL_, with bit 31 set, even though the
            // signal was found by the ID without it.
            Assert.Equal(0x98FEF1FEu, table.MsgID);
            Assert.Equal(3, table.KeyValues.Count);
            Assert.Equal("Off", table.KeyValues[0]);
            Assert.Equal("Run fast", table.KeyValues[2]);
            Assert.False(dbc.valtableManager.GetValtable(Signal(dbc, 0x18FEF1FE, "Torque"), out _));
        }
    }
}

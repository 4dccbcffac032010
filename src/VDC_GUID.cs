using System;

namespace Common
{
    /// <summary>
    /// A GUID in its four parts, stored in 16 bytes: nData1 (4), Data2 (2), Data3 (2) and the
    /// eight bytes of Data4. The parts match those of System.Guid, so ToString gives the usual
    /// GUID text and ImportFromGuid reads it back.
    /// </summary>
    public struct VDC_GUID
    {
        public uint nData1;
        public ushort Data2;
        public ushort Data3;
        public byte[] Data4;

        /// <summary>
        /// Bytes taken by TransToBuffer and ImportFromBuffer.
        /// </summary>
        public int Size
        {
            get { return 16; }
        }

        /// <summary>
        /// Sets the GUID to all zeros with a new Data4 array of 8 bytes.
        /// </summary>
        public void Init()
        {
            nData1 = 0;
            Data2 = 0;
            Data3 = 0;
            Data4 = new byte[8];
        }

        /// <summary>
        /// Writes the 16 bytes at offset and advances offset past them.
        /// </summary>
        public void TransToBuffer(ref int offset, byte[] dataBuffer)
        {
            Utils.WriteBuffer(dataBuffer, ref offset, nData1);
            Utils.WriteBuffer(dataBuffer, ref offset, Data2);
            Utils.WriteBuffer(dataBuffer, ref offset, Data3);
            Utils.WriteBuffer(dataBuffer, ref offset, Data4);
        }

        /// <summary>
        /// Reads the 16 bytes written by TransToBuffer and advances offset past them.
        /// </summary>
        public void ImportFromBuffer(ref int offset, byte[] dataBuffer)
        {
            if (Data4 == null)
                Data4 = new byte[8];

            Utils.ReadBuffer(dataBuffer, ref offset, ref nData1);
            Utils.ReadBuffer(dataBuffer, ref offset, ref Data2);
            Utils.ReadBuffer(dataBuffer, ref offset, ref Data3);
            Utils.ReadBuffer(dataBuffer, ref offset, Data4);
        }

        /// <summary>
        /// Takes the parts of a GUID string such as ToString gives. Data4 gets a new array, so the
        /// result shares nothing with the VDC_GUID the string came from.
        /// </summary>
        public void ImportFromGuid(string guid)
        {
            byte[] bytes = new Guid(guid).ToByteArray();

            Init();
            // Guid.ToByteArray stores the first three parts little-endian.
            nData1 = (uint)bytes[3] << 24 | (uint)bytes[2] << 16 | (uint)bytes[1] << 8 | bytes[0];
            Data2 = (ushort)(bytes[5] << 8 | bytes[4]);
            Data3 = (ushort)(bytes[7] << 8 | bytes[6]);
            Array.Copy(bytes, 8, Data4, 0, Data4.Length);
        }

        /// <summary>
        /// The GUID text, e.g. "0f8fad5b-d9cb-469f-a165-70867728950e". A Data4 not yet created
        /// counts as eight zero bytes.
        /// </summary>
        public override string ToString()
        {
            return new Guid((int)nData1, (short)Data2, (short)Data3, Data4 ?? new byte[8]).ToString();
        }
    }
}

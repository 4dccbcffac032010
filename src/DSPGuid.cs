/*
 * Holds a 16-byte identifier as eleven public fields in the order of the System.Guid constructor
 * arguments: one int, two shorts and eight bytes. The Guid property converts to and from
 * System.Guid. DSPGuidReadBuffer parses the same layout straight out of a byte buffer at a moving
 * offset.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using System.IO.Compression;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
namespace Common
{
    [Serializable]
    public struct DSPGuid
    {
        public int _a;
        public Int16 _b;
        public Int16 _c;
        public byte _d;
        public byte _e;
        public byte _f;
        public byte _g;
        public byte _h;
        public byte _i;
        public byte _j;
        public byte _k;

        // 如果所有值都为0, 返回true;
        public bool IsEmpty()
        {
            if (_a == 0 && _b == 0 && _c == 0 && _d == 0 && _e == 0 && _f == 0 && _g == 0 &&
                _h == 0 && _i == 0 && _j == 0 && _k == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// XmlSerializer writes the public fields rather than this computed property.
        /// </summary>
        [XmlIgnore]
        public Guid Guid
        {
            get
            {
                if (!IsEmpty())
                {
                    return new Guid(_a, _b, _c, _d, _e, _f, _g, _h, _i, _j, _k);
                }
                else
                {
                    // An all-zero value never maps to Guid.Empty: each read returns a new random
                    // Guid, so two reads of the same empty struct differ.
                    return Guid.NewGuid();
                }
            }
            set
            {
                Byte[] bytes = new Byte[16];
                bytes = value.ToByteArray();

                int index = 0;

                // Guid.ToByteArray stores the first three parts little-endian and BitConverter
                // reads in machine byte order, so on little-endian hardware _a, _b and _c get back
                // the constructor values.
                _a = BitConverter.ToInt32(bytes, index);
                index += sizeof(int);

                _b = BitConverter.ToInt16(bytes, index);
                index += sizeof(Int16);

                _c = BitConverter.ToInt16(bytes, index);
                index += sizeof(Int16);

                _d = bytes[index++];
                _e = bytes[index++];
                _f = bytes[index++];
                _g = bytes[index++];
                _h = bytes[index++];
                _i = bytes[index++];
                _j = bytes[index++];
                _k = bytes[index];
            }
        }

        public void DSPGuidReadBuffer(Byte[] bytes, ref int offset)
        {
            Byte[] bytesActual = new Byte[16];
            // BlockCopy throws if fewer than 16 bytes follow offset; for example, offset 4 reads
            // bytes 4 to 19 and leaves offset at 20.
            System.Buffer.BlockCopy(bytes, offset, bytesActual, 0, bytesActual.Length);
            offset += 16;

            int index = 0;

            // Bytes 0-3 go to _a, 4-5 to _b, 6-7 to _c and 8-15 to _d through _k, the same split
            // as the Guid setter.
            this._a = BitConverter.ToInt32(bytesActual, index);
            index += sizeof(int);

            this._b = BitConverter.ToInt16(bytesActual, index);
            index += sizeof(Int16);

            this._c = BitConverter.ToInt16(bytesActual, index);
            index += sizeof(Int16);

            this._d = bytesActual[index++];
            this._e = bytesActual[index++];
            this._f = bytesActual[index++];
            this._g = bytesActual[index++];
            this._h = bytesActual[index++];
            this._i = bytesActual[index++];
            this._j = bytesActual[index++];
            this._k = bytesActual[index];
            bytesActual = null;
        }
    }
}

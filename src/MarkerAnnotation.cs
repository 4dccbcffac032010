/*
 * Serializes a marker record to bytes and parses it back. The layout is a 32-byte header (Flag,
 * nVersion, Count, StartTime, three reserved ints), then every OffsetTime entry, every
 * ReserveBuff0 entry and every ReserveBuff1 entry at 8 bytes each, and last the uint Size of the
 * whole record. Size computes that length, and both Write and GetDataBytes emit the fields in that
 * order, so all three must change together. GetDataInstance reverses GetDataBytes and uses Count
 * as the length of all three arrays.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace Common
{
    public class MarkerAnnotation
    {

        /// <summary>
        /// Written first; GetDataInstance copies whatever value the data holds without comparing it
        /// to this default.
        /// </summary>
        public int Flag = 0x45674567;
        public int nVersion = 0;
        public int Count = 0;
        public Int64 StartTime;
        public int Reserve0;
        public int Reserve1;
        public int Reserve2;
        public Int64[] OffsetTime;
        public double[] ReserveBuff0;
        public double[] ReserveBuff1;


        public MarkerAnnotation()
        {
        }
        /// <summary>
        /// Sizes all three arrays to count, which keeps the record parseable because
        /// GetDataInstance reads Count entries for each array.
        /// </summary>
        public MarkerAnnotation(int count)
        {
            Count = count;
            OffsetTime = new Int64[count];
            ReserveBuff0 = new double[count];
            ReserveBuff1 = new double[count];
        }

        /// <summary>
        /// Adds 32 header bytes, 8 per element of each array and 4 for the trailing Size; null or
        /// empty arrays add nothing. Example: three arrays of 2 entries give 32 + 48 + 4 = 84.
        /// </summary>
        public uint Size
        {
            get
            {
                uint size = 0;

                size += 32;
                if (OffsetTime != null && OffsetTime.Length != 0)
                {
                    for (int i = 0; i < OffsetTime.Length; i++)
                    {
                        size += 8;
                    }
                }
                if (ReserveBuff0 != null && ReserveBuff0.Length != 0)
                {
                    for (int i = 0; i < ReserveBuff0.Length; i++)
                    {
                        size += 8;
                    }
                }
                if (ReserveBuff1 != null && ReserveBuff1.Length != 0)
                {
                    for (int i = 0; i < ReserveBuff1.Length; i++)
                    {
                        size += 8;
                    }
                }

                size += 4;

                return size;
            }
        }

        /// <summary>
        /// Writes the same layout as GetDataBytes through the writer, which BinaryWriter encodes
        /// little-endian. Unlike GetDataBytes it reads Length of every array, so a record built
        /// with the parameterless constructor throws here until all three arrays are assigned.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(Flag);
            writer.Write(nVersion);
            writer.Write(Count);
            writer.Write(StartTime);
            writer.Write(Reserve0);
            writer.Write(Reserve1);
            writer.Write(Reserve2);
            for (int i = 0; i < OffsetTime.Length; i++)
            {
                writer.Write(OffsetTime[i]);
            }
            for (int i = 0; i < ReserveBuff0.Length; i++)
            {
                writer.Write(ReserveBuff0[i]);
            }
            for (int i = 0; i < ReserveBuff1.Length; i++)
            {
                writer.Write(ReserveBuff1[i]);
            }
            // The record ends with its own total length, recomputed from the arrays at this point.
            writer.Write(Size);
        }

        /// <summary>
        /// Fills a buffer of exactly Size bytes at a running attachOffset. BitConverter uses the
        /// machine's byte order, so this output matches Write only on little-endian machines.
        /// </summary>
        public static byte[] GetDataBytes(MarkerAnnotation ma)
        {
            int attachOffset = 0;
            byte[] dataBytes = new byte[ma.Size];
            byte[] attachBytes;

            attachBytes = BitConverter.GetBytes(ma.Flag);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(ma.nVersion);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(ma.Count);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(ma.StartTime);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 8;

            attachBytes = BitConverter.GetBytes(ma.Reserve0);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;
            
            attachBytes = BitConverter.GetBytes(ma.Reserve1);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(ma.Reserve2);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            // Each array is first packed into its own buffer at 8 bytes per element, then copied
            // in one block right after the previous field.
            if (ma.OffsetTime != null && ma.OffsetTime.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[ma.OffsetTime.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < ma.OffsetTime.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(ma.OffsetTime[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * ma.OffsetTime.Length;
            }

            if (ma.ReserveBuff0 != null && ma.ReserveBuff0.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[ma.ReserveBuff0.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < ma.ReserveBuff0.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(ma.ReserveBuff0[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * ma.ReserveBuff0.Length;
            }

            if (ma.ReserveBuff1 != null && ma.ReserveBuff1.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[ma.ReserveBuff1.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < ma.ReserveBuff1.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(ma.ReserveBuff1[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * ma.ReserveBuff1.Length;
            }

            // Because the buffer was allocated from the same Size getter, these 4 bytes end
            // exactly at its end.
            attachBytes = BitConverter.GetBytes(ma.Size);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            return dataBytes;
        }

        /// <summary>
        /// Parses the layout produced by GetDataBytes, advancing offset by each field's width; data
        /// shorter than the 32-byte header makes BitConverter throw before the count check.
        /// </summary>
        public static MarkerAnnotation GetDataInstance(byte[] data)
        {
            MarkerAnnotation ma = new MarkerAnnotation();
            int offset = 0;

            ma.Flag = BitConverter.ToInt32(data, offset);
            offset += 4;

            ma.nVersion = BitConverter.ToInt32(data, offset);
            offset += 4;

            ma.Count = BitConverter.ToInt32(data, offset);
            offset += 4;

            ma.StartTime = BitConverter.ToInt64(data, offset);
            offset += 8;

            ma.Reserve0 = BitConverter.ToInt32(data, offset);
            offset += 4;

            ma.Reserve1 = BitConverter.ToInt32(data, offset);
            offset += 4;

            ma.Reserve2 = BitConverter.ToInt32(data, offset);
            offset += 4;

            // Checks that Count entries of three 8-byte arrays fit in what remains, taking the
            // product as long so a huge Count cannot overflow. Example: 84 bytes leave 52 after
            // the header; Count 2 needs 48 and passes, while Count 3 needs 72 and throws. Negative
            // counts are rejected before any array is sized.
            if (ma.Count < 0 || (long)ma.Count * (8 * 3) > data.Length - offset)
            {
                throw new ArgumentException("Marker count does not match the length of the data.", nameof(data));
            }

            // All three arrays take Count elements, so data written with arrays of other lengths,
            // or with one skipped as null, is read misaligned.
            ma.OffsetTime = new Int64[ma.Count];
            for (int i = 0; i < ma.Count; i++)
            {
                ma.OffsetTime[i] = BitConverter.ToInt64(data, offset);
                offset += 8;
            }

            ma.ReserveBuff0 = new double[ma.Count];
            for (int i = 0; i < ma.Count; i++)
            {
                ma.ReserveBuff0[i] = BitConverter.ToDouble(data, offset);
                offset += 8;
            }
            ma.ReserveBuff1 = new double[ma.Count];
            for (int i = 0; i < ma.Count; i++)
            {
                ma.ReserveBuff1[i] = BitConverter.ToDouble(data, offset);
                offset += 8;
            }

            // The trailing Size field is stepped over without being read or compared, and the
            // check above does not require those 4 bytes to be present.
            offset += 4;

            return ma;
        }
    }
}

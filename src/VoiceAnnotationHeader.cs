/*
 * Serializes a voice annotation header to bytes and parses it back through implicit conversions to
 * and from byte[]. The layout is six 4-byte ints (Flag, three reserved ints, VoiceBlockCount,
 * TotalSize), then VoiceBlockSize at 4 bytes per entry, then SignalTime, Duration, ReserveBuff0
 * and ReserveBuff1 at 8 bytes per entry, and last the uint Size of the header. Size computes that
 * length and GetDataBytes fills a buffer of exactly that size, so the two must change together.
 * GetDataInstance reverses the layout and uses VoiceBlockCount as the length of all five arrays.
 */
using System;
using System.Text;

namespace Common
{
    public class VoiceAnnotationHeader
    {
        /// <summary>
        /// Written first and read back as stored; parsing does not compare it with this default.
        /// </summary>
        public int Flag = 0x12341234;
        public int Reserve0 = 0;
        public int Reserve1 = 0;
        public int Reserve2 = 0;
        /// <summary>
        /// Serialized as stored and never recomputed from the arrays, so callers must keep it equal
        /// to their length for the bytes to parse back.
        /// </summary>
        public int VoiceBlockCount = 0;
        /// <summary>
        /// Stored and serialized as given; neither Size nor GetDataBytes computes or checks it.
        /// </summary>
        public int TotalSize = 0;
        public int[] VoiceBlockSize;
        public double[] SignalTime;
        public Int64[] Duration;
        public double[] ReserveBuff0;
        public double[] ReserveBuff1;

        public VoiceAnnotationHeader()
        {
        }

        /// <summary>
        /// Allocates all five arrays at count entries, matching how GetDataInstance sizes them from
        /// VoiceBlockCount.
        /// </summary>
        public VoiceAnnotationHeader(int count)
        {
            VoiceBlockCount = count;
            VoiceBlockSize = new int[count];
            SignalTime = new double[count];
            Duration = new Int64[count];
            ReserveBuff0 = new double[count];
            ReserveBuff1 = new double[count];
        }

        /// <summary>
        /// Adds 24 header bytes, 4 per VoiceBlockSize entry, 8 per entry of each other array and 4
        /// for the trailing Size; null or empty arrays add nothing. Example: a count of 2 gives 24
        /// + 8 + 64 + 4 = 100.
        /// </summary>
        public uint Size
        {
            get
            {
                uint size = 0;

                size += 24;
                if (VoiceBlockSize != null && VoiceBlockSize.Length != 0)
                {
                    for (int i = 0; i < VoiceBlockSize.Length; i++)
                    {
                        size += 4;
                    }
                }
                if (SignalTime != null && SignalTime.Length != 0)
                {
                    for (int i = 0; i < SignalTime.Length; i++)
                    {
                        size += 8;
                    }
                }
                if (Duration != null && Duration.Length != 0)
                {
                    for (int i = 0; i < Duration.Length; i++)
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
        /// Lets a header be assigned to a byte[] variable, which serializes it through
        /// GetDataBytes.
        /// </summary>
        public static implicit operator byte[](VoiceAnnotationHeader vAH)
        {
            return GetDataBytes(vAH);
        }

        /// <summary>
        /// Assigning a byte[] to a header variable parses it, and the assignment throws
        /// ArgumentException when the voice block count does not fit the data.
        /// </summary>
        public static implicit operator VoiceAnnotationHeader(byte[] data)
        {
            return GetDataInstance(data);
        }

        /// <summary>
        /// Writes each field at a running attachOffset into a buffer of Size bytes. BitConverter
        /// uses the machine's byte order, which GetDataInstance also assumes, so bytes moved
        /// between machines of differing order parse wrongly.
        /// </summary>
        private static byte[] GetDataBytes(VoiceAnnotationHeader vAH)
        {
            int attachOffset = 0;
            byte[] dataBytes = new byte[vAH.Size];
            byte[] attachBytes;

            attachBytes = BitConverter.GetBytes(vAH.Flag);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(vAH.Reserve0);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(vAH.Reserve1);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(vAH.Reserve2);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(vAH.VoiceBlockCount);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            attachBytes = BitConverter.GetBytes(vAH.TotalSize);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;


            // Block sizes are 4-byte ints, unlike the 8-byte arrays that follow, so this is the
            // only block packed with arrLen 4.
            if (vAH.VoiceBlockSize != null && vAH.VoiceBlockSize.Length != 0)
            {
                int arrLen = 4;
                attachBytes = new byte[vAH.VoiceBlockSize.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < vAH.VoiceBlockSize.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(vAH.VoiceBlockSize[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * vAH.VoiceBlockSize.Length;
            }

            // SignalTime, Duration and the two reserve arrays each pack 8 bytes per entry in this
            // order; a null or empty array is skipped and the next one moves up into its place.
            if (vAH.SignalTime != null && vAH.SignalTime.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[vAH.SignalTime.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < vAH.SignalTime.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(vAH.SignalTime[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * vAH.SignalTime.Length;
            }

            if (vAH.Duration != null && vAH.Duration.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[vAH.Duration.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < vAH.Duration.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(vAH.Duration[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * vAH.Duration.Length;
            }

            if (vAH.ReserveBuff0 != null && vAH.ReserveBuff0.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[vAH.ReserveBuff0.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < vAH.ReserveBuff0.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(vAH.ReserveBuff0[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * vAH.ReserveBuff0.Length;
            }

            if (vAH.ReserveBuff1 != null && vAH.ReserveBuff1.Length != 0)
            {
                int arrLen = 8;
                attachBytes = new byte[vAH.ReserveBuff1.Length * arrLen];
                int copyOffset = 0;
                for (int i = 0; i < vAH.ReserveBuff1.Length; i++)
                {
                    byte[] copyBytes = BitConverter.GetBytes(vAH.ReserveBuff1[i]);
                    Array.Copy(copyBytes, 0, attachBytes, copyOffset, copyBytes.Length);
                    copyOffset += arrLen;
                }
                Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
                attachOffset += arrLen * vAH.ReserveBuff1.Length;
            }

            // The 4-byte Size trailer closes the buffer exactly, since the buffer was allocated
            // from the same getter.
            attachBytes = BitConverter.GetBytes(vAH.Size);
            Array.Copy(attachBytes, 0, dataBytes, attachOffset, attachBytes.Length);
            attachOffset += 4;

            return dataBytes;
        }

        /// <summary>
        /// Reads the fields in write order while offset tracks the position; data shorter than the
        /// 24-byte header makes BitConverter throw before the count check.
        /// </summary>
        private static VoiceAnnotationHeader GetDataInstance(byte[] data)
        {
            VoiceAnnotationHeader vAH = new VoiceAnnotationHeader();
            int offset = 0;

            vAH.Flag = BitConverter.ToInt32(data, offset);
            offset += 4;

            vAH.Reserve0 = BitConverter.ToInt32(data, offset);
            offset += 4;

            vAH.Reserve1 = BitConverter.ToInt32(data, offset);
            offset += 4;

            vAH.Reserve2 = BitConverter.ToInt32(data, offset);
            offset += 4;

            vAH.VoiceBlockCount = BitConverter.ToInt32(data, offset);
            offset += 4;

            vAH.TotalSize = BitConverter.ToInt32(data, offset);
            offset += 4;

            // Each block needs 4 + 8 × 4 = 36 bytes, and the product is taken as long so a huge
            // count cannot overflow. Example: 100 bytes leave 76 after the header; a count of 2
            // needs 72 and passes, while a count of 3 needs 108 and throws. Negative counts are
            // rejected before any array is sized.
            if (vAH.VoiceBlockCount < 0 || (long)vAH.VoiceBlockCount * (4 + 8 * 4) > data.Length - offset)
            {
                throw new ArgumentException("Voice block count does not match the length of the data.", nameof(data));
            }

            // Every array takes VoiceBlockCount entries, so data written with arrays of other
            // lengths is read misaligned.
            vAH.VoiceBlockSize = new int[vAH.VoiceBlockCount];
            for (int i = 0; i < vAH.VoiceBlockCount; i++)
            {
                vAH.VoiceBlockSize[i] = BitConverter.ToInt32(data, offset);
                offset += 4;
            }

            vAH.SignalTime = new double[vAH.VoiceBlockCount];
            for (int i = 0; i < vAH.VoiceBlockCount; i++)
            {
                vAH.SignalTime[i] = BitConverter.ToDouble(data, offset);
                offset += 8;
            }

            // Duration is read as a 64-bit integer while its neighbours are doubles; both take 8
            // bytes, so the offsets still advance evenly.
            vAH.Duration = new Int64[vAH.VoiceBlockCount];
            for (int i = 0; i < vAH.VoiceBlockCount; i++)
            {
                vAH.Duration[i] = BitConverter.ToInt64(data, offset);
                offset += 8;
            }

            vAH.ReserveBuff0 = new double[vAH.VoiceBlockCount];
            for (int i = 0; i < vAH.VoiceBlockCount; i++)
            {
                vAH.ReserveBuff0[i] = BitConverter.ToDouble(data, offset);
                offset += 8;
            }
            vAH.ReserveBuff1 = new double[vAH.VoiceBlockCount];
            for (int i = 0; i < vAH.VoiceBlockCount; i++)
            {
                vAH.ReserveBuff1[i] = BitConverter.ToDouble(data, offset);
                offset += 8;
            }

            // The trailing Size is skipped unread and unchecked, and the count check above does
            // not require these 4 bytes to be present.
            offset += 4;

            return vAH;
        }
    }
}

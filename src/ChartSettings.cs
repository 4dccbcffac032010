/*
 * Holds chart display settings, made of four unit names and several integer display and axis
 * choices. Both classes can be deep-copied through Clone, and both can be written to or read from
 * a byte buffer at a moving offset. VDCDisplayReference writes four ints, hands the unit block to
 * VDCMeasureUnits, then writes three more ints, and it reads them back in exactly that order.
 */
using System;
using System.Linq;
using System.Text;

namespace Common
{
  public class VDCMeasureUnits : ICloneable
  {
    public string accelUnit = string.Empty;
    public string velocUnit = string.Empty;
    public string dispUnit = string.Empty;
    public string currentUnit = string.Empty;

    /// <summary>
    /// Default units are g, in/s, mil and A.
    /// </summary>
    public VDCMeasureUnits()
    {
      accelUnit = "g";
      velocUnit = "in/s";
      dispUnit = "mil";
      currentUnit = "A";
    }

    public VDCMeasureUnits(VDCMeasureUnits mu)
    {
      accelUnit = mu.accelUnit;
      velocUnit = mu.velocUnit;
      dispUnit = mu.dispUnit;
      currentUnit = mu.currentUnit;
    }


    #region ICloneable members

    public object Clone()
    {
      return new VDCMeasureUnits(this);
    }
    #endregion

    #region public methods
    /// <summary>
    /// Each unit name takes a fixed slot of 64 UTF-16 chars, 128 bytes. Longer names are cut to 64
    /// chars. After a shorter name the offset jumps to the end of the slot and the skipped bytes
    /// keep whatever the buffer already held; for "in/s", 8 bytes are written and 120 are skipped.
    /// </summary>
    public void StructToBuffer(byte[] dataBuffer, ref int offset)
    {
      int i = 0;
      int nLen = (accelUnit.Length > 64) ? 64 : accelUnit.Length;
      //from i to i + len. i need translate to byte..
      for (i = 0; i < nLen; i++)
      {
        Buffer.BlockCopy(BitConverter.GetBytes(accelUnit[i]), 0, dataBuffer, offset, sizeof(char));
        offset += sizeof(char);
      }
      // After the loop i equals the count just written, so this skip makes every slot exactly 128
      // bytes.
      offset += (64 - i) * 2;

      nLen = (velocUnit.Length > 64) ? 64 : velocUnit.Length;
      //from i to i + len. i need translate to byte..
      for (i = 0; i < nLen; i++)
      {
        Buffer.BlockCopy(BitConverter.GetBytes(velocUnit[i]), 0, dataBuffer, offset, sizeof(char));
        offset += sizeof(char);
      }
      offset += (64 - i) * 2;

      nLen = (dispUnit.Length > 64) ? 64 : dispUnit.Length;
      //from i to i + len. i need translate to byte..
      for (i = 0; i < nLen; i++)
      {
        Buffer.BlockCopy(BitConverter.GetBytes(dispUnit[i]), 0, dataBuffer, offset, sizeof(char));
        offset += sizeof(char);
      }
      offset += (64 - i) * 2;

      nLen = (currentUnit.Length > 64) ? 64 : currentUnit.Length;
      //from i to i + len. i need translate to byte..
      for (i = 0; i < nLen; i++)
      {
        Buffer.BlockCopy(BitConverter.GetBytes(currentUnit[i]), 0, dataBuffer, offset, sizeof(char));
        offset += sizeof(char);
      }
      offset += (64 - i) * 2;
    }

    /// <summary>
    /// Reads all 64 chars of each slot and trims trailing '\0' and spaces, so trailing spaces in a
    /// unit name do not survive a round trip. One temp array is reused because new string copies
    /// its contents.
    /// </summary>
    public void BufferToStruct(byte[] dataBuffer, ref int offset)
    {
      char[] temp = new char[64];
      int i = 0;
      for (i = 0; i < 64; i++)
      {
        temp[i] = BitConverter.ToChar(dataBuffer, offset);
        offset += sizeof(char);
      }
      accelUnit = new string(temp);
      accelUnit = accelUnit.TrimEnd(new char[] { '\0', ' ' });

      for (i = 0; i < 64; i++)
      {
        temp[i] = BitConverter.ToChar(dataBuffer, offset);
        offset += sizeof(char);
      }
      velocUnit = new string(temp);
      velocUnit = velocUnit.TrimEnd(new char[] { '\0', ' ' });

      for (i = 0; i < 64; i++)
      {
        temp[i] = BitConverter.ToChar(dataBuffer, offset);
        offset += sizeof(char);
      }
      dispUnit = new string(temp);
      dispUnit = dispUnit.TrimEnd(new char[] { '\0', ' ' });

      for (i = 0; i < 64; i++)
      {
        temp[i] = BitConverter.ToChar(dataBuffer, offset);
        offset += sizeof(char);
      }
      currentUnit = new string(temp);
      currentUnit = currentUnit.TrimEnd(new char[] { '\0', ' ' });
    }

    #endregion

    #region public properties
    /// <summary>
    /// 4 slots × 64 chars × 2 bytes = 512 bytes.
    /// </summary>
    public int Size { get { return 2 * 64 * 4; } }
    #endregion

  }
  public class VDCDisplayReference : ICloneable
  {
    //Don't change the following sequence
    public int nDispAcceleration;
    public int nDispVelocity;
    public int nDispDisplacement;
    public int nDispCurrent;

    /// <summary>
    /// Units that StructToBuffer writes between the display ints and the axis ints.
    /// </summary>
    public VDCMeasureUnits measureUnits;

    public int nYAxisType;
    public int nXAxisType;
    public int nFreqType;

    public VDCDisplayReference()
    {
      nDispAcceleration = 0;
      nDispVelocity = 1;
      nDispDisplacement = 2;
      nDispCurrent = 0;

      measureUnits = new VDCMeasureUnits();

      nYAxisType = 0;
      nXAxisType = 0;
      nFreqType = 0;

    }

    public VDCDisplayReference(VDCDisplayReference dr)
    {
      nDispAcceleration = dr.nDispAcceleration;
      nDispVelocity = dr.nDispVelocity;
      nDispDisplacement = dr.nDispDisplacement;
      nDispCurrent = dr.nDispCurrent;

      // Cloned rather than shared, so editing the copy's units does not change the source.
      measureUnits = dr.measureUnits.Clone() as VDCMeasureUnits;


      nYAxisType = dr.nYAxisType;
      nXAxisType = dr.nXAxisType;
      nFreqType = dr.nFreqType;
    }

    #region ICloneable members
    public object Clone()
    {
      return new VDCDisplayReference(this);
    }
    #endregion


    #region public methods

    /// <summary>
    /// Layout is 4 ints (16 bytes), then the unit block (512 bytes), then 3 ints (12 bytes), which
    /// is 540 bytes and matches Size.
    /// </summary>
    public void StructToBuffer(byte[] dataBuffer, ref int offset)
    {
      int len = 4;
      Buffer.BlockCopy(BitConverter.GetBytes(nDispAcceleration), 0, dataBuffer, offset, len);
      offset += len;

      Buffer.BlockCopy(BitConverter.GetBytes(nDispVelocity), 0, dataBuffer, offset, len);
      offset += len;

      Buffer.BlockCopy(BitConverter.GetBytes(nDispDisplacement), 0, dataBuffer, offset, len);
      offset += len;

      Buffer.BlockCopy(BitConverter.GetBytes(nDispCurrent), 0, dataBuffer, offset, len);
      offset += len;

      measureUnits.StructToBuffer(dataBuffer, ref offset);


      Buffer.BlockCopy(BitConverter.GetBytes(nYAxisType), 0, dataBuffer, offset, len);
      offset += len;

      Buffer.BlockCopy(BitConverter.GetBytes(nXAxisType), 0, dataBuffer, offset, len);
      offset += len;


      Buffer.BlockCopy(BitConverter.GetBytes(nFreqType), 0, dataBuffer, offset, len);
      offset += len;

    }

    public void BufferToStruct(byte[] dataBuffer, ref int offset)
    {
      int len = 4;
      nDispAcceleration = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

      nDispVelocity = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

      nDispDisplacement = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

      nDispCurrent = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

      // Reads into the existing measureUnits object, which the constructors create, so it must not
      // be null here.
      measureUnits.BufferToStruct(dataBuffer, ref offset);

      nYAxisType = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

      nXAxisType = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

      nFreqType = BitConverter.ToInt32(dataBuffer, offset);
      offset += len;

    }
    #endregion

    #region public properties
    /// <summary>
    /// 7 ints × 4 bytes + 512 = 540.
    /// </summary>
    public int Size { get { return (7 * 4 + this.measureUnits.Size); } }
    #endregion


  }
}

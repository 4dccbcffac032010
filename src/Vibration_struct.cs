/*
 * Covers three things: machine geometry with a single-plane coefficient formula, an RPM smoother
 * built on a five-slot ring buffer, and balancing parameters stored as nine 4-byte ints. Unit
 * names in the parameters travel as enum numbers in the buffer and as enum names in memory.
 */
using System;
using System.Text;

namespace Common
{
  [Serializable]
  public struct BalanceMachineStruct
  {
    #region public members
    public BalanceMachineStructType MachineType; //Type of balance machine structure
    public double LengthX;         //Dimensional parameter of machine structure 
    public double LengthY;
    public double LengthZ;
    #endregion

    #region public methods
    /// <summary>
    /// Calculate the influence coefficient
    /// </summary>
    public double[] CalculateSignalPanel(double? m1, double? m2)
    {
      // Only res[0] is ever set, and only for M1_M2 in the single-plane branch; every other case
      // returns two zeros. Example with LengthX 2, LengthY 1 and m1 3: (2 + 1) / 1 × 3 = 9.
      double[] res = new double[2];
      if (this.IsSingalPanelMachine)
      {
        double d1 = 0.0;
        double d2 = 0.0;
        switch (this.MachineType)
        {
          case BalanceMachineStructType.M1_M2:
            d1 = m1 == null ? 0.0 : ((this.LengthX + this.LengthY) / this.LengthY) * ((double)(m1));
            d2 = m2 == null ? 0.0 : ((this.LengthX + this.LengthY) / this.LengthX) * ((double)(m2));
            break;
          case BalanceMachineStructType.M1M2_:
            break;
        }
        // m1 takes priority; d2 is used only when m1 is null. If both are given and differ, the
        // only effect is a debug message.
        if (m1 != null)
        {
          res[0] = d1;
        }
        else if (m2 != null)
        {
          res[0] = d2;
        }
        if (m1 != null && m2 != null)
        {
          if (d1 != d2)
          {
            System.Diagnostics.Debug.WriteLine("The results of the two calculations are not equal");
          }
        }
      }
      else if (this.IsDoublePanelMachine)
      {
        switch (this.MachineType)
        {
          case BalanceMachineStructType.M1__M2:
            break;
          case BalanceMachineStructType._M1M2_:
            break;
          case BalanceMachineStructType.M1M2__:
            break;
          case BalanceMachineStructType.M1_M2_:
            break;
        }

      }
      return res;
    }
    #endregion

    #region public properties
    /// <summary>
    /// Values 1 and 2 satisfy both properties, so CalculateSignalPanel takes its single-plane
    /// branch for them.
    /// </summary>
    public bool IsSingalPanelMachine { get { return ((int)this.MachineType >= 1); } }
    public bool IsDoublePanelMachine { get { return (int)this.MachineType <= 2; } }
    #endregion
  }

  public struct BalanceController
  {
    #region public members
    public int nCurStep;
    public int nTotalStep;
    public int nInUseDecStage;

    public int nRPMCount;
    public int nBufferSize;
    public int nHisDataItemCount;
    public float fCurRPM;
    public float[] pRPMBuffer;

    public bool bAvrReset;
    #endregion

    #region private members
    /// <summary>
    /// The ring size used by every RPM method; pRPMBuffer must have at least this many slots.
    /// </summary>
    private const int RPMBUFFERSIZE = 5;
    #endregion

    #region public methods
    /// <summary>
    /// Stable means slot 0 is positive and every other slot is within 1% of fCurRPM from slot 0; at
    /// 1000 RPM each slot must differ by under 10. Slots still at zero fail this test.
    /// </summary>
    public bool Balance_IsRPMStable()
    {
      float value = 0.0f;
      if (pRPMBuffer[0] <= 0.0f) return false;
      for (int i = 1; i < RPMBUFFERSIZE; ++i)
      {
        value = System.Math.Abs(pRPMBuffer[i] - pRPMBuffer[0]);
        if (value >= (fCurRPM * 0.01))
        {
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// This is a struct, so changes made on a copy, such as one taken from a list, are lost.
    /// pRPMBuffer must be allocated through Balance_ResetRPMBuffer first.
    /// </summary>
    public void Balance_InsertRPMBuffer(float rpm)
    {
      // Wrapping before the write keeps the index between 0 and 4 for any count from 0 up.
      nRPMCount %= RPMBUFFERSIZE;
      pRPMBuffer[nRPMCount] = rpm;
      fCurRPM = 0.0f;
      // The average covers all five slots, including zeros not yet filled, so the first insert of
      // 1000 after a reset gives 200.
      for (int i = 0; i < RPMBUFFERSIZE; ++i) fCurRPM += pRPMBuffer[i];
      fCurRPM /= RPMBUFFERSIZE;
      ++nRPMCount;
    }
    public void Balance_ResetRPMBuffer()
    {
      nRPMCount = 0;
      pRPMBuffer = new float[RPMBUFFERSIZE];
    }
    public float Balance_GetRPM()
    {
      // Returns NaN when unstable; test it with float.IsNaN, because NaN never compares equal to
      // itself.
      if (Balance_IsRPMStable()) return fCurRPM;
      else return float.NaN;
    }

    #endregion
  }

  public struct BalanceParam
  {
    public bool bLoad;

    public int nPlaneNum;
    public string weightUnit;
    public string lengthUnit;

    public int movement;
    public int detectionType;
    public int nAvgNum;
    public int nDisplayType;
    public int nReserved1;
    public int nReserved2;

    public int GetWeightUnit()
    {
      // Enum.Parse ignores case here and throws on a null or unknown name.
      return (int)Enum.Parse(typeof(BalanceWeightUnit), weightUnit, true);

    }
    public int GetLengthUnit()
    {
      return (int)Enum.Parse(typeof(BalanceLengthUnit), lengthUnit, true);
    }

    /// <summary>
    /// Writes nine ints in a fixed order, with both unit names turned into their enum numbers;
    /// bLoad is not written.
    /// </summary>
    public void StructToBuffer(byte[] dataBuffer, ref int offset)
    {
      int len = 4;
      Buffer.BlockCopy(BitConverter.GetBytes(nPlaneNum), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(GetWeightUnit()), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(GetLengthUnit()), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(movement), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(detectionType), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(nAvgNum), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(nDisplayType), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(nReserved1), 0, dataBuffer, offset, len);
      offset += len;
      Buffer.BlockCopy(BitConverter.GetBytes(nReserved2), 0, dataBuffer, offset, len);
      offset += len;
    }

    /// <summary>
    /// Reads the nine ints back and sets bLoad. A unit number with no named member becomes its
    /// digits as text, and GetWeightUnit and GetLengthUnit can still parse that.
    /// </summary>
    public void BufferToStruct(byte[] dataBuffer, ref int offset)
    {
      bLoad = true;
      int size = 4;
      int temp = 0;
      nPlaneNum = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;

      temp = BitConverter.ToInt32(dataBuffer, offset);
      weightUnit = ((BalanceWeightUnit)(temp)).ToString();
      offset += size;
      temp = BitConverter.ToInt32(dataBuffer, offset);
      lengthUnit = ((BalanceLengthUnit)(temp)).ToString();
      offset += size;
      movement = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;

      detectionType = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;

      nAvgNum = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;
      nDisplayType = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;
      nReserved1 = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;
      nReserved2 = BitConverter.ToInt32(dataBuffer, offset);
      offset += size;
    }

    public int Size
    {
      // Nine 4-byte ints, 36 bytes, matching what StructToBuffer writes.
      get { return sizeof(int) * 9; }
    }

  }
}

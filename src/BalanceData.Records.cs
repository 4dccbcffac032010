/*
 * Defines fixed-size binary records for a balancing session (trial weight, vibration reading,
 * correction result and influence coefficient), a two-number vector that switches between polar
 * form in degrees and Cartesian form, and a container that finds those records by plane and step.
 * Each record's Struct2Buffer writes its fields in declaration order as 4-byte values, in the
 * machine's byte order, starting at a caller-owned offset, and it advances that offset. The
 * matching BufferToStruct reads the fields back in the same order, so calls for several records
 * can be chained over one buffer. SpiderBalanceData keeps lists of these records and maps its
 * current step number to the kind of record that step holds, depending on whether one or two
 * planes are balanced.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
  #region Spider balancer data define

  /// <summary>
  /// A trial weight placed during a balancing step: its mass, angle and radius on a plane, stored
  /// as 20 bytes in the order step, plane, fMass, fAngle, fRadius.
  /// </summary>
  public struct TrialData
  {
    public int step;       //Generally 2 for 1 plane balancing, 2 or 4 for 2 plane balancing
    public eBalancePlane plane;
    public float fMass;
    public float fAngle;
    public float fRadius;

    #region publc methods
    /// <summary>
    /// Writes five 4-byte values and leaves offset 20 bytes further on; the buffer needs at least
    /// Size free bytes from offset, or Buffer.BlockCopy throws.
    /// </summary>
    public void Struct2Buffer(byte[] buffer, ref int offset)
    {
      int intlen = 4;
      int floatlen = 4;

      Buffer.BlockCopy(BitConverter.GetBytes(step), 0, buffer, offset, intlen);
      offset += intlen;

      Buffer.BlockCopy(BitConverter.GetBytes((int)plane), 0, buffer, offset, intlen);
      offset += intlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fMass), 0, buffer, offset, floatlen);
      offset += floatlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fAngle), 0, buffer, offset, floatlen);
      offset += floatlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fRadius), 0, buffer, offset, floatlen);
      offset += floatlen;

    }

    /// <summary>
    /// Mirrors Struct2Buffer field by field, so a buffer written by it round-trips; plane is cast
    /// from the raw int with no range check, so an unknown number becomes an unnamed enum value.
    /// </summary>
    public void BufferToStruct(byte[] buffer, ref int offset)
    {
      int intlen = 4;
      int floatlen = 4;

      step = BitConverter.ToInt32(buffer, offset);
      offset += intlen;
      plane = (eBalancePlane)BitConverter.ToInt32(buffer, offset);
      offset += intlen;

      fMass = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;
      fAngle = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;
      fRadius = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;

    }
    #endregion

    #region public properties
    /// <summary>
    /// Two ints plus three floats, 4 bytes each; keep this in step with the field order both buffer
    /// methods use.
    /// </summary>
    public static int Size { get { return 5 * 4; } }

    #endregion

  }

  /// <summary>
  /// One measured magnitude and phase for a plane at a step, stored as 16 bytes: step, plane, fMag,
  /// fPhase.
  /// </summary>
  public struct VibrationData
  {
    public int step; //Including any ADR step
    public eBalancePlane plane;
    public float fMag;
    public float fPhase;

    #region publc methods
    public void Struct2Buffer(byte[] buffer, ref int offset)
    {
      int intlen = 4;
      int floatlen = 4;

      Buffer.BlockCopy(BitConverter.GetBytes(step), 0, buffer, offset, intlen);
      offset += intlen;

      Buffer.BlockCopy(BitConverter.GetBytes((int)plane), 0, buffer, offset, intlen);
      offset += intlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fMag), 0, buffer, offset, floatlen);
      offset += floatlen;
      Buffer.BlockCopy(BitConverter.GetBytes(fPhase), 0, buffer, offset, floatlen);
      offset += floatlen;

    }

    /// <summary>
    /// Reads exactly the four values Struct2Buffer writes and advances offset by 16.
    /// </summary>
    public void BufferToStruct(byte[] buffer, ref int offset)
    {
      int intlen = 4;
      int floatlen = 4;

      step = BitConverter.ToInt32(buffer, offset);
      offset += intlen;
      plane = (eBalancePlane)BitConverter.ToInt32(buffer, offset);
      offset += intlen;
      fMag = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;
      fPhase = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;

    }
    #endregion

    #region public properties
    /// <summary>
    /// Two ints plus two floats, 4 bytes each.
    /// </summary>
    public static int Size { get { return 4 * 4; } }

    #endregion
  }

  /// <summary>
  /// A computed correction weight for a plane, with the same 20-byte layout and field order as
  /// TrialData.
  /// </summary>
  public struct ResultData
  {
    public int step; //Generally 0 for 1 plane balancing, 2 or 0 for 2 plane balancing
    public eBalancePlane plane;
    public float fMass;
    public float fAngle;
    public float fRadius;

    #region publc methods
    public void Struct2Buffer(byte[] buffer, ref int offset)
    {
      int intlen = 4;
      int floatlen = 4;

      Buffer.BlockCopy(BitConverter.GetBytes(step), 0, buffer, offset, intlen);
      offset += intlen;

      Buffer.BlockCopy(BitConverter.GetBytes((int)plane), 0, buffer, offset, intlen);
      offset += intlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fMass), 0, buffer, offset, floatlen);
      offset += floatlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fAngle), 0, buffer, offset, floatlen);
      offset += floatlen;

      Buffer.BlockCopy(BitConverter.GetBytes(fRadius), 0, buffer, offset, floatlen);
      offset += floatlen;

    }

    public void BufferToStruct(byte[] buffer, ref int offset)
    {
      int intlen = 4;
      int floatlen = 4;

      step = BitConverter.ToInt32(buffer, offset);
      offset += intlen;
      plane = (eBalancePlane)BitConverter.ToInt32(buffer, offset);
      offset += intlen;

      fMass = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;
      fAngle = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;
      fRadius = BitConverter.ToSingle(buffer, offset);
      offset += floatlen;
    }
    #endregion

    #region public properties
    public static int Size { get { return 5 * 4; } }

    #endregion
  }

  /// <summary>
  /// An influence coefficient as two floats, mag then angle, 8 bytes in total.
  /// </summary>
  public struct Coefficient
  {
    public float mag;
    public float angle;

    #region public methods

    public void Reset()
    {
      this.mag = 0.0f;
      this.angle = 0.0f;
    }


    public void Struct2Buffer(byte[] buffer, ref int offset)
    {
      int len = 4;

      Buffer.BlockCopy(BitConverter.GetBytes(mag), 0, buffer, offset, len);
      offset += len;

      Buffer.BlockCopy(BitConverter.GetBytes(angle), 0, buffer, offset, len);
      offset += len;
    }

    public void BufferToStruct(byte[] buffer, ref int offset)
    {
      int len = 4;

      mag = BitConverter.ToSingle(buffer, offset);
      offset += len;
      angle = BitConverter.ToSingle(buffer, offset);
      offset += len;
    }

    #endregion


    #region public properties

    public static int Size { get { return 2 * 4; } }

    #endregion
  }

  /// <summary>
  /// When bOrth is false, mag and angle hold a polar magnitude and an angle in degrees; when it is
  /// true, the same two fields hold x and y. The flag alone tells which reading applies.
  /// </summary>
  public struct Vector
  {
    public double mag;
    public double angle;
    public bool bOrth;

    #region public methods
    /// <summary>
    /// Converts degrees to radians before taking cos and sin; for example mag 2 and angle 90 give x
    /// about 0 and y 2. A vector already in Cartesian form is left unchanged.
    /// </summary>
    public void ToOtrh()
    {
      if (!bOrth)
      {
        double v1 = this.mag * Math.Cos(Math.PI * this.angle / 180.0);
        double v2 = this.mag * Math.Sin(Math.PI * this.angle / 180.0);
        this.mag = v1;
        this.angle = v2;
        bOrth = true;
      }
    }
    public void ToPolar()
    {
      if (bOrth)
      {
        double v1 = Math.Sqrt(this.mag * this.mag + this.angle * this.angle);
        // Atan2 yields -180 to 180 degrees; the next line moves negatives into 0 to 360, so x 0
        // and y -1 give -90, which becomes 270.
        double v2 = Math.Atan2(this.angle, this.mag) / Math.PI * 180.0;
        v2 = v2 < 0.0 ? v2 + 360.0 : v2;
        this.mag = v1;
        this.angle = v2;
        bOrth = false;
      }

    }
    #endregion

    #region Operators
    /// <summary>
    /// Plus operator
    /// </summary>
    public static Vector operator +(Vector v1, Vector v2)
    {
      // v1 and v2 arrive as copies, so converting them here leaves the caller's vectors as they
      // were. The sum is taken in Cartesian form and then turned back to polar; for example 1∠0 +
      // 1∠90 gives (1,1), which becomes about 1.414∠45.
      Vector res = new Vector();

      if (!v1.bOrth)
      {
        v1.ToOtrh();
      }
      if (!v2.bOrth)
      {
        v2.ToOtrh();
      }
      res.mag = v1.mag + v2.mag;
      res.angle = v1.angle + v2.angle;
      res.bOrth = true;

      res.ToPolar();

      return res;
    }
    public static Vector operator -(Vector v1, Vector v2)
    {
      // Same steps as +, with the components subtracted; the result ends in polar form.
      Vector res = new Vector();

      if (!v1.bOrth)
      {
        v1.ToOtrh();
      }
      if (!v2.bOrth)
      {
        v2.ToOtrh();
      }
      res.mag = v1.mag - v2.mag;
      res.angle = v1.angle - v2.angle;
      res.bOrth = true;

      res.ToPolar();

      return res;
    }

    public static Vector operator *(Vector v1, Vector v2)
    {
      // Multiplication works in polar form: magnitudes multiply and angles add. The result's bOrth
      // stays false from new Vector().
      Vector res = new Vector();

      if (v1.bOrth)
      {
        v1.ToPolar();
      }
      if (v2.bOrth)
      {
        v2.ToPolar();
      }
      res.mag = v1.mag * v2.mag;
      res.angle = v1.angle + v2.angle;
      // Adding 360 before % keeps sums down to -360 inside 0 to 360; for example 2∠300 times 3∠90
      // gives 390, and (390 + 360) % 360 is 30.
      res.angle = (res.angle + 360.0) % 360.0;

      return res;
    }

    public static Vector operator /(Vector v1, Vector v2)
    {
      Vector res = new Vector();

      if (v1.bOrth)
      {
        v1.ToPolar();
      }
      if (v2.bOrth)
      {
        v2.ToPolar();
      }
      // A divisor with magnitude 0 gives an infinite or NaN magnitude, because this is double
      // division.
      res.mag = v1.mag / v2.mag;
      res.angle = v1.angle - v2.angle;
      // For example 6∠30 divided by 2∠90 gives 3∠-60, which wraps to 300.
      res.angle = (res.angle + 360.0) % 360.0;

      return res;
    }

    public void Split(double angle1, double angle2, out Vector v1, out Vector v2)
    {
      // Splits this vector into two parts along the directions angle1 and angle2 by solving a 2x2
      // system with Cramer's rule. common equals sin(angle2 - angle1), so angles that are equal or
      // 180 degrees apart divide by zero.
      double common = (Math.Cos(Math.PI * angle1 / 180.0) * Math.Sin(Math.PI * angle2 / 180.0) - Math.Sin(Math.PI * angle1 / 180.0) * Math.Cos(Math.PI * angle2 / 180.0));
      double orth_x, orth_y;
      // The Cartesian components are computed into locals, so this vector keeps its form.
      if (!this.bOrth)
      {
        orth_x = (this.mag * Math.Cos(Math.PI * this.angle / 180.0));
        orth_y = (this.mag * Math.Sin(Math.PI * this.angle / 180.0));
      }
      else
      {
        orth_x = this.mag;
        orth_y = this.angle;
      }
      // A magnitude can come out negative, meaning the part points opposite to its given angle.
      // Example: (1,1) split along 0 and 90 gives common 1, mag1 = (1·1 − 1·0)/1 = 1 and mag2 =
      // (1·0 − 1·1)/(−1) = 1.
      double mag1 = (orth_x * Math.Sin(Math.PI * angle2 / 180.0) - orth_y * Math.Cos(Math.PI * angle2 / 180.0)) / common;
      double mag2 = (orth_x * Math.Sin(Math.PI * angle1 / 180.0) - orth_y * Math.Cos(Math.PI * angle1 / 180.0)) / (-1.0 * common);
      v1 = new Vector();
      v1.angle = angle1;
      v1.mag = mag1;

      v2 = new Vector();
      v2.angle = angle2;
      v2.mag = mag2;

    }
    #endregion
  }
  #endregion

  /// <summary>
  /// Holds one balancing session: the trial, vibration, result and coefficient records, plus the
  /// current step, plane count and RPM.
  /// </summary>
  public class SpiderBalanceData
  {

    #region Private members
    private bool _bCompeleted;
    //Spider balancer measured data array
    private List<TrialData> _trialData;  //The array of Trial data
    private List<VibrationData> _vibrationData;  //The array of vibration data
    private List<ResultData> _resultData;      //The array of result data
    private List<Coefficient> _coefData;   //Calculated coefficents
    /// <summary>
    /// The step number that GetCurStepData uses to choose which record to return.
    /// </summary>
    private int _CurStep;
    private eBalancePlaneNum _ePlaneNum;
    private float _CurRPM;

    private bool _bCoefExist;  //Whether the influence coefficents exist 


    #endregion

    #region public methods

    /// <summary>
    /// Get current step's data
    /// </summary>
    public object GetCurStepData(int bp)
    {
      // With one plane, step 2 is a trial, even steps 4 to 10 are results and odd steps 1 to 11
      // are vibration readings. With two planes, steps 2 and 4 are trials, even steps 6 to 12 are
      // results and odd steps 1 to 13 are readings. Any other step gives null. The records are
      // structs, so a non-null result is a boxed copy.
      object res = new object();
      if (_ePlaneNum == eBalancePlaneNum.One) //Single plane
      {
        // For a one-plane session, asking for plane 2 gives null before the step is even looked
        // at.
        if (bp == 2) return null; //The second plane doesn't exist
        switch (_CurStep)
        {
          case 1:
            res = this.GetVibrationData(bp, this._CurStep);
            break;
          case 2:
            res = this.GetTrialData(this._CurStep);
            break;
          case 3:
            res = this.GetVibrationData(bp, this._CurStep);
            break;
          case 4:
            res = this.GetResultData(bp, this._CurStep);
            break;
          case 5:
            res = this.GetVibrationData(bp, this._CurStep);
            break;
          case 6:
            res = this.GetResultData(bp, this._CurStep);
            break;
          case 7:
            res = this.GetVibrationData(bp, this._CurStep);
            break;
          case 8:
            res = this.GetResultData(bp, this._CurStep);
            break;
          case 9:
            res = this.GetVibrationData(bp, this._CurStep);
            break;
          case 10:
            res = this.GetResultData(bp, this._CurStep);
            break;
          case 11:
            res = this.GetVibrationData(bp, this._CurStep);
            break;
          default:
            res = null;
            break;
        }
      }
      else    //Two plane
      {
        switch (_CurStep)
        {
          case 1:
            res = GetVibrationData(bp, this._CurStep);
            break;
          case 2:
            res = GetTrialData(this._CurStep);
            break;
          case 3:
            res = GetVibrationData(bp, this._CurStep);
            break;
          case 4:
            res = GetTrialData(this._CurStep);
            break;
          case 5:
            res = GetVibrationData(bp, this._CurStep);
            break;
          case 6:
            res = GetResultData(bp, this._CurStep);
            break;
          case 7:
            res = GetVibrationData(bp, this._CurStep);
            break;
          case 8:
            res = GetResultData(bp, this._CurStep);
            break;
          case 9:
            res = GetVibrationData(bp, this._CurStep);
            break;
          case 10:
            res = GetResultData(bp, this._CurStep);
            break;
          case 11:
            res = GetVibrationData(bp, this._CurStep);
            break;
          case 12:
            res = GetResultData(bp, this._CurStep);
            break;
          case 13:
            res = GetVibrationData(bp, this._CurStep);
            break;
          default:
            res = null;
            break;
        }
      }
      return res;
    }

    /// <summary>
    /// A linear search that returns the first record matching both plane and step; with no match it
    /// returns a record whose fields are all zero rather than null.
    /// </summary>
    public VibrationData GetVibrationData(int nPlane, int nStep)
    {
      foreach (VibrationData d in this._vibrationData)
      {
        if ((int)d.plane == nPlane && d.step == nStep)
          return d;
      }
      return new VibrationData();
    }

    /// <summary>
    /// Matches on step alone, not plane, and returns an all-zero record when nothing matches.
    /// </summary>
    public TrialData GetTrialData(int nStep)
    {
      foreach (TrialData d in this._trialData)
      {
        if (d.step == nStep)
          return d;
      }
      return new TrialData();
    }
    /// <summary>
    /// Same search as GetVibrationData, over the result records.
    /// </summary>
    public ResultData GetResultData(int nPlane, int nStep)
    {
      foreach (ResultData d in this._resultData)
      {
        if ((int)d.plane == nPlane && d.step == nStep)
          return d;
      }
      return new ResultData();
    }
    /// <summary>
    /// Unify Result Radius
    /// </summary>
    public void UnifyRadius()
    {

      //First get the Result Radius of Trial Step
      if (this._ePlaneNum == eBalancePlaneNum.One)
      {
        // With one plane, every result record gets the radius of the step-2 trial.
        float radius1 = this.GetTrialData(2).fRadius;
        for (int i = 0; i < this._resultData.Count; i++)
        {
          // The List indexer hands back a copy of the struct, so each record is read, changed and
          // written back by index; changing rd alone would not reach the list.
          ResultData rd = this._resultData[i];
          rd.fRadius = radius1;
          this._resultData[i] = rd;
        }
      }
      else
      {
        // With two planes, FirstPlane results take the step-2 trial radius and all other results
        // take the step-4 trial radius.
        float radius1 = this.GetTrialData(2).fRadius;
        float radius2 = this.GetTrialData(4).fRadius;
        for (int i = 0; i < this._resultData.Count; i++)
        {
          if (this._resultData[i].plane == eBalancePlane.FirstPlane)
          {
            ResultData rd = this._resultData[i];
            rd.fRadius = radius1;
            this._resultData[i] = rd;
          }
          else
          {
            ResultData rd = this._resultData[i];
            rd.fRadius = radius2;
            this._resultData[i] = rd;
          }
        }

      }
    }

    /// <summary>
    /// Get the first plane's Radius
    /// </summary>
    public float GetPlane1Radius()
    {
      // Both branches read the step-2 trial, so the plane count does not change the result.
      float radius = 0.0f;
      if (this._ePlaneNum == eBalancePlaneNum.One)
      {
        radius = this.GetTrialData(2).fRadius;
      }
      else
      {
        radius = this.GetTrialData(2).fRadius;
      }
      return radius;
    }

    public float GetPlane2Radius()
    {
      // A one-plane session reports 0 for the second plane's radius.
      float radius = 0.0f;
      if (this._ePlaneNum == eBalancePlaneNum.One)
      {
        radius = 0.0f;
      }
      else
      {
        radius = this.GetTrialData(4).fRadius;
      }
      return radius;
    }
    #endregion

    #region public properties
    public eBalancePlaneNum PlaneNumber { get { return this._ePlaneNum; } set { this._ePlaneNum = value; } }
    public int CurStep { get { return this._CurStep; } set { this._CurStep = value; } }
    public float CurRPM { get { return this._CurRPM; } set { this._CurRPM = value; } }
    public bool IsCoefExist { get { return this._bCoefExist; } set { this._bCoefExist = value; } }

    public bool IsCompeleted { get { return this._bCompeleted; } set { this._bCompeleted = value; } }
    #endregion

  }
}

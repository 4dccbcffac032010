/*
 * Models a limit line as straight segments plus a header that describes them, and converts both
 * between objects, XML nodes, CSV lines and the LIMIT_SEG and LIMIT_INFO_HEAD structures. Each
 * segment endpoint has an X and two Y values. The conversion methods read that Y pair either as
 * real/imaginary or as magnitude/phase, and they can move the primary Y between linear and dB
 * form. Segments can be linked to a left and a right neighbour, and AdaptNeighbours moves the
 * neighbours' touching endpoints onto this segment. LimHead recomputes bPaired from the apply type
 * when loading from XML or a structure, and both classes clone field by field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.IO;
namespace Common
{
	/// <summary>
	/// LimitSegment
	/// </summary>
	[Serializable]
	public class LimitSegment : ICloneable
	{
        /// <summary>
        /// The parameterless constructor sets bFlag to 1 and bPass to 0. Both are plain ints that
        /// pass unchanged through XML, the structure and Clone.
        /// </summary>
        public int bFlag;
        public int bPass;
        /// <summary>
        /// Holds a LimitType as an int. LoadFromXML accepts either the enum name or a bare integer
        /// for it, and ToStructure casts it back to LimitType.
        /// </summary>
        public int nSegType;
        /// <summary>
        /// fBeginY and fEndY are the primary Y values used by the properties, the bounding-box
        /// tests, AdaptNeighbours and DBYValue. The Y1 values are the second component, which only
        /// the real/imag and magnitude/phase conversions touch.
        /// </summary>
        public float fBeginX;
        public float fBeginY;
        public float fBeginY1;
        public float fEndX;
        public float fEndY;
        public float fEndY1;
        /// <summary>
        /// Stored in XML under limit_reserved0 and limit_reserved1, and mapped to fReserved0 and
        /// fReserved1 of LIMIT_SEG.
        /// </summary>
        public float fOctMidFreq;
        public float fOctBandIndex;
        public float reserved2;
        public float reserved3;
        public float reserved4;
        public float reserved5;
        public float reserved6;

        /// <summary>
        /// These four properties wrap only the X and primary Y fields; the Y1 values have no
        /// property and must be set through the fields.
        /// </summary>
        public float BeginX
        {
            get
            {
                return fBeginX;
            }
            set { fBeginX = value; }
        }
        public float EndX
        {
            get
            {
                return fEndX;
            }
            set { fEndX = value; }
        }
        public float BeginY
        {
            get
            {
                return fBeginY;
            }
            set { fBeginY = value; }
        }
        public float EndY
        {
            get
            {
                return fEndY;
            }
            set { fEndY = value; }
        }
        /// <summary>
        /// Absolute differences, so ProjectX and ProjectY are never negative, whatever the
        /// direction of the segment.
        /// </summary>
        public float ProjectX
        {
            get
            {
                return Math.Abs(fEndX - fBeginX);
            }
        }
        public float ProjectY
        {
            get
            {
                return Math.Abs(fEndY - fBeginY);
            }
        }
        /// <summary>
        /// Euclidean length from the two projections, e.g. begin (0,0) and end (3,4) give ProjectX
        /// 3, ProjectY 4 and Length 5.
        /// </summary>
        public float Length
        {
            get
            {
                return (float)Math.Sqrt(ProjectX * ProjectX + ProjectY * ProjectY);
            }
        }

        /// <summary>
        /// Neighbour links are plain references. No constructor, no loader and neither Clone sets
        /// them, so a new or copied segment stays unconnected until a caller assigns Left and
        /// Right.
        /// </summary>
        private LimitSegment leftNeighbour;
        private LimitSegment rightNeighbour;
        public LimitSegment Left
        {
            get
            {
                return leftNeighbour;
            }
            set
            {
                leftNeighbour = value;
            }
        }
        public LimitSegment Right
        {
            get
            {
                return rightNeighbour;
            }
            set
            {
                rightNeighbour = value;
            }
        }

        /// <summary>
        /// True while a left neighbour is assigned; InConnection below is true when either side is.
        /// </summary>
        public bool LeftConnected
        {
            get { return Left != null; }
        }

        public bool RightConnected
        {
            get { return Right != null; }
        }
        public bool InConnection
        {
            get
            {
                return LeftConnected || RightConnected;
            }
        }

        public LimitSegment()
        {
            bFlag = 1;
            bPass = 0;
        }
        /// <summary>
        /// Orders the endpoints by X and moves both Y values along with their X. For example,
        /// beginX 20 and endX 10 become a segment from 10 to 20, with the Y values that belonged to
        /// 10 now at the begin. The order holds only at construction; the X setters can later break
        /// it.
        /// </summary>
        public LimitSegment(float beginX, float beginY, float beginY1, float endX, float endY, float endY1)
            : this()
        {
            if (beginX > endX)
            {
                float tmpXVal = beginX;
                beginX = endX;
                endX = tmpXVal;

                tmpXVal = beginY;
                beginY = endY;
                endY = tmpXVal;

                tmpXVal = beginY1;
                beginY1 = endY1;
                endY1 = tmpXVal;
            }

            fBeginX = beginX;
            fBeginY = beginY;
            fBeginY1 = beginY1;

            fEndX = endX;
            fEndY = endY;
            fEndY1 = endY1;
        }
        /// <summary>
        /// Points are first ordered by X. Then id 1 fills the Y1 pair and any other id fills the
        /// primary Y pair, so the pair that was not chosen stays 0.
        /// </summary>
        public LimitSegment(PointF ptBegin, PointF ptEnd, int id)
            : this()
        {
            if (ptBegin.X > ptEnd.X)
            {
                PointF ptTmp = ptBegin;
                ptBegin = ptEnd;
                ptEnd = ptTmp;
            }
            fBeginX = ptBegin.X;
            fEndX = ptEnd.X;
            if (id == 1)
            {
                fBeginY1 = ptBegin.Y;
                fEndY1 = ptEnd.Y;
            }
            else
            {
                fBeginY = ptBegin.Y;
                fEndY = ptEnd.Y;
            }
        }

        public bool PointInEnclosingRectangle(PointF pt)
        {
            float xVal = pt.X;
            float yVal = pt.Y;
            return PointInEnclosingRectangle(xVal, yVal);
        }
        /// <summary>
        ///	线段包围盒验证  
        /// </summary>
        /// <returns>传入坐标是否在包围盒内</returns>
        public bool ContainsX(float xVal)
        {
            // The product is negative only when xVal lies strictly between the two ends, in either
            // order. With ends 10 and 20, x = 15 gives 5 × -5 = -25 (inside), while x = 10 gives 0
            // (outside).
            return (xVal - BeginX) * (xVal - EndX) < 0;
        }
        public bool ContainsY(float yVal)
        {
            // Same strict test on the primary Y. For a horizontal segment, BeginY equals EndY and
            // the product is at most 0, so no point counts as inside.
            return (yVal - BeginY) * (yVal - EndY) < 0;
        }
        /// <summary>
        /// Both tests are strict, so points on the box edges, including the endpoints themselves,
        /// return false.
        /// </summary>
        public bool PointInEnclosingRectangle(float ptX, float ptY)
        {
            return ContainsX(ptX) && ContainsY(ptY);
        }

        /// <summary>
        /// Keeps the chain continuous after this segment moves. The left neighbour's end is moved
        /// onto this begin, and the right neighbour's begin onto this end. Only X and primary Y are
        /// moved; Y1 values and the neighbours' own neighbours are left alone.
        /// </summary>
        public void AdaptNeighbours()
        {
            if (!InConnection)
                return;
            //左侧线段
            if (Left != null)
            {
                Left.EndX = BeginX;
                Left.EndY = BeginY;
            }
            if (Right != null)
            {
                Right.BeginX = EndX;
                Right.BeginY = EndY;
            }
        }

        #region 实虚部处理
        /// <summary>
        /// Treats the Y pair at each end as real and imaginary parts and replaces it with magnitude
        /// and phase in degrees, in the range -180 to 180 from Atan2.
        /// </summary>
        public void RealImag2MagPhase()
        {
            float real = fBeginY;
            float imag = fBeginY1;
            float real2 = fEndY;
            float imag2 = fEndY1;

            // For example, real 3 and imag 4 become magnitude 5 and phase about 53.13 degrees. The
            // four inputs are copied first because the fields are overwritten in place.
            fBeginY = (float)Math.Sqrt(real * real + imag * imag);
            fBeginY1 = (float)(Math.Atan2(imag, real) / Math.PI * 180.0);

            fEndY = (float)Math.Sqrt(real2 * real2 + imag2 * imag2);
            fEndY1 = (float)(Math.Atan2(imag2, real2) / Math.PI * 180.0);
        }
        /// <summary>
        /// Reverse of RealImag2MagPhase: the Y pair is read as magnitude and phase in degrees and
        /// replaced by real and imaginary parts.
        /// </summary>
        public void MagPhase2RealImag(double gain)
        {
            float amp = fBeginY;
            float angle = fBeginY1;
            float amp2 = fEndY;
            float angle2 = fEndY1;

            // A non-zero gain means the magnitudes are in dB and are first turned linear as
            // 10^(amp/gain), e.g. 20 with gain 20 gives 10. A gain of 0 takes the magnitudes as
            // already linear.
            if (gain != 0)
            {
                amp = (float)Math.Pow(10, amp / gain);
                amp2 = (float)Math.Pow(10, amp2 / gain);
            }

            // With magnitude 10 and phase 90 degrees, the real part is about 0 and the imaginary
            // part is 10.
            fBeginY = (float)(amp * Math.Cos(angle / 180.0f * Math.PI));
            fBeginY1 = (float)(amp * Math.Sin(angle / 180.0f * Math.PI));

            fEndY = (float)(amp2 * Math.Cos(angle2 / 180.0f * Math.PI));
            fEndY1 = (float)(amp2 * Math.Sin(angle2 / 180.0f * Math.PI));
        }
        #endregion

        #region dB值处理
        /// <summary>
        /// Converts only the primary Y of both endpoints; the Y1 values are untouched. dB true goes
        /// from linear to log, and false goes back. Calling it twice with the same flag converts
        /// twice.
        /// </summary>
        public void DBYValue(bool dB, double factor, double offset)
        {
            if (dB)
            {
                float y = fBeginY;
                // log10(y) × factor + offset, e.g. y 100, factor 20, offset 0 gives 40. Log10
                // returns negative infinity for 0 and NaN for negative values.
                fBeginY = (float)(Math.Log10(y) * factor + offset);

                y = fEndY;
                fEndY = (float)(Math.Log10(y) * factor + offset);
            }
            else
            {
                // Inverse of the branch above: 10^((y - offset) / factor), so 40 with factor 20
                // and offset 0 gives back 100.
                float y = (float)(fBeginY - offset);
                fBeginY = (float)Math.Pow(10, y / factor);

                y = (float)(fEndY - offset);
                fEndY = (float)Math.Pow(10, y / factor);
            }
        }
        /// <summary>
        /// Same conversion as the overload above, but for FrequencyResponse the linear value is
        /// squared before the log and square-rooted after the power. This matches treating the
        /// value as power-like under the same factor.
        /// </summary>
        public void DBYValue(bool dB, double factor, double offset, LimitApplyType type)
        {
            if (dB)
            {
                float y = fBeginY;

                // 如果是传函,要乘以两倍关系
                if (type == LimitApplyType.FrequencyResponse)
                {
                    // For example, y 10 with factor 10 and offset 0 gives log10(100) × 10 = 20 for
                    // FrequencyResponse, where the other overload would give 10.
                    y *= fBeginY;
                }

                fBeginY = (float)(Math.Log10(y) * factor + offset);

                y = fEndY;

                // 如果是传函,要乘以两倍关系
                if (type == LimitApplyType.FrequencyResponse)
                {
                    y *= fEndY;
                }

                fEndY = (float)(Math.Log10(y) * factor + offset);
            }
            else
            {
                float y = (float)(fBeginY - offset);
                y = (float)Math.Pow(10, y / factor);

                // 如果是传函,要缩小一半关系
                if (type == LimitApplyType.FrequencyResponse)
                {
                    // Undoes the squaring done on the dB side: 20 with factor 10 gives 10^2 = 100,
                    // whose root is 10, so a round trip returns the original value.
                    y = (float)Math.Sqrt(y);
                }

                fBeginY = y;


                y = (float)(fEndY - offset);
                y = (float)Math.Pow(10, y / factor);

                // 如果是传函,要缩小一半关系
                if (type == LimitApplyType.FrequencyResponse)
                {
                    y = (float)Math.Sqrt(y);
                }

                fEndY = y;
            }
        }
        #endregion

        #region 文件读写
        /// <summary>
        /// Appends a new limit_segment child under the given parent node and writes every field
        /// into it. The neighbour links are not saved.
        /// </summary>
        public void SaveToXML(XmlNode node)
        {
            XmlNode limitSegNode = Utils.AddAndReturnChild(node, CommonConstant.limit_segment, "");
            Utils.AddChild(limitSegNode, CommonConstant.limit_useflag, bFlag, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_pass, bPass, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_type, nSegType.ToString(), false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_beginx, fBeginX, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_beginy, fBeginY, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_beginy1, fBeginY1, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_endx, fEndX, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_endy, fEndY, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_endy1, fEndY1, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved0, fOctMidFreq, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved1, fOctBandIndex, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved2, reserved2, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved3, reserved3, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved4, reserved4, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved5, reserved5, false);
            Utils.AddChild(limitSegNode, CommonConstant.limit_reserved6, reserved6, false);
        }
        /// <summary>
        /// Reads from the node passed in, so callers must pass the limit_segment element itself,
        /// not the parent that SaveToXML was given. The segment type accepts either an enum name or
        /// an integer.
        /// </summary>
        public void LoadFromXML(XmlNode node)
        {
            //液压动态限制衡器判断limit_type
            LimitType limitType = LimitType.Upper;
            // The value is first parsed as a LimitType. A null result sends control to a second
            // read of the same child as an int, so numeric type codes also load.
            XmlNode limitTypeNode = Utils.ReadChild<LimitType>(node, CommonConstant.limit_type, ref limitType);
            if (limitTypeNode == null)
            {
                int b = 0;
                Utils.ReadChild<int>(node, CommonConstant.limit_type, ref b);
                nSegType = b;
            }
            else
            {
                nSegType = (int)limitType;
            }

            Utils.ReadChild<int>(node, CommonConstant.limit_useflag, ref bFlag);
            Utils.ReadChild<int>(node, CommonConstant.limit_pass, ref bPass);
            Utils.ReadChild<float>(node, CommonConstant.limit_beginx, ref fBeginX);
            Utils.ReadChild<float>(node, CommonConstant.limit_beginy, ref fBeginY);
            Utils.ReadChild<float>(node, CommonConstant.limit_beginy1, ref fBeginY1);
            Utils.ReadChild<float>(node, CommonConstant.limit_endx, ref fEndX);
            Utils.ReadChild<float>(node, CommonConstant.limit_endy, ref fEndY);
            Utils.ReadChild<float>(node, CommonConstant.limit_endy1, ref fEndY1);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved0, ref fOctMidFreq);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved1, ref fOctBandIndex);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved2, ref reserved2);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved3, ref reserved3);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved4, ref reserved4);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved5, ref reserved5);
            Utils.ReadChild<float>(node, CommonConstant.limit_reserved6, ref reserved6);
        }
        #endregion
        #region 结构体处理
        /// <summary>
        /// Copies the structure field by field, mapping fReserved0 and fReserved1 onto fOctMidFreq
        /// and fOctBandIndex and casting the LimitType to int. The result has no neighbours.
        /// </summary>
        public static LimitSegment FromStructure(LIMIT_SEG segment)
        {
            LimitSegment limitSegment = new LimitSegment();
            limitSegment.bFlag = segment.bFlag;
            limitSegment.bPass = segment.bPass;
            limitSegment.nSegType = (int)segment.nSetType;
            limitSegment.fBeginX = segment.fBeginX;
            limitSegment.fBeginY = segment.fBeginY;
            limitSegment.fBeginY1 = segment.fBeginY1;
            limitSegment.fEndX = segment.fEndX;
            limitSegment.fEndY = segment.fEndY;
            limitSegment.fEndY1 = segment.fEndY1;
            limitSegment.fOctMidFreq = segment.fReserved0;
            limitSegment.fOctBandIndex = segment.fReserved1;
            limitSegment.reserved2 = segment.fReserved2;
            limitSegment.reserved3 = segment.fReserved3;
            limitSegment.reserved4 = segment.fReserved4;
            limitSegment.reserved5 = segment.fReserved5;
            limitSegment.reserved6 = segment.fReserved6;

            return limitSegment;
        }
        /// <summary>
        /// Mirror of FromStructure. nSegType is cast back to LimitType, so an int with no named
        /// member still passes through as its numeric value.
        /// </summary>
        public LIMIT_SEG ToStructure()
        {

            LIMIT_SEG seg = new LIMIT_SEG();
            seg.bFlag = this.bFlag;
            seg.bPass = this.bPass;
            seg.nSetType = (LimitType)this.nSegType;
            seg.fBeginX = this.fBeginX;
            seg.fBeginY = this.fBeginY;
            seg.fBeginY1 = this.fBeginY1;
            seg.fEndX = this.fEndX;
            seg.fEndY = this.fEndY;
            seg.fEndY1 = this.fEndY1;
            seg.fReserved0 = this.fOctMidFreq;
            seg.fReserved1 = this.fOctBandIndex;
            seg.fReserved2 = this.reserved2;
            seg.fReserved3 = this.reserved3;
            seg.fReserved4 = this.reserved4;
            seg.fReserved5 = this.reserved5;
            seg.fReserved6 = this.reserved6;

            return seg;
        }
        #endregion

        #region ICloneable 成员
        /// <summary>
        /// Copies every value field into a fresh segment. Left and Right are not copied, so the
        /// clone is unlinked.
        /// </summary>
        public object Clone()
        {
            LimitSegment segment = new LimitSegment();
            segment.bFlag = this.bFlag;
            segment.bPass = this.bPass;
            segment.fBeginX = this.fBeginX;
            segment.fBeginY = this.fBeginY;
            segment.fBeginY1 = this.fBeginY1;
            segment.fEndX = this.fEndX;
            segment.fEndY = this.fEndY;
            segment.fEndY1 = this.fEndY1;
            segment.nSegType = this.nSegType;
            segment.fOctMidFreq = this.fOctMidFreq;
            segment.fOctBandIndex = this.fOctBandIndex;
            segment.reserved2 = this.reserved2;
            segment.reserved3 = this.reserved3;
            segment.reserved4 = this.reserved4;
            segment.reserved5 = this.reserved5;
            segment.reserved6 = this.reserved6;
            return segment;
        }

        #endregion
    }

    /// <summary>
    /// Header of a limit: segment count, scaling, complex part, limit and apply type, interpolation
    /// and measurement quantities. It also carries the three hydraulic-dynamic fields below, which
    /// are saved to XML and CSV but not to the structure.
    /// </summary>
    [Serializable]
	public class LimHead :ICloneable
    {
        public int numSegments;
        /// <summary>
        /// bPaired is not written to XML, CSV or the structure. LoadFromXML and FromStructure set
        /// it to 1 for FrequencyResponse or LinearSpectrum and never set it back to 0.
        /// </summary>
        public int bPaired;
        public int nSigID;
        public int nSubMatrixID;
        public _SpectrumScalingType nSpectrumScalingType;
        public ComplexPart nComplexPart;
        public int nLimitType;
        public LimitApplyType nApplyType;
        /// <summary>
        /// An int used as a flag for whether the limit values are in dB.
        /// </summary>
        public int bdBValue;
        public InterpolateType nInterpolate;
        public MeasurementQuantityType nMQTypeResponse;
        public MeasurementQuantityType nMQTypeExcitation;
        public int reserved0;
        public int reserved1;
        public float reserved2;
        public float reserved3;
        public float reserved4;

        //液压动态限制衡器DSA限制有效时间时常
        public int dsaLimitDuration;
        //液压动态限制衡器通道ID
        public int channelID;
        //液压动态限制衡器振动台AnyBus报警状态
        public int anyBusAlarmStatus;

        /// <summary>
        /// Writes every field except bPaired directly into hdrNode, without creating a child node.
        /// Enums are written by name through ToString, and nLimitType is written as a number.
        /// </summary>
        public void SaveToXML(XmlNode hdrNode)
        {
            Utils.AddChild(hdrNode, CommonConstant.limit_segmentcount, numSegments, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_dbvalue, bdBValue, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_spectype, nSpectrumScalingType.ToString(), false);
            Utils.AddChild(hdrNode, CommonConstant.limit_complexpart, nComplexPart.ToString(), false);
            Utils.AddChild(hdrNode, CommonConstant.limit_type, nLimitType.ToString(), false);
            Utils.AddChild(hdrNode, CommonConstant.limit_applytype, nApplyType.ToString(), false);
            Utils.AddChild(hdrNode, CommonConstant.limit_interpolatetype, nInterpolate.ToString(), false);
            Utils.AddChild(hdrNode, "MeasurementQuantityResponse", nMQTypeResponse.ToString(), false);
            Utils.AddChild(hdrNode, "MeasurementQuantityExcitation", nMQTypeExcitation.ToString(), false);
            Utils.AddChild(hdrNode, CommonConstant.limit_sigid, nSigID, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_submatrixid, nSubMatrixID, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_reserved0, reserved0, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_reserved1, reserved1, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_reserved2, reserved2, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_reserved3, reserved3, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_reserved4, reserved4, false);

            Utils.AddChild(hdrNode, CommonConstant.limit_dsaLimitDuration, this.dsaLimitDuration, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_channelID, this.channelID, false);
            Utils.AddChild(hdrNode, CommonConstant.limit_anyBusAlarmStatus, this.anyBusAlarmStatus, false);
        }

        /// <summary>
        /// Reads the same children that SaveToXML writes. limit_type uses the same
        /// enum-name-or-integer fallback as LimitSegment.LoadFromXML.
        /// </summary>
        public void LoadFromXML(XmlNode hdrNode)
        {
            //液压动态限制衡器判断limit_type
            LimitType limitType = LimitType.Upper;
            XmlNode limitTypeNode = Utils.ReadChild<LimitType>(hdrNode, CommonConstant.limit_type, ref limitType);
            if (limitTypeNode == null)
            {
                int b = 0;
                Utils.ReadChild<int>(hdrNode, CommonConstant.limit_type, ref b);
                nLimitType = b;
            }
            else
            {
                nLimitType = (int)limitType;
            }
            
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_segmentcount, ref numSegments);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_dbvalue, ref bdBValue);
            Utils.ReadChild<_SpectrumScalingType>(hdrNode, CommonConstant.limit_spectype, ref nSpectrumScalingType);
            Utils.ReadChild<ComplexPart>(hdrNode, CommonConstant.limit_complexpart, ref nComplexPart);
            Utils.ReadChild<LimitApplyType>(hdrNode, CommonConstant.limit_applytype, ref nApplyType);
            Utils.ReadChild<InterpolateType>(hdrNode, CommonConstant.limit_interpolatetype, ref nInterpolate);
            Utils.ReadChild<MeasurementQuantityType>(hdrNode, "MeasurementQuantityResponse", ref nMQTypeResponse);
            Utils.ReadChild<MeasurementQuantityType>(hdrNode, "MeasurementQuantityExcitation", ref nMQTypeExcitation);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_sigid, ref nSigID);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_submatrixid, ref nSubMatrixID);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_reserved0, ref reserved0);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_reserved1, ref reserved1);
            Utils.ReadChild<float>(hdrNode, CommonConstant.limit_reserved2, ref reserved2);
            Utils.ReadChild<float>(hdrNode, CommonConstant.limit_reserved3, ref reserved3);
            Utils.ReadChild<float>(hdrNode, CommonConstant.limit_reserved4, ref reserved4);

            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_dsaLimitDuration, ref this.dsaLimitDuration);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_channelID, ref this.channelID);
            Utils.ReadChild<int>(hdrNode, CommonConstant.limit_anyBusAlarmStatus, ref this.anyBusAlarmStatus);

            // bPaired is derived here rather than read. Any other apply type leaves whatever value
            // the object already held.
            if (nApplyType == LimitApplyType.FrequencyResponse || nApplyType == LimitApplyType.LinearSpectrum)
            {
                bPaired = 1;
            }
        }

        /// <summary>
        /// Writes a block framed by LimitHeadBeginFlag and LimitHeadEndFlag, one key, separator,
        /// value line per field. This is the layout that LoadFromCSV looks for.
        /// </summary>
        public void SaveToCSV(StreamWriter writer, string separator)
        {
            writer.WriteLine(CommonConstant.LimitHeadBeginFlag);
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_segmentcount, separator, numSegments));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_dbvalue, separator, bdBValue));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_spectype, separator, nSpectrumScalingType));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_complexpart, separator, nComplexPart));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_type, separator, nLimitType));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_applytype, separator, nApplyType));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_interpolatetype, separator, nInterpolate));
            writer.WriteLine(string.Format("MeasurementQuantityResponse{0}{1}", separator, nMQTypeResponse));
            writer.WriteLine(string.Format("MeasurementQuantityExcitation{0}{1}", separator, nMQTypeExcitation));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_sigid, separator, nSigID));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_submatrixid, separator, nSubMatrixID));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_reserved0, separator, reserved0));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_reserved1, separator, reserved1));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_reserved2, separator, reserved2));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_reserved3, separator, reserved3));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_reserved4, separator, reserved4));

            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_dsaLimitDuration, separator, dsaLimitDuration));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_channelID, separator, channelID));
            writer.WriteLine(string.Format("{0}{1}{2}", CommonConstant.limit_anyBusAlarmStatus, separator, anyBusAlarmStatus));

            writer.WriteLine(CommonConstant.LimitHeadEndFlag);
        }
        /// <summary>
        /// Pulls the header block out of the caller's line list and parses it. A new LimHead is
        /// returned only if the block has a segment count line; otherwise the result is null.
        /// </summary>
        public static LimHead LoadFromCSV(List<string> contentList, string separator)
        {
            // Both flags must appear as whole lines, matched exactly by List.Contains, or nothing
            // is parsed and the list is left untouched.
            if (null == contentList || contentList.Count == 0
                || !contentList.Contains(CommonConstant.LimitHeadBeginFlag) || !contentList.Contains(CommonConstant.LimitHeadEndFlag))
            {
                return null;
            }

            // 先获取开始标记位置和结束标记位置
            int beginIndex = contentList.IndexOf(CommonConstant.LimitHeadBeginFlag);
            int endIndex = contentList.IndexOf(CommonConstant.LimitHeadEndFlag);

            List<string> headerList = contentList.GetRange(beginIndex + 1, endIndex - beginIndex - 1);
            // Removes the whole block, flags included (indexes 2 to 6, count 5). The caller's list
            // is changed and keeps only the non-header lines for later parsing.
            contentList.RemoveRange(beginIndex, endIndex - beginIndex + 1);

            LimHead header = new LimHead();
            bool isRight = false;
            foreach (string headerContent in headerList)
            {
                // Strips double quotes from both ends of the line and splits on the first
                // character of separator only. Any further characters of a longer separator are
                // ignored.
                string[] splitContent = headerContent.Trim(new char[] { '\"' }).Split(separator.ToCharArray()[0]);
                if (splitContent == null || splitContent.Length == 0)
                {
                    return null;
                }

                // The segment count is the only key that marks the block as valid. Other keys are
                // optional, and keys that match no branch are skipped.
                if (splitContent[0].Equals(CommonConstant.limit_segmentcount))
                {
                    isRight = true;
                    header.numSegments = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_dbvalue))
                {
                    header.bdBValue = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_spectype))
                {
                    // Enum.Parse here is case-sensitive. It throws on a name that is not a member,
                    // and it also accepts a numeric string.
                    header.nSpectrumScalingType = (_SpectrumScalingType)Enum.Parse(typeof(_SpectrumScalingType), splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_complexpart))
                {
                    header.nComplexPart = (ComplexPart)Enum.Parse(typeof(ComplexPart), splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_type))
                {
                    header.nLimitType = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_applytype))
                {
                    header.nApplyType = (LimitApplyType)Enum.Parse(typeof(LimitApplyType), splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_interpolatetype))
                {
                    header.nInterpolate = (InterpolateType)Enum.Parse(typeof(InterpolateType), splitContent[1]);
                }
                else if (splitContent[0].Equals("MeasurementQuantityResponse"))
                {
                    header.nMQTypeResponse = (MeasurementQuantityType)Enum.Parse(typeof(MeasurementQuantityType), splitContent[1]);
                }
                else if (splitContent[0].Equals("MeasurementQuantityExcitation"))
                {
                    header.nMQTypeExcitation = (MeasurementQuantityType)Enum.Parse(typeof(MeasurementQuantityType), splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_sigid))
                {
                    header.nSigID = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_submatrixid))
                {
                    header.nSubMatrixID = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_reserved0))
                {
                    header.reserved0 = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_reserved1))
                {
                    header.reserved1 = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_reserved2))
                {
                    // float.Parse and int.Parse use the current culture, as does string.Format in
                    // SaveToCSV. Files written and read under the same culture therefore match.
                    header.reserved2 = float.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_reserved3))
                {
                    header.reserved3 = float.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_reserved4))
                {
                    header.reserved4 = float.Parse(splitContent[1]);
                }


                else if (splitContent[0].Equals(CommonConstant.limit_dsaLimitDuration))
                {
                    header.dsaLimitDuration = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_channelID))
                {
                    header.channelID = int.Parse(splitContent[1]);
                }
                else if (splitContent[0].Equals(CommonConstant.limit_anyBusAlarmStatus))
                {
                    header.anyBusAlarmStatus = int.Parse(splitContent[1]);
                }
            }

            // No segment count line means the block is not taken as a header, even though its
            // lines have already been removed from contentList.
            if (!isRight)
            {
                return null;
            }
            else
            {
                return header;
            }
        }

        #region 结构体处理
        /// <summary>
        /// Copies the structure into a new header, mapping nLimitActionType into reserved0. It then
        /// derives bPaired by the same apply-type rule as LoadFromXML.
        /// </summary>
        public static LimHead FromStructure(LIMIT_INFO_HEAD header)
        {
            LimHead lheader = new LimHead();
            lheader.numSegments = header.numSegments;
            lheader.bdBValue = header.bdBValue;
            lheader.nSpectrumScalingType = header.nSpectrumScalingType;
            lheader.nComplexPart = header.nComplexPart;
            lheader.nLimitType = (int)header.nLimitType;
            lheader.nApplyType = header.nApplyType;
            lheader.nInterpolate = header.nInterpolate;
            lheader.nMQTypeResponse = header.nMQTypeResponse;
            lheader.nMQTypeExcitation = header.nMQTypeExcitation;
            lheader.nSigID = header.nSigID;
            lheader.nSubMatrixID = header.nSubMatrixID;
            // reserved0 carries the structure's nLimitActionType, and ToStructure writes it back
            // to the same field.
            lheader.reserved0 = header.nLimitActionType;
            lheader.reserved1 = header.reserved1;
            lheader.reserved2 = header.reserved2;
            lheader.reserved3 = header.reserved3;
            lheader.reserved4 = header.reserved4;
            if (lheader.nApplyType == LimitApplyType.FrequencyResponse || lheader.nApplyType == LimitApplyType.LinearSpectrum)
            {
                lheader.bPaired = 1;
            }
            return lheader;
        }

        /// <summary>
        /// Mirror of FromStructure. bPaired, dsaLimitDuration, channelID and anyBusAlarmStatus are
        /// not copied into the structure.
        /// </summary>
        public LIMIT_INFO_HEAD ToStructure()
        {
            LIMIT_INFO_HEAD header = new LIMIT_INFO_HEAD();
            header.numSegments = this.numSegments;
            header.bdBValue = this.bdBValue;
            header.nSpectrumScalingType = this.nSpectrumScalingType;
            header.nComplexPart = this.nComplexPart;
            header.nLimitType = (LimitType)this.nLimitType;
            header.nApplyType = this.nApplyType;
            header.nInterpolate = this.nInterpolate;
            header.nMQTypeResponse = this.nMQTypeResponse;
            header.nMQTypeExcitation = this.nMQTypeExcitation;
            header.nSigID = this.nSigID;
            header.nSubMatrixID = this.nSubMatrixID;
            header.nLimitActionType = this.reserved0;
            header.reserved1 = this.reserved1;
            header.reserved2 = this.reserved2;
            header.reserved3 = this.reserved3;
            header.reserved4 = this.reserved4;
            return header;
        }
        #endregion

        #region ICloneable 成员
        /// <summary>
        /// Copies every field, including bPaired and the three hydraulic-dynamic fields, into a
        /// fresh header.
        /// </summary>
        public object Clone()
        {
            LimHead header = new LimHead();
            header.bdBValue = this.bdBValue;
            header.bPaired = this.bPaired;
            header.nApplyType = this.nApplyType;
            header.nComplexPart = this.nComplexPart;
            header.nInterpolate = this.nInterpolate;
            header.nLimitType = this.nLimitType;
            header.nMQTypeExcitation = this.nMQTypeExcitation;
            header.nMQTypeResponse = this.nMQTypeResponse;
            header.nSigID = this.nSigID;
            header.nSpectrumScalingType = this.nSpectrumScalingType;
            header.nSubMatrixID = this.nSubMatrixID;
            header.numSegments = this.numSegments;
            header.reserved0 = this.reserved0;
            header.reserved1 = this.reserved1;
            header.reserved2 = this.reserved2;
            header.reserved3 = this.reserved3;
            header.reserved4 = this.reserved4;
            header.dsaLimitDuration = this.dsaLimitDuration;
            header.channelID = this.channelID;
            header.anyBusAlarmStatus = this.anyBusAlarmStatus;
            return header;
        }

        #endregion
    }
}

/*
 * Describes how much signal a chart cache keeps: by frame count, by time length or by buffer size.
 * CacheSignalType picks which one of the three fields is in force. Equality and hashing look only
 * at that selected field, so the inactive fields never affect comparison.
 */
using System;

namespace Common
{
    /// <summary>
    /// 用做Chart時的Cache方式
    /// </summary>
    [Serializable]
    public class PACacheSignalSetting
    {
        public CacheSignalType CacheSignalType;
        /// <summary>
        /// 用Frame數
        /// </summary>
        public int FrameCount;
        /// <summary>
        /// 用時間
        /// </summary>
        public TimeSpan TimeLength;
        /// <summary>
        /// 用Buffer大小
        /// </summary>
        public double BufferSize;

        public PACacheSignalSetting()
        {
            // Defaults to frame-count mode with 128 frames, while the time length is 30 seconds.
            CacheSignalType = CacheSignalType.ByFrameCount;
            FrameCount = 128;
            TimeLength = TimeSpan.Parse("00:00:30");
            BufferSize = 10.0; //10MB
        }

        #region Override Overload
        public override int GetHashCode()
        {
            // Hashes the same field Equals compares, so equal settings share a hash; a mode
            // outside the three cases hashes the mode itself.
            switch (CacheSignalType)
            {
                case CacheSignalType.ByFrameCount:
                    return FrameCount.GetHashCode();
                case CacheSignalType.ByTimeLength:
                    return TimeLength.GetHashCode();
                case CacheSignalType.ByBufferSize:
                    return BufferSize.GetHashCode();
            }
            return CacheSignalType.GetHashCode();
        }
        public override bool Equals(Object obj)
        {
            PACacheSignalSetting other = obj as PACacheSignalSetting;
            if (other == null)
                return false;
            // Two ByFrameCount settings with FrameCount 128 are equal even when their TimeLength
            // differs. Differing modes, or a mode outside the three cases, give false.
            if (other.CacheSignalType == CacheSignalType)
            {
                switch (CacheSignalType)
                {
                    case CacheSignalType.ByFrameCount:
                        {
                            return other.FrameCount == FrameCount;
                        }
                    case CacheSignalType.ByTimeLength:
                        {
                            return other.TimeLength == TimeLength;
                        }
                    case CacheSignalType.ByBufferSize:
                        {
                            return other.BufferSize == BufferSize;
                        }

                }
            }
            return false;
        }
        #endregion
    }
}

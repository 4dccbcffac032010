/*
 * Wraps an int serial number in a value type that converts to and from int, uint, long and numeric
 * strings, and compares with strings by its decimal text.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct DeviceSN
    {
        private int sn;

        public DeviceSN(int sn)
        { this.sn = sn; }

        /// <summary>
        /// Accepts only text that int.TryParse reads as an int; anything else, such as null or
        /// "12a", throws an ArgumentException with no message.
        /// </summary>
        public DeviceSN(string sn)
        {
            int result;
            if (int.TryParse(sn, out result))
                this.sn = result;
            else throw new ArgumentException();
        }

        public int Value
        { set { sn = value; } get { return sn; } }

        #region Cast Op
        public static implicit operator int(DeviceSN d) { return d.sn; }
        /// <summary>
        /// Convert.ToUInt32 throws OverflowException for a negative serial such as -1; it does not
        /// wrap.
        /// </summary>
        public static implicit operator uint(DeviceSN d) { return Convert.ToUInt32(d.sn); }
        public static implicit operator long(DeviceSN d) { return Convert.ToInt64(d.sn); }
        public static implicit operator DeviceSN(int sn) { return new DeviceSN(sn); }
        /// <summary>
        /// A uint above int.MaxValue, such as 3000000000, makes Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        public static implicit operator DeviceSN(uint sn) { return new DeviceSN(Convert.ToInt32(sn)); }
        public static explicit operator DeviceSN(string sn) { return new DeviceSN(sn); }
        #endregion

        #region BinaryOp
        /// <summary>
        /// These comparisons go through ToString, so "007" never equals serial 7, whose text is
        /// "7".
        /// </summary>
        public static bool operator ==(DeviceSN a, string b) { return a.ToString() == b; }
        public static bool operator !=(DeviceSN a, string b) { return a.ToString() != b; }
        public static bool operator ==(string a, DeviceSN b) { return a == b.ToString(); }
        public static bool operator !=(string a, DeviceSN b) { return a != b.ToString(); }
        #endregion

        #region Object Method Override
        /// <summary>
        /// Another DeviceSN compares by value. Anything else goes to int.Equals, which is true only
        /// for a boxed int of the same value, so a string never matches here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is DeviceSN)
            {
                DeviceSN sn = (DeviceSN)obj;
                return this.sn.Equals(sn.sn);
            }
            else
                return sn.Equals(obj);
        }

        public override int GetHashCode() { return sn.GetHashCode(); }

        public override string ToString() { return string.Format("{0}", sn); }
        #endregion
    }
}

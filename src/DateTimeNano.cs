/*
 * Stores a point in time as a DateTime plus a separate nanosecond count, so times can be added,
 * compared, subtracted and printed below DateTime's 100 ns tick. Values from the converting
 * constructor or Now keep whole seconds in _DateTime and the sub-second part, 0 to 999,999,900, in
 * ms_us_ns. Values cast from DateTime keep everything in _DateTime and leave ms_us_ns at 0.
 * IsNanoTime tells these two forms apart, and many members branch on it. Comparisons and
 * AddNanoSeconds first split a plain value with the converting constructor, while conversions back
 * to DateTime fold the nanoseconds into ticks and drop anything under 100 ns.
 */
using System;
using System.Diagnostics;

namespace Common
{
    [Serializable]
    public struct DateTimeNano
    {
        #region 字段定义

        /// <summary>
        /// After the converting constructor this holds only whole seconds. After a cast from
        /// DateTime it holds the full tick value, including any fraction of a second.
        /// </summary>
        public DateTime _DateTime;
        /// <summary>
        /// Nanoseconds past _DateTime, kept apart so precision finer than a tick survives. Zero
        /// means plain form, so a result that lands exactly on a whole second after arithmetic also
        /// reads as plain.
        /// </summary>
        public uint ms_us_ns;

        public static DateTimeNano MinValue
        {
            get
            {
                // The nanosecond count of 1 makes this value report IsNanoTime as true. Converting
                // it to DateTime adds 1 / 100 = 0 ticks, so the DateTime is DateTime.MinValue
                // unchanged.
                return new DateTimeNano(DateTime.MinValue, (uint)1);
            }
        }

        public static DateTimeNano MaxValue
        {
            get
            {
                // Splits DateTime.MaxValue: its last 9,999,999 fractional ticks become 999,999,900
                // ns, and _DateTime keeps the final whole second.
                return new DateTimeNano(DateTime.MaxValue, true);
            }
        }

        public static DateTimeNano Now
        {
            get
            {
                // Whole seconds in _DateTime, the sub-second part in ms_us_ns.
                return new DateTimeNano(DateTime.Now, true);
            }
        }

        #endregion 字段定义

        #region 属性

        public int Year
        {
            get
            {
                return _DateTime.Year;
            }
        }
        public int Month
        {
            get
            {
                return _DateTime.Month;
            }
        }
        public int Day
        {
            get
            {
                return _DateTime.Day;
            }
        }
        public int Hour
        {
            get
            {
                return _DateTime.Hour;
            }
        }
        public int Minute
        {
            get
            {
                return _DateTime.Minute;
            }
        }
        public int Second
        {
            get
            {
                return _DateTime.Second;
            }
        }
        public int Millisecond
        {
            get
            {
                // Read from _DateTime alone. In split form that field holds whole seconds, so this
                // gives 0 and the milliseconds live in ms_us_ns; TimeOfDay below behaves the same
                // way.
                return _DateTime.Millisecond;
            }
        }
        public TimeSpan TimeOfDay
        {
            get
            {
                return _DateTime.TimeOfDay;
            }
        }
        /// <summary>
        /// 返回IsNanoTime
        /// </summary>
        public bool IsNanoTime
        {
            get
            {
                // Debug builds check that a value carrying nanoseconds has no milliseconds left in
                // _DateTime; ticks below a millisecond are not checked.
                if (this.ms_us_ns != 0)
                    Debug.Assert(_DateTime.Millisecond == 0);
                return this.ms_us_ns != 0;
            }
        }

        /// <summary>
        /// 时间是否有效（对于IsNanoTime情形，如果ms_us_ns为0则认为有效）
        /// </summary>
        public bool IsValidNano
        {
            get
            {
                // A plain value counts as valid. A split value counts as valid only when _DateTime
                // has no millisecond part.
                if (this.ms_us_ns != 0)
                {
                    if (_DateTime.Millisecond != 0)
                        return false;
                }
                return true;
            }
        }

        #endregion 属性

        #region 构造函数

        public DateTimeNano(DateTime dt)
        {
            _DateTime = dt;
            ms_us_ns = 0;
        }
        public DateTimeNano(DateTime dt, bool IsConvertToNano)
        {
            if (IsConvertToNano)
            {
                // dt.Ticks % 10,000,000 is the tick count past the last whole second, and one tick
                // is 100 ns. Example: a remainder of 1,234,567 ticks leaves _DateTime on the whole
                // second and sets ms_us_ns to 123,456,700.
                _DateTime = dt.AddTicks(-(dt.Ticks % 10000000));
                // The cast comes before the multiply, but the remainder is at most 9,999,999, so
                // the uint product stays at or below 999,999,900. A remainder of zero gives plain
                // form.
                ms_us_ns = (uint)(dt.Ticks % 10000000) * 100;
            }
            else
            {
                _DateTime = dt;
                ms_us_ns = 0;
            }
        }
        public DateTimeNano(DateTime dt, uint ns)
        {
            // Both parts are stored as given, with no splitting or range check. To get the split
            // form, the caller must pass a whole-second dt and keep ns below 1,000,000,000.
            _DateTime = dt;
            ms_us_ns = ns;
        }
        #endregion

        #region 相关方法(改变原有的API的方法)
        /// <summary>
        /// 返回带毫秒、微秒、纳秒部分的字符串(IsNanoTime)
        /// </summary>
        /// <returns></returns>
        public string ToNanoString()
        {
            // Cuts ms_us_ns into three-digit groups: 123,456,700 gives 123 ms, 456 us and 700 ns,
            // printed after _DateTime's default string as .123.456.700.
            long msTick = ms_us_ns / 1000000;
            long usTick = (long)Math.Truncate((double)ms_us_ns / 1000 % 1000);
            long nsTick = (long)Math.Truncate((double)ms_us_ns % 1000);
            return string.Format("{0}.{1}.{2}.{3}", _DateTime.ToString(), msTick.ToString("000"), usTick.ToString("000"), nsTick.ToString("000"));
        }
        public override string ToString()
        {
            if (IsNanoTime)
                return ToNanoString();
            else
                return _DateTime.ToString();
        }
        public string ToString(string format)
        {
            // Folds the nanoseconds back in as ticks, so the format sees the fraction down to 100
            // ns and the last two digits of ms_us_ns are lost. The two overloads below do the
            // same.
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).ToString(format);
            else
                return _DateTime.ToString(format);
        }
        public string ToString(IFormatProvider provider)
        {
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).ToString(provider);
            else
                return _DateTime.ToString(provider);
        }
        public string ToString(string format, IFormatProvider provider)
        {
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).ToString(format, provider);
            else
                return _DateTime.ToString(format, provider);
        }
        public DateTimeNano LocalTime()
        {
            // The offset is taken at the current moment, not at this value's own date, so a value
            // on the other side of a daylight-saving change gets today's offset. The offset's
            // ticks times 100 give the nanoseconds passed to AddNanoSeconds.
            TimeSpan ts = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            return this.AddNanoSeconds(ts.Ticks * 100);
        }
        public override bool Equals(object obj)
        {
            // A DateTime argument is compared with _DateTime only, ignoring ms_us_ns. Any other
            // argument goes to ValueType.Equals, which compares both fields.
            if (obj is DateTime)
            {
                DateTime dt = (DateTime)obj;
                return _DateTime.Equals(dt);
            }
            else
                return base.Equals(obj);
        }
        public bool Equals(DateTime dt)
        {
            return _DateTime.Equals(dt);
        }
        public bool Equals(DateTimeNano dt)
        {
            return base.Equals(dt);
        }
        /// <summary>
        /// Hashes both fields, so it agrees with Equals(DateTimeNano), not with ==.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// 改变原有的计算方式
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public DateTimeNano AddSeconds(double value)
        {
            if (IsNanoTime)
            {
                // The fraction of value becomes nanoseconds added to ms_us_ns, and any overflow
                // past one second is carried. Example: ms_us_ns 800,000,000 plus 1.5 gives dFract
                // 1,300,000,000, carry 1, totalSeconds 2 and 300,000,000 ns left.
                double dFract = ms_us_ns + (value - Math.Floor(value)) * 1e9;
                // Math.Floor keeps the fraction of a negative value nonnegative: -0.25 splits as
                // -1 plus 0.75.
                double dvalueFract = Math.Floor(dFract / 1e9);//秒部分      
                double totalSeconds = dvalueFract + Math.Floor(value);
                dFract -= dvalueFract * 1e9;
                // The double carries about 15 to 16 significant digits. Rounding to one decimal
                // and casting to uint drops the fraction, and a remainder of 0 makes the result
                // plain form.
                return new DateTimeNano(_DateTime.AddSeconds(totalSeconds), (uint)Math.Round(dFract, 1));
            }
            else
            {
                // A plain value passes the whole amount to DateTime.AddSeconds, and the result
                // keeps ms_us_ns at 0.
                return (DateTimeNano)_DateTime.AddSeconds(value);
            }
        }

        public DateTimeNano AddSecondsEx(decimal value)
        {
            if (IsNanoTime)
            {
                // Same steps as AddSeconds but in decimal, so the fraction of value is exact to
                // the nanosecond; only the whole-second total passes through double.
                decimal dFract = (decimal)ms_us_ns + (value - Math.Floor(value)) * 1000000000;
                decimal dvalueFract = Math.Floor(dFract / 1000000000);//秒部分      
                decimal totalSeconds = dvalueFract + Math.Floor(value);
                dFract -= dvalueFract * 1000000000;
                return new DateTimeNano(_DateTime.AddSeconds((double)totalSeconds), (uint)Math.Round(dFract, 1));
            }
            else
            {
                return (DateTimeNano)_DateTime.AddSeconds((double)value);
            }

        }
        public DateTime AddMinutes(double value)
        {
            // Returns a DateTime, not a DateTimeNano. The nanoseconds are folded into ticks first,
            // so anything under 100 ns is lost; AddHours, AddDays, Add and AddTicks below work the
            // same way.
            if (this.IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).AddMinutes(value);
            else
                return _DateTime.AddMinutes(value);
        }
        public DateTime AddHours(double value)
        {
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).AddHours(value);
            else
                return _DateTime.AddHours(value);
        }
        public DateTime AddDays(double value)
        {
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).AddDays(value);
            else
                return _DateTime.AddDays(value);
        }
        public DateTime Add(TimeSpan value)
        {
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).Add(value);
            else
                return _DateTime.Add(value);
        }
        public DateTime AddTicks(long value)
        {
            if (IsNanoTime)
                return _DateTime.AddTicks((long)(ms_us_ns / 100)).AddTicks(value);
            else
                return _DateTime.AddTicks(value);
        }

        /// <summary>
        /// 增加（减少）纳秒数
        /// </summary>
        /// <param name="nanoSecond"></param>
        /// <returns></returns>
        public DateTimeNano AddNanoSeconds(long nanoSecond)
        {
            //时间增加指定的纳秒

            ulong l_double = (ulong)Math.Abs(nanoSecond);
            // The amount is handled as an absolute value; Math.Abs throws OverflowException for
            // long.MinValue. Positive and negative amounts take separate paths so the nanosecond
            // part never goes below zero.
            if (nanoSecond >= 0)
            {
                if (IsNanoTime)
                {
                    // Whole seconds of the sum go to AddSeconds as an integer, which leaves
                    // ms_us_ns untouched; the remainder then overwrites it. Example: 700,000,000
                    // ns plus 500,000,000 gives sum 1,200,000,000, so one second is added and
                    // 200,000,000 ns remain.
                    ulong sum = l_double + this.ms_us_ns;
                    ulong int_part = sum / 1000000000;//时间部分
                    DateTimeNano dt = this.AddSeconds(int_part);
                    dt.ms_us_ns = (uint)(sum - int_part * 1000000000);
                    return dt;
                }
                else
                {
                    // The plain value is split first so its sub-second ticks join the sum instead
                    // of staying in _DateTime.
                    DateTimeNano dtHaveMiSel = new DateTimeNano(_DateTime, true);
                    ulong sum = l_double + dtHaveMiSel.ms_us_ns;
                    ulong int_part = sum / 1000000000;//时间部分
                    DateTimeNano dt = dtHaveMiSel.AddSeconds(int_part);
                    dt.ms_us_ns = (uint)(sum - int_part * 1000000000);
                    return dt;
                }
            }
            else
            {
                if (IsNanoTime)
                {
                    // decimal lets the difference go negative without ulong wrap-around.
                    decimal sum = (decimal)this.ms_us_ns - (decimal)l_double;
                    if (sum >= 0)
                    {
                        ulong l_sum = (ulong)sum;
                        ulong int_part = l_sum / 1000000000;
                        DateTimeNano dt = this.AddSeconds(int_part);
                        dt.ms_us_ns = (uint)(l_sum - int_part * 1000000000);
                        return dt;
                    }
                    else//sum<0
                    {
                        // Whole seconds are borrowed, rounding up. Example: 200,000,000 ns minus
                        // 1,500,000,000 gives sum -1,300,000,000, int_part 1, remainder
                        // 300,000,000 and decreaseInt 2; stepping back 2 s leaves 2,000,000,000 -
                        // 1,300,000,000 = 700,000,000 ns.
                        ulong int_part = (ulong)(-sum) / 1000000000;//减去的时间部分
                        ulong remainder = (ulong)(-sum) % 1000000000;
                        // With no remainder the borrow is exact and ms_us_ns ends at 0, which is
                        // plain form.
                        ulong decreaseInt = remainder > 0 ? int_part + 1 : int_part;
                        DateTimeNano dt = this.AddSeconds(-(double)decreaseInt);
                        dt.ms_us_ns = (uint)(decreaseInt * 1000000000 - (ulong)(-sum));
                        return dt;
                    }
                }
                else
                {
                    // Same as the split branch above, once the plain value has been split.
                    DateTimeNano dtHaveMiSel = new DateTimeNano(_DateTime, true);
                    decimal sum = (decimal)dtHaveMiSel.ms_us_ns - (decimal)l_double;
                    if (sum >= 0)
                    {
                        ulong l_sum = (ulong)sum;
                        ulong int_part = l_sum / 1000000000;
                        DateTimeNano dt = dtHaveMiSel.AddSeconds(int_part);
                        dt.ms_us_ns = (uint)(l_sum - int_part * 1000000000);
                        return dt;
                    }
                    else//sum<0
                    {
                        ulong int_part = (ulong)(-sum) / 1000000000;//减去的时间部分
                        ulong remainder = (ulong)(-sum) % 1000000000;
                        ulong decreaseInt = remainder > 0 ? int_part + 1 : int_part;
                        DateTimeNano dt = dtHaveMiSel.AddSeconds(-(double)decreaseInt);
                        dt.ms_us_ns = (uint)(decreaseInt * 1000000000 - (ulong)(-sum));
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Nanoseconds since midnight of _DateTime's date. In split form the double sum is exact,
        /// because a day holds under 2^53 ns. In plain form the cast applies to TotalSeconds before
        /// the multiply, so a fraction in _DateTime is dropped: 10:00:00.750 gives
        /// 36,000,000,000,000. The operators call this only on split values.
        /// </summary>
        public ulong DayNanoSeconds
        {
            get
            {
                //一天中所经过的纳秒数
                if (IsNanoTime)
                    return (ulong)(_DateTime.TimeOfDay.TotalSeconds * (double)1E9 + ms_us_ns);
                else
                    return (ulong)_DateTime.TimeOfDay.TotalSeconds * 1000000000;
            }
        }
        #endregion
        #region 运算符(非纳秒旧时间需用到精准计算向新时间的转变使用。
        //强制转换类型:
        public static implicit operator DateTime(DateTimeNano mdt) => mdt._DateTime.AddTicks((long)(mdt.ms_us_ns / 100));

        /// <summary>
        /// The plain form: full ticks stay in _DateTime and ms_us_ns is 0. The reverse cast adds
        /// ms_us_ns / 100 ticks back.
        /// </summary>
        public static implicit operator DateTimeNano(DateTime dt) => new DateTimeNano() { _DateTime = dt, ms_us_ns = 0 };
        //大小比较:
        public static bool operator >(DateTimeNano dateTimeNano1, DateTimeNano dateTimeNano2)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano1.IsNanoTime)
                dateTimeNano1 = new DateTimeNano(dateTimeNano1._DateTime, true);
            if (!dateTimeNano2.IsNanoTime)
                dateTimeNano2 = new DateTimeNano(dateTimeNano2._DateTime, true);
            // When both sides hold whole seconds, equal ticks mean the same second, so the
            // nanoseconds decide through DayNanoSeconds. Otherwise the seconds alone decide,
            // because ms_us_ns stays below one second. The five operators below follow the same
            // steps.
            if (dateTimeNano1._DateTime.Ticks == dateTimeNano2._DateTime.Ticks)
            {
                return dateTimeNano1.DayNanoSeconds > dateTimeNano2.DayNanoSeconds;
            }
            else
            {
                return dateTimeNano1._DateTime > dateTimeNano2._DateTime;
            }
        }
        public static bool operator <(DateTimeNano dateTimeNano1, DateTimeNano dateTimeNano2)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano1.IsNanoTime)
                dateTimeNano1 = new DateTimeNano(dateTimeNano1._DateTime, true);
            if (!dateTimeNano2.IsNanoTime)
                dateTimeNano2 = new DateTimeNano(dateTimeNano2._DateTime, true);
            if (dateTimeNano1._DateTime.Ticks == dateTimeNano2._DateTime.Ticks)
            {
                return dateTimeNano1.DayNanoSeconds < dateTimeNano2.DayNanoSeconds;
            }
            else
            {
                return dateTimeNano1._DateTime < dateTimeNano2._DateTime;
            }
        }
        public static bool operator <=(DateTimeNano dateTimeNano1, DateTimeNano dateTimeNano2)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano1.IsNanoTime)
                dateTimeNano1 = new DateTimeNano(dateTimeNano1._DateTime, true);
            if (!dateTimeNano2.IsNanoTime)
                dateTimeNano2 = new DateTimeNano(dateTimeNano2._DateTime, true);
            if (dateTimeNano1._DateTime.Ticks == dateTimeNano2._DateTime.Ticks)
            {
                return dateTimeNano1.DayNanoSeconds <= dateTimeNano2.DayNanoSeconds;
            }
            else
            {
                return dateTimeNano1._DateTime <= dateTimeNano2._DateTime;
            }
        }
        public static bool operator >=(DateTimeNano dateTimeNano1, DateTimeNano dateTimeNano2)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano1.IsNanoTime)
                dateTimeNano1 = new DateTimeNano(dateTimeNano1._DateTime, true);
            if (!dateTimeNano2.IsNanoTime)
                dateTimeNano2 = new DateTimeNano(dateTimeNano2._DateTime, true);
            if (dateTimeNano1._DateTime.Ticks == dateTimeNano2._DateTime.Ticks)
            {
                return dateTimeNano1.DayNanoSeconds >= dateTimeNano2.DayNanoSeconds;
            }
            else
            {
                return dateTimeNano1._DateTime >= dateTimeNano2._DateTime;
            }
        }
        /// <summary>
        /// This compares instants, so a plain value and its split form are == even though Equals
        /// returns false for them.
        /// </summary>
        public static bool operator ==(DateTimeNano dateTimeNano1, DateTimeNano dateTimeNano2)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano1.IsNanoTime)
                dateTimeNano1 = new DateTimeNano(dateTimeNano1._DateTime, true);
            if (!dateTimeNano2.IsNanoTime)
                dateTimeNano2 = new DateTimeNano(dateTimeNano2._DateTime, true);
            if (dateTimeNano1._DateTime.Ticks == dateTimeNano2._DateTime.Ticks)
            {
                return dateTimeNano1.DayNanoSeconds == dateTimeNano2.DayNanoSeconds;
            }
            else
            {
                return dateTimeNano1._DateTime == dateTimeNano2._DateTime;
            }
        }
        public static bool operator !=(DateTimeNano dateTimeNano1, DateTimeNano dateTimeNano2)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano1.IsNanoTime)
                dateTimeNano1 = new DateTimeNano(dateTimeNano1._DateTime, true);
            if (!dateTimeNano2.IsNanoTime)
                dateTimeNano2 = new DateTimeNano(dateTimeNano2._DateTime, true);
            if (dateTimeNano1._DateTime.Ticks == dateTimeNano2._DateTime.Ticks)
            {
                return dateTimeNano1.DayNanoSeconds != dateTimeNano2.DayNanoSeconds;
            }
            else
            {
                return dateTimeNano1._DateTime != dateTimeNano2._DateTime;
            }
        }

        public static bool operator >(DateTimeNano dateTimeNano, DateTime dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            // After conversion, IsNanoTime is false only when the value had no fraction of a
            // second, and then _DateTime alone is the instant. Otherwise the nanoseconds are
            // folded back into ticks and compared at 100 ns resolution, so a split value 50 ns
            // past a second equals that whole second. The five operators below do the same.
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano._DateTime.AddTicks((long)(dateTimeNano.ms_us_ns / 100)) > dateTime;
            }
            else
            {
                return dateTimeNano._DateTime > dateTime;
            }
        }
        public static bool operator >=(DateTimeNano dateTimeNano, DateTime dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano._DateTime.AddTicks((long)(dateTimeNano.ms_us_ns / 100)) >= dateTime;
            }
            else
            {
                return dateTimeNano._DateTime >= dateTime;
            }
        }
        public static bool operator <(DateTimeNano dateTimeNano, DateTime dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano._DateTime.AddTicks((long)(dateTimeNano.ms_us_ns / 100)) < dateTime;
            }
            else
            {
                return dateTimeNano._DateTime < dateTime;
            }
        }
        public static bool operator <=(DateTimeNano dateTimeNano, DateTime dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano._DateTime.AddTicks((long)(dateTimeNano.ms_us_ns / 100)) <= dateTime;
            }
            else
            {
                return dateTimeNano._DateTime <= dateTime;
            }
        }
        public static bool operator ==(DateTimeNano dateTimeNano, DateTime dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano._DateTime.AddTicks((long)(dateTimeNano.ms_us_ns / 100)) == dateTime;
            }
            else
            {
                return dateTimeNano._DateTime == dateTime;
            }
        }
        public static bool operator !=(DateTimeNano dateTimeNano, DateTime dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano._DateTime.AddTicks((long)(dateTimeNano.ms_us_ns / 100)) != dateTime;
            }
            else
            {
                return dateTimeNano._DateTime != dateTime;
            }
        }

        /// <summary>
        /// +操作其第二个参数必须是TimeSpan类型，返回值为时间块
        /// </summary>
        /// <param name="dateTimeNano"></param>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static DateTimeNano operator +(DateTimeNano dateTimeNano, TimeSpan dateTime)
        {
            //如果不精确的时间之间比较，都要将其转为精确时间
            if (!dateTimeNano.IsNanoTime)
                dateTimeNano = new DateTimeNano(dateTimeNano._DateTime, true);
            // TotalMilliseconds times 1e6 gives nanoseconds, so a 1.5 ms span adds 1,500,000 ns;
            // the product passes through double.
            if (dateTimeNano.IsNanoTime)
            {
                return dateTimeNano.AddNanoSeconds((long)(dateTime.TotalMilliseconds * 1E+6));
            }
            else
            {
                // Reached only when the value has no fraction of a second; DateTime.Add takes the
                // span directly and the result is split again.
                return new DateTimeNano(dateTimeNano._DateTime.Add(dateTime), true);
            }
        }
        #endregion

        #region 计算时间差
        /// <summary>
        /// 两个时间相减，得到差值(单位：s)
        /// dtn_end晚于dtn_start时结果为正，反之为负
        /// </summary>
        /// <param name="dtn_start">start</param>
        /// <param name="dtn_end">end</param>
        /// <returns>时间差(单位：s)</returns>
        public static double SubTimeNano(DateTimeNano dtn_start, DateTimeNano dtn_end)
        {
            // With both values split, the gap is the day difference plus each side's
            // DayNanoSeconds, computed as later minus earlier and then negated when start is the
            // later one.
            if (dtn_start.IsNanoTime && dtn_end.IsNanoTime)
            {
                if(dtn_start>dtn_end)
                {
                    double dSub = 0;
                    TimeSpan sub = dtn_start._DateTime.Date - dtn_end._DateTime.Date;
                    dSub = dtn_start.DayNanoSeconds + sub.TotalSeconds * 1E+9 - dtn_end.DayNanoSeconds;
                    dSub /= 1E+9;
                    return -dSub;
                }
                else
                {
                    double dSub = 0;
                    TimeSpan sub = dtn_end._DateTime.Date - dtn_start._DateTime.Date;
                    // Example: start on day D at 23:59:59 plus 900,000,000 ns, end on D+1 at
                    // 00:00:00 plus 100,000,000 ns. Then sub is 86,400 s and dSub = 100,000,000 +
                    // 86,400,000,000,000 - 86,399,900,000,000 = 200,000,000, returned as 0.2 s.
                    dSub = dtn_end.DayNanoSeconds + sub.TotalSeconds * 1E+9 - dtn_start.DayNanoSeconds;
                    dSub /= 1E+9;
                    return dSub;
                }
            }
            else if (!dtn_start.IsNanoTime && !dtn_end.IsNanoTime)
                return (dtn_end._DateTime - dtn_start._DateTime).TotalSeconds;
            else
            {
                // Mixed forms: the DateTime difference covers whatever each _DateTime holds, and
                // the nanosecond difference adds the rest, with the plain side contributing 0.
                double dSub = (double)dtn_end.ms_us_ns - (double)dtn_start.ms_us_ns;
                return (dtn_end._DateTime - dtn_start._DateTime).TotalSeconds + dSub * 1 / 1e9;
            }
        }
        #endregion
    }
}

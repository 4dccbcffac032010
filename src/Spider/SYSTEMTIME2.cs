/*
 * Holds a timestamp as eight 32-bit fields with microsecond precision and converts it to DateTime,
 * with no setter.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    public struct SYSTEMTIME2
    {
        public UInt32 wYear;
        public UInt32 wMonth;
        public UInt32 wDayOfWeek;
        public UInt32 wDay;

        public UInt32 wHour;
        public UInt32 wMinute;
        public UInt32 wSecond;        //seconds
        public UInt32 wMicroseconds;  //microseconds

        /// <summary>
        /// Eight UInt32 fields, so 32 bytes.
        /// </summary>
        public int Size
        {
            get { return System.Runtime.InteropServices.Marshal.SizeOf(this); }
        }

        public DateTime DateTime
        {
            get
            {
                // wDayOfWeek is ignored here, and out-of-range fields throw.
                DateTime dFHL = new DateTime((int)wYear,(int)wMonth,(int)wDay, (int)wHour, (int)wMinute, (int)wSecond);
                if (wMicroseconds != 0)
                {
                    // For example, 1500 microseconds add 15000 ticks, which is 1.5 ms.
                    dFHL = dFHL.AddTicks(wMicroseconds * 10);//100奈秒为1Tick，微秒为百万分之一秒,百奈秒为10百万分之一秒,故乘10
                }
                return dFHL;
            }
        }
    }
}

/*
 * Holds a date and time as eight 16-bit fields and converts it to and from DateTime.
 */
using System;

namespace Common.Spider
{
    public struct SYSTEMTIME
    {
        public UInt16 wYear;
        public UInt16 wMonth;
        public UInt16 wDayOfWeek;
        public UInt16 wDay;

        public UInt16 wHour;
        public UInt16 wMinute;
        public UInt16 wSecond;
        public UInt16 wMilliseconds;

        public DateTime DateTime
        {
            get
            {
                // wDayOfWeek is not read here. Invalid fields make DateTime throw
                // ArgumentOutOfRangeException, for example a default struct with month 0.
                return new DateTime(wYear, wMonth, wDay, wHour, wMinute, wSecond, wMilliseconds);
            }
            set
            {
                this.wYear = (ushort)value.Year;
                this.wMonth= (ushort)value.Month;
                // Taken from the DayOfWeek enum, where Sunday is 0.
                this.wDayOfWeek = (ushort)value.DayOfWeek;
                this.wDay = (ushort)value.Day;

                this.wHour= (ushort)value.Hour;
                this.wMinute= (ushort)value.Minute;
                this.wSecond= (ushort)value.Second;
                this.wMilliseconds = (ushort)value.Millisecond;
            }
        }
    }
}

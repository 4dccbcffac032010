/*
 * Maps sample-rate codes 0 to 53 to display labels, filled once by the static constructor before
 * first use.
 */
using System.Collections.Generic;

namespace Common
{
    public static class GRSCSASampleRate
    {
        /// <summary>
        /// SortedDictionary enumerates in ascending code order, which here runs from the highest
        /// rate down to the lowest.
        /// </summary>
        public static readonly SortedDictionary<uint, string> SampleRateDict;
        static GRSCSASampleRate()
        {
            SampleRateDict = new SortedDictionary<uint, string>();
            // Every three codes halve the rate: code 0 is 102.4K, code 3 is 51.2K and code 6 is
            // 25.6K.
            SampleRateDict.Add(0, "102.4K");
            SampleRateDict.Add(1, "81.92K");
            SampleRateDict.Add(2, "64K");
            SampleRateDict.Add(3, "51.2K");
            SampleRateDict.Add(4, "40.96K");
            SampleRateDict.Add(5, "32K");
            SampleRateDict.Add(6, "25.6K");
            SampleRateDict.Add(7, "20.48K");
            SampleRateDict.Add(8, "16K");
            SampleRateDict.Add(9, "12.8K");
            SampleRateDict.Add(10, "10.24K");
            SampleRateDict.Add(11, "8K");
            SampleRateDict.Add(12, "6.4K");
            SampleRateDict.Add(13, "5.12K");
            SampleRateDict.Add(14, "4K");
            SampleRateDict.Add(15, "3.2K");
            SampleRateDict.Add(16, "2.56K");
            SampleRateDict.Add(17, "2K");
            SampleRateDict.Add(18, "1.6K");
            SampleRateDict.Add(19, "1.28K");
            SampleRateDict.Add(20, "1K");
            // From here on the labels drop the K suffix and write the number in full.
            SampleRateDict.Add(21, "800");
            SampleRateDict.Add(22, "640");
            SampleRateDict.Add(23, "500");
            SampleRateDict.Add(24, "400");
            SampleRateDict.Add(25, "320");
            SampleRateDict.Add(26, "250");
            SampleRateDict.Add(27, "200");
            SampleRateDict.Add(28, "160");
            SampleRateDict.Add(29, "125");
            SampleRateDict.Add(30, "100");
            SampleRateDict.Add(31, "80");
            SampleRateDict.Add(32, "62.5");
            SampleRateDict.Add(33, "50");
            SampleRateDict.Add(34, "40");
            SampleRateDict.Add(35, "31.25");
            SampleRateDict.Add(36, "25");
            SampleRateDict.Add(37, "20");
            SampleRateDict.Add(38, "15.625");
            SampleRateDict.Add(39, "12.5");
            SampleRateDict.Add(40, "10");
            SampleRateDict.Add(41, "7.8125");
            SampleRateDict.Add(42, "6.25");
            SampleRateDict.Add(43, "5");
            SampleRateDict.Add(44, "3.90625");
            SampleRateDict.Add(45, "3.125");
            SampleRateDict.Add(46, "2.5");
            SampleRateDict.Add(47, "1.953125");
            SampleRateDict.Add(48, "1.5625");
            SampleRateDict.Add(49, "1.25");
            SampleRateDict.Add(50, "0.9765625");
            SampleRateDict.Add(51, "0.78125");
            SampleRateDict.Add(52, "0.625");
            // Codes above 53 are absent, and the indexer throws KeyNotFoundException for them, so
            // TryGetValue suits codes that may be out of range. A repeated key in Add would throw
            // inside the static constructor and surface as TypeInitializationException.
            SampleRateDict.Add(53, "0.48828125");
        }
    }
}

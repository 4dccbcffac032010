/*
 * Pairs a display string with the exact double it stands for.
 */
namespace Common.Spider
{
    public class SweepTimeWrap
    {
        public SweepTimeWrap() { }

        public string DisplayValue { get; set; }
        public double ExactValue { get; set; }
    }
}

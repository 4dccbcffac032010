/*
 * Hardware model codes with explicit values, declared out of numeric order. The codes have gaps:
 * 17, 20 to 24, 26, and 50 to 99. Unknown is -1, so the default 0 names no member. Sort or
 * range-check by value, never by declaration order; for example Spider102 is 34 but is declared
 * between 19 and 25.
 */
namespace Common.Spider
{
    public enum SpiderDeviceType
    {
        Unknown = -1,
        Spider80 = 1,
        Spider81 = 2,
        Spider81B = 3,
        Spider81C = 4,
        KD27 = 5,
        SpiderDAQ = 6,
        SpiderHUB = 7,
        Spider80X = 8,
        SpiderNAS = 9,
        SpiderH = 10,
        CoCo80X = 11,
        SpiderM = 12,
        Spider20 = 15,
        Spider20E = 16,
        Spider80Xi = 18,
        SpiderNASi = 19,
        Spider102 = 34,
        Spider200 = 25,
        Spider80SG = 13,
        Spider80SGi = 27,
        Spider80Ti = 28,
        Spider80M = 29,
        Spider80Hi = 30,
        Spider101 = 31,
        Spider80Ci = 32,
        Spider80Gi = 33,
        Spider20i = 35,
        Spider101i = 36,
        Spider20H = 37,
        Spider20HE = 38,
        Spider80T = 39,
        Spider80XV2 = 40,
        Spider80SGV2 = 41,
        Spider20Hi = 42,
        Spider80GiV2 = 43,
        ServoM = 44,
        Spider80N = 45,
        Spider103 = 46,
        RubyWS = 47,
        RubyUSB = 48,
        VL2012A = 49,
        CEC3000 = 14,
        SpiderDTU = 100,
    }
}

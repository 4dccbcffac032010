/*
 * File kinds numbered 0 to 11. Null (0) is the default and is distinct from Other (1).
 */
namespace Common.Spider
{
    public enum Spider101_SD_FileType
    {
        Null = 0,
        Other = 1,
        Calib_dat = 2,
        PID_dat = 3,
        EDC_Version = 4,
        EDC_bin = 5,
        Test = 6,
        Record = 7,
        Vali_dat = 8,
        PIDDate_dat = 9,
        THLogicParams = 10,
        Chamber_dat = 11,
    };
}

/*
 * Directory kinds; Other is 0 and so is the default.
 */
namespace Common.Spider
{
    public enum Spider101_SD_DirType
    {
        Other = 0,
        Root0 = 1,
        Root = 2,
        Test = 3,
        Record = 4,
    };
}

/*
 * Record kinds with explicit codes 0 to 10, HEADER at 0 and ALARM at 10.
 */
namespace Common
{
    public enum VDCTYPE : int
    {
        HEADER = 0,
        FACTORY = 1,
        MACHINE = 2,
        VPOINT = 3,
        ENTRY = 4,
        TACHO = 5,
        SENSOR = 6,
        ENTRYDETAIL = 7,
        PARAMSET = 8,
        KEYPADENTRY = 9,
        ALARM = 10
    }
}

/*
 * Input modes with explicit codes 0 to 4; IEPE is 4.
 */
namespace Common
{
    public enum VDCSensorInputMode : int
    {
        AC_Differential = 0,
        DC_Differential = 1,
        AC_SingleEnd = 2,
        DC_SingleEnd = 3,
        IEPE = 4
    }
}

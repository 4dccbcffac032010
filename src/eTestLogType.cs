/*
 * Test log entry kinds with explicit values 0 to 6, with UnDefine first.
 */
namespace Common
{
    public enum eTestLogType
    {
        UnDefine=0,
        Record=1,
        Save=2,
        Status=3,
        Error=4,
        User=5,
        Normal=6
    }
}

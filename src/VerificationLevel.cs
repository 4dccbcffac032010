/*
 * Levels A, B and C are coded 0, 1 and 2.
 */
namespace Common
{
    public enum VerificationLevel : int
    {
        A,
        B,
        C
    }
}

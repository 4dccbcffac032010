/*
 * Explicit codes: None is 0, Normal 1 and Keyphasor 2.
 */
namespace Common
{
    public enum VDCTachoType : int
    {
        None = 0,
        Normal = 1,
        Keyphasor = 2
    }
}

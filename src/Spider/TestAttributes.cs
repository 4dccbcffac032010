/*
 * One bit per attribute, from 0x0001 to 0x0040. Combine with |, as in Pinned | Locked = 3; zero
 * means none set.
 */
using System;
namespace Common.Spider
{
    [Flags]
    public enum TestAttributes
    {
        Pinned = 0x0001,
        Locked = 0x0002,
        ShockPulseTemporaryInversed = 0x0004,
        Hidden = 0x0008,
        HydraulicShaker = 0x0010,
        IsVCSTestFromTHVOrViceVersa = 0x0020,
        HarmonicsSuppression = 0x0040,
    }
}

/*
 * Random is 0 and is the default; SOR and SOS follow as 1 and 2.
 */
namespace Common
{
    public enum ProfileEntryType
    {
        Random = 0,
        SOR,
        SOS,
    }
}

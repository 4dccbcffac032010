/*
 * TestNumber and TestSequence carry the explicit fixed values 0 and 1.
 */
namespace Common
{
    public enum PAGlobalParameterType
    {
        TestNumber = 0,
        TestSequence = 1,
    };
}

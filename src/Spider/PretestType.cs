/*
 * Int constants 10 and 11, usable as switch case labels.
 */
namespace Common.Spider
{
    public static class PretestType
    {
        
        public const int Type10 = 10;
        
        public const int Type11 = 11;
    }
}

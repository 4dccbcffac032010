/*
 * Wraps a dictionary that maps a string key to a list of string lists.
 */
using System.Collections.Generic;

namespace Common.Spider
{
    [System.Serializable]
    public struct CustomizeRangesKeyPairs
    {
        public Dictionary<string, List<List<string>>> CustomizeRanges;
    }
}

/*
 * Resolves a type by name through Type.GetType, which returns null when no type matches.
 */
using System;

namespace Common
{
    public static class TypeHelper
    {
        public static Type GetType(string typeName)
        {
            return Type.GetType(typeName);
        }
    }
}

/*
 * Maps values of T to display names and back through two parallel arrays filled by init, with an
 * optional NameAdapter dictionary whose entries override names. init copies the pairs and then
 * applies any adapter already set, so the adapter must be assigned before init for its names to
 * land in the arrays; Find and FindEx also check it again on every call. Lookups search linearly
 * and take the first match, and the Ex forms also report whether anything was found.
 * ESM_DatabasePlatforms fills the arrays with database platform types and their labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public class EnumString<T>
    {
        public T[] Values { get => values; }
        /// <summary>
        /// values and names are parallel, so index i of one pairs with index i of the other; both
        /// stay null until init runs, and before that the array searches find nothing because count
        /// is 0.
        /// </summary>
        protected T[] values = null;
        public string[] Names { get => names; }
        protected string[] names = null;

        /// <summary>
        /// Copies the first size entries of each array, so both inputs must hold at least size
        /// items or indexing throws. Each adapter key found in values then replaces that slot's
        /// name; keys not in values are ignored here but still used by Find. Calling init again
        /// replaces both arrays.
        /// </summary>
        public void init(int size, T[] enumValues, string[] enumNames)
        {
            count = size;
            values = new T[size];
            names = new string[size];
            for (int index = 0; index < size; index++)
            {
                values[index] = enumValues[index];
                names[index] = enumNames[index];
            }

            if (this.NameAdapter != null)
            {
                foreach (var kp in this.NameAdapter)
                {
                    int index = Array.IndexOf<T>(values, kp.Key);
                    if (index > -1)
                    {
                        names[index] = kp.Value;
                    }
                }
            }
        }

        public void init(T[] enumValues, string[] enumNames)
        {
            init(enumValues.Length, enumValues, enumNames);
        }

        /// <summary>
        /// 值转字符
        /// </summary>
        public string Find(T val)
        {
            // The first index whose value Equals val supplies the name, or the empty string if
            // none matches.
            string name = string.Empty;
            for (int index = 0; index < count; index++)
            {
                if (values[index].Equals(val))
                {
                    name = names[index];
                    break;
                }
            }
            // With SkipCheckNameAdapterIfFound false, an adapter entry for val always wins over
            // the array name; with it true, the adapter is used only when the array gave an empty
            // name. Example: names holds "MySQL" and the adapter maps that value to "My", so the
            // result is "My" unless the flag is set.
            if (NameAdapter != null && NameAdapter.ContainsKey(val) && (!this.SkipCheckNameAdapterIfFound || string.IsNullOrEmpty(name)))
            {
                name = NameAdapter[val];
            }
            return name;
        }

        public Tuple<string, bool> FindEx(T val) {
            string name = string.Empty;
            for (int index = 0; index < count; index++)
            {
                if (values[index].Equals(val))
                {
                    name = names[index];
                    break;
                }
            }
            if (NameAdapter != null && NameAdapter.ContainsKey(val) && (!this.SkipCheckNameAdapterIfFound || string.IsNullOrEmpty(name)))
            {
                name = NameAdapter[val];
            }
            // Found means a non-empty name, so a value whose name is empty reports false even
            // though it matched.
            return new Tuple<string, bool>(name, !(string.IsNullOrEmpty(name)));
        }

        /// <summary>
        /// 字符转值
        /// </summary>
        public T Find(string name)
        {
            // On no match this returns default(T), which cannot be told apart from a real entry
            // equal to default; FindEx returns a found flag as well.
            T val = default(T);
           
            bool isFound = false;
            if (!string.IsNullOrEmpty(name))
            {
                for (int index = 0; index < count; index++)
                {
                    // CompareTo uses a culture-sensitive comparison in the current culture, not
                    // ordinal equality.
                    if (name.CompareTo(names[index]) == 0)
                    {
                        val = values[index];
                        isFound = true;
                        break;
                    }
                }
            }
            
            if (NameAdapter != null && NameAdapter.ContainsValue(name) && (!this.SkipCheckNameAdapterIfFound || !isFound))
            {
                // Takes the first adapter entry in the dictionary's enumeration order whose value
                // equals name, so duplicate adapter names resolve to whichever entry comes first.
                val = NameAdapter.First(kp=>kp.Value == name).Key;
            }
            return val;
        }

        public Tuple<T, bool> FindEx(string name)
        {
            T val = default(T);
            bool isFound = false;
            if (!string.IsNullOrEmpty(name))
            {
                for (int index = 0; index < count; index++)
                {
                    if (name.CompareTo(names[index]) == 0)
                    {
                        val = values[index];
                        isFound = true;
                        break;
                    }
                }
            }
            if (NameAdapter != null && NameAdapter.ContainsValue(name) && (!this.SkipCheckNameAdapterIfFound || !isFound))
            {
                val = NameAdapter.First(kp => kp.Value == name).Key;
                isFound = true;
            }
            return new Tuple<T, bool>(val, isFound);
        }

        /// <summary>
        /// Searches the names array only, not the adapter, and returns EnumString_ followed by the
        /// matched value's ToString, or the empty string when no name matches.
        /// </summary>
        public string GetUIString(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                for (int index = 0; index < count; index++)
                {
                    if (name.CompareTo(names[index]) == 0)
                    {
                        return "EnumString_" + values[index].ToString();
                    }
                }
            }
            return string.Empty;
        }
        public string GetUIString(T val)
        {
            for (int index = 0; index < count; index++)
            {
                if (values[index].Equals(val))
                {
                    return "EnumString_" + values[index].ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts the runtime type name of val, giving EnumString_&lt;type name&gt;_&lt;value
        /// text&gt;, so equal value texts from different types yield different keys.
        /// </summary>
        public string GetUIStringEx(T val)
        {
            for (int index = 0; index < count; index++)
            {
                if (values[index].Equals(val))
                {
                    return "EnumString_" + val.GetType().Name + "_" + values[index].ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The getter is protected, so outside code can set the adapter but not read it back.
        /// </summary>
        public Dictionary<T, string> NameAdapter  { protected get; set; } = null;
        public bool SkipCheckNameAdapterIfFound { get; set; } = false;
        /// <summary>
        /// Number of pairs copied by init; every loop uses it instead of the array lengths.
        /// </summary>
        protected int count = 0;
    }


    public class ESM_DatabasePlatforms : EnumString<DatabasePlatformType>
    {
        /// <summary>
        /// Index order must match arrString, because init pairs entry i of each. For example,
        /// Find(DatabasePlatformType.SQLServerCe) returns "SQL Server Compact Edition".
        /// </summary>
        private static readonly DatabasePlatformType[] arrValue = new DatabasePlatformType[] { DatabasePlatformType.Unconnected, DatabasePlatformType.MySQL, DatabasePlatformType.Firebird, DatabasePlatformType.SQLServer2005, DatabasePlatformType.SQLServerCe, DatabasePlatformType.SQLServer2008, DatabasePlatformType.SQLServer2012, DatabasePlatformType.SQLServer2014, DatabasePlatformType.SQLServer2016, DatabasePlatformType.SQLServer2017, DatabasePlatformType.SQLServer2019 };

        public static readonly string[] arrString = new string[] { "No Connection", "MySQL", "Firebird", "SQL Server 2005", "SQL Server Compact Edition", "SQL Server 2008", "SQL Server 2012", "SQL Server 2014", "SQL Server 2016", "SQL Server 2017", "SQL Server 2019" };

        public ESM_DatabasePlatforms()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }
}

/*
 * Holds a two-way map between each member of an enum type and a display string, starting from the
 * member names. Setters replace the strings by position or one member at a time, and MapName and
 * MapValue look up either direction by scanning the keys.
 */
using System;
using System.Collections.Generic;

namespace Common
{
	public class MappableEnum<T>:IMappable<T> 
	{
		private readonly System.Type typeEnum;
		readonly Dictionary<T, string> map;

		public MappableEnum()
		{
			typeEnum = typeof (T);
			if (!typeEnum.IsEnum)
			{
				throw new Exception("Generics only accept enum.");
			}

			map = new Dictionary<T, string>();
			SetMapping(Enum.GetNames(typeEnum));
		}

		/// <summary> 寫入所有 Enum 對應的字串 </summary>
		public void SetMapping(string[] _names)
		{
			T[] values = Enum.GetValues(typeEnum) as T[];
			string[] names = Enum.GetNames(typeEnum);
            
            if(_names!=null)
                Array.Copy(_names, names, Math.Min(_names.Length, names.Length));

			map.Clear();
			int i = 0;
                foreach (T value in values)
                {
                    // GetValues and GetNames list members in the same order, so index i pairs each
                    // member with its string.
                    map[value] = names[i++];
                }
		}

		/// <summary> 設定某一個 Enum 對應的字串 </summary>
		public void SetMapping(T value, string name)
		{
			// A null or empty string leaves the existing mapping unchanged.
			if (!string.IsNullOrEmpty(name))
			{
				map[value] = name;
			}
		}

		public void SetMapping(T[] values, string[] names)
		{
            if (values != null && names!=null)
			for (int i = Math.Min(values.Length, names.Length), j = 0; j < i; j++)
			{
				this.SetMapping(values[j], names[j]);
			}
		}

		// retrieve enum members
		public T[] Values
		{
			get
			{
				var v = new T[map.Count];
				map.Keys.CopyTo(v, 0);
				return v;
			}
		}

        public string[] Names
		{
			get
			{
                string[] v = new string[map.Count];
				map.Values.CopyTo(v, 0);
				return v;
			}
		}

		public string MapName(T _value)
		{
			string s = null;
			foreach (T k in map.Keys)
			{
				if (k.Equals(_value))
				{
					s = map[k];
					break;
				}
			}
			return s;
		}

		public T MapValue(string _name)
		{
            if (_name != null)
			foreach (T k in map.Keys)
			{
				string s = map[k];
				if (s.CompareTo(_name) == 0)
				{
					return k;
				}
			}
			// Also reached when _name is null; if several members share a string, whichever
			// matching key enumerates first is returned.
			throw new Exception("Name not found.");
		}
	}
}

/*
 * Stores test configurations, each a typed set of named values, in a list that holds at most one
 * public and one non-public entry per type. A lookup by type alone prefers the public entry and
 * falls back to a non-public one. SetConfig replaces the entry with the same type and visibility
 * instead of adding a second one. Each WFETestConfig keeps its values in a string-keyed dictionary
 * and returns them untyped or cast to a requested type. It can be deep-copied by a binary
 * serialization round trip.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class WFEReScaleSegmentConfig
    {
        /// <summary>
        /// Static fields: every reader and writer in the process shares these values, which start
        /// at 1.0 and 0.0.
        /// </summary>
        public static double reScaleFactor = 1.0;
        public static double applyWindowX = 0.0;
        public static double applyWindowY = 0.0;

    }

    [Serializable]
    public class WFETestConfigCollection : List<IWFETestConfig>
    {
        /// <summary>
        /// Scans the whole list. A public match ends the search at once, while a non-public match
        /// is kept only if nothing was found before it. With [non-public A, non-public B, public C]
        /// of one type the result is C; with only A and B it is A; with no match it is null.
        /// </summary>
        public IWFETestConfig GetConfig(WFETestConfigType type)
        {
            IWFETestConfig configRst = null;
            foreach (IWFETestConfig config in this)
            {
                if (config.Type == type)
                {
                    if (config.IsPublic)
                    {
                        configRst = config;
                        break;
                    }
                    else
                    {
                        if (configRst == null)
                            configRst = config;

                    }

                }
            }
            return configRst;
        }

        /// <summary>
        /// Returns the first entry whose type and visibility both match, or null. SetConfig relies
        /// on this to find the single entry it replaces.
        /// </summary>
        public IWFETestConfig GetConfig(WFETestConfigType type, bool isPublic)
        {
            foreach (IWFETestConfig config in this)
            {
                if (config.Type == type && config.IsPublic == isPublic)
                {
                    return config;
                }
            }
            return null;
        }

        public void SetConfig(IWFETestConfig config)
        {
            if (config == null)
                return;
            IWFETestConfig oldconfig = GetConfig(config.Type, config.IsPublic);
            if (oldconfig == null)
            {
                Add(config);
            }
            else if (oldconfig != null)
            {
                // Passing the instance already stored leaves the list unchanged. A different
                // instance takes the old one's place at the end of the list.
                if (oldconfig != config)
                {
                    Remove(oldconfig);
                    Add(config);
                }

                // After a non-public entry replaces another, any public entry of the same type is
                // removed. The type-only GetConfig then returns the non-public one.
                if (!config.IsPublic)
                {
                    IWFETestConfig publiccfg = GetConfig(config.Type, true);
                    if (publiccfg != null)
                    {
                        Remove(publiccfg);
                    }

                }

            }
        }
    }

    [Serializable]
    public class WFETestConfig : IWFETestConfig
    {
        protected WFETestConfigType type;
        protected Dictionary<string, object> dicConfigValues;
        protected string configName;
        protected string categoryName;
        protected bool isPublic;

        public WFETestConfig() : this(WFETestConfigType.Unknown) { }

        /// <summary>
        /// Type has no setter, so it is fixed here; the default constructor uses Unknown. The
        /// dictionary starts empty, so every lookup fails until SetConfigItem stores a value.
        /// </summary>
        public WFETestConfig(WFETestConfigType type)
        {
            this.type = type;
            dicConfigValues = new Dictionary<string, object>();
        }

        public WFETestConfigType Type
        {
            get
            {
                return this.type;
            }
        }

        public string ConfigName
        {
            get
            {
                return configName;
            }

            set
            {
                configName = value;
            }
        }

        public string CategoryName
        {
            get
            {
                return categoryName;
            }

            set
            {
                categoryName = value;
            }
        }

        public bool IsPublic
        {
            get
            {
                return isPublic;
            }

            set
            {
                isPublic = value;
            }
        }

        public List<string> ItemNames
        {
            get
            {
                // Copies the keys into a new list, so callers can change the result without
                // touching the stored items.
                List<string> lstRt = new List<string>(dicConfigValues.Keys.Count);
                foreach (string key in dicConfigValues.Keys)
                {
                    lstRt.Add(key);
                }
                return lstRt;
            }
        }
        public virtual bool GetConfigItem(string itemName, out object itemValue)
        {
            return dicConfigValues.TryGetValue(itemName, out itemValue);
        }

        /// <summary>
        /// The output list runs parallel to itemNames. Each name yields (value, true) if stored or
        /// (null, false) if not, so the flag tells a stored null apart from a missing name.
        /// </summary>
        public virtual void GetConfigItems(List<string> itemNames, out List<KeyValuePair<object, bool>> itemValues)
        {
            itemValues = new List<KeyValuePair<object, bool>>();
            foreach (string itemName in itemNames)
            {
                object val;
                if (dicConfigValues.TryGetValue(itemName, out val))
                {
                    itemValues.Add(new KeyValuePair<object, bool>(val, true));
                }
                else
                {
                    itemValues.Add(new KeyValuePair<object, bool>(null, false));
                }
            }
        }

        public virtual bool GetConfigItem<T>(string itemName, out T itemValue)
        {
            object val;
            if (dicConfigValues.TryGetValue(itemName, out val))
            {
                try
                {
                    // A direct cast, so a boxed value must match T exactly. An int 5 read as
                    // double throws InvalidCastException, which is caught and reported as false
                    // with default(T).
                    itemValue = (T)val;
                    return true;
                }
                catch
                {
                    itemValue = default(T);
                    return false;
                }
            }
            else
            {
                itemValue = default(T);
                return false;
            }
        }

        public virtual void SetConfigItem(string itemName, object value)
        {
            dicConfigValues[itemName] = value;
        }

        public virtual void SetConfigItems(List<string> itemNames, List<object> values)
        {
            // Both lists must have the same length; the assertion checks this only in debug
            // builds.
            System.Diagnostics.Debug.Assert(itemNames != null && values != null && itemNames.Count == values.Count);
            int index;
            for (index = 0; index < itemNames.Count; index++)
            {
                SetConfigItem(itemNames[index], values[index]);
            }
        }

        /// <summary>
        /// Makes a deep copy through binary serialization of this object, so every stored value
        /// must itself be serializable.
        /// </summary>
        public WFETestConfig Duplicate()
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(stream, this);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                return bf.Deserialize(stream) as WFETestConfig;
            }
        }
    }
}

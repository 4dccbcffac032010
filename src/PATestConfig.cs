/*
 * Stores named test configuration values, plus a collection that keeps configs by type and by
 * public or private scope. PATestConfig keeps items in a dictionary behind typed getters and
 * setters, and it can copy itself through binary serialization. PATestConfigCollection looks
 * configs up by type, preferring a public one. Its SetConfig replaces the entry that has the same
 * type and scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    [Serializable]
    public class PATestConfigCollection:List<Common.IPATestConfig>
    {
        /// <summary>
        /// Returns the first public config of the type. If no config of that type is public, it
        /// returns the first private one found, and null when none has the type.
        /// </summary>
        public Common.IPATestConfig GetConfig(Common.PATestConfigType type)
        { 
            Common.IPATestConfig config=null;
            foreach (Common.IPATestConfig cfg in this)
            {
                if (cfg.Type == type)
                {
                    if (cfg.IsPublic)
                    {
                        config = cfg;
                        break;
                    }
                    else
                    {
                        if (config == null)
                        {
                            config = cfg;
                        }
                    }
                }
            }
            return config;
        }
        /// <summary>
        /// Requires an exact match on both type and scope; the first match in list order wins.
        /// </summary>
        public Common.IPATestConfig GetConfig(Common.PATestConfigType type, bool isPublic)
        {
            foreach (Common.IPATestConfig cfg in this)
            {
                if (cfg.Type == type && cfg.IsPublic==isPublic )
                {
                    return cfg;
                }
            }
            return null;
        }

        /// <summary>
        /// A null config is ignored. With no entry of the same type and scope, the config is
        /// appended. Otherwise the old entry is removed and the new one appended at the end, unless
        /// it is the same instance.
        /// </summary>
        public void SetConfig(Common.IPATestConfig config)
        {
            if (config == null) return;
            Common.IPATestConfig oldConfig = GetConfig(config.Type, config.IsPublic);
            if (oldConfig == null)
            {
                Add(config);
            }
            else
            {
                if (oldConfig != config)
                {
                    Remove(oldConfig);
                    Add(config);
                }
                // When a private config replaces an existing private one, the public config of
                // that type is removed as well, so GetConfig(type) then finds the private one.
                // This runs only in this branch, so adding a first private config keeps the public
                // one.
                if (!config.IsPublic)
                {
                    Common.IPATestConfig publicConfig = GetConfig(config.Type, true);
                    if (publicConfig != null)
                    {
                        Remove(publicConfig);
                    }
                }
            }
        }

    }

    [Serializable]
    public class PATestConfig : Common.IPATestConfig
    {
         #region IPATestConfig member

        protected Common.PATestConfigType type;
        /// <summary>
        /// Keys are item names; values may be any object, including null.
        /// </summary>
        protected Dictionary<string, object> dicConfigValues;
        protected string configName;
        protected string categoryName;
        protected bool isPublic;

        public PATestConfig():this(Common.PATestConfigType.Unknown)
        {
        }
        public PATestConfig(Common.PATestConfigType type)
        {
            this.type = type;
            dicConfigValues = new Dictionary<string, object>();
        }
        #region IPATestConfig 成員

        public Common.PATestConfigType Type
        {
            get { return type; }
        }

        public string ConfigName
        {
            get { return configName; }
            set { configName = value; }
        }

        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        public bool IsPublic
        {
            get { return isPublic; }
            set { isPublic = value; }
        }


        /// <summary>
        /// Builds a fresh list of the keys on each call, so edits to the returned list do not touch
        /// the stored items.
        /// </summary>
        public List<string> ItemNames
        {
            get
            {
                List<string> names = new List<string>(dicConfigValues.Keys.Count);
                foreach (string name in dicConfigValues.Keys)
                {
                    names.Add(name);
                }
                return names;
            }
        }

        public virtual bool GetConfigItem(string itemName, out object itemValue)
        {
            return dicConfigValues.TryGetValue(itemName, out itemValue);
        }
        /// <summary>
        /// Results are positional, one per requested name: (value, true) when found, (null, false)
        /// when not. The flag tells a missing item apart from a stored null.
        /// </summary>
        public virtual void GetConfigItems(List<string> itemNames,out List<KeyValuePair<object, bool>> itemValues)
        { 
            itemValues=new List<KeyValuePair<object,bool>>();
            foreach (string name in itemNames)
            {
                object value;
                if (dicConfigValues.TryGetValue(name, out value))
                {
                    itemValues.Add(new KeyValuePair<object, bool>(value,true));
                }
                else
                {
                    itemValues.Add(new KeyValuePair<object, bool>(null, false));
                }
            }
        }


        /// <summary>
        /// For value types the cast is an unboxing that needs the exact stored type. A boxed int 5
        /// read as double fails, giving false and 0.0 instead of throwing. A stored null read as a
        /// value type also gives false.
        /// </summary>
        public virtual bool GetConfigItem<T>(string itemName, out T itemValue)
        {
            object o;
            if (dicConfigValues.TryGetValue(itemName, out o))
            {
                try
                {
                    itemValue = (T)o;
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
            // The assert runs only in debug builds. Pairs are applied in index order, so a
            // repeated name keeps its last value.
            Debug.Assert(itemNames != null && values != null && itemNames.Count == values.Count);
            for (int i = 0; i < itemNames.Count; i++)
            {
                SetConfigItem(itemNames[i], values[i]);
            }
        }

        #endregion


        /// <summary>
        /// Deep copy by a BinaryFormatter round trip. Every stored value must be serializable or
        /// Serialize throws. The copy keeps the runtime type of this instance.
        /// </summary>
        public PATestConfig Duplicate()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                return bf.Deserialize(ms) as PATestConfig;
            }
        }
        #endregion
    }
}

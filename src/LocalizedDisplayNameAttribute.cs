/*
 * A display-name attribute that fetches its name by resource key through DecoupleAdapter on every
 * read, with no caching.
 */
using System.ComponentModel;

namespace Common
{
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private string resourceName = string.Empty;

        /// <summary>
        /// The base constructor receives no name, so base.DisplayName stays an empty string.
        /// </summary>
        public LocalizedDisplayNameAttribute(string resourceName)
        {
            this.resourceName = resourceName;
        }
        
        public override string DisplayName
        {
            get
            {
                string name = GetString(resourceName);
                // A null or empty lookup therefore yields that empty string, not the resource key.
                if (string.IsNullOrEmpty(name))
                    name = base.DisplayName;

                return name;
            }
        }

        /// <summary>
        /// 取得本地字符串
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private static string GetString(string key)
        {
            return DecoupleAdapter.Execute<string>(DecoupleAdapterKey.GetResourceString, new object[] { key });
        }
    }
}

/*
 * A category attribute whose text is replaced by a culture-specific resource string fetched
 * through DecoupleAdapter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace Common
{
    /// <summary>
    /// 类别多国语言标签
    /// </summary>
    [Serializable]
    public class LocCategoryAttribute : CategoryAttribute
    {
        /// <summary>
        /// The key is stored as the category text. CategoryAttribute swaps it for the lookup result
        /// on the first read of Category and keeps the key when the result is null.
        /// </summary>
        public LocCategoryAttribute(string categoryKey)
            : base(categoryKey)
        {
        }

        /// <summary>
        /// 取得对应多国语言的字符串
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected override string GetLocalizedString(string key)
        {
            string str = null;
            // The culture is the current thread's UI culture at that first read. The base class
            // caches the result, so a later culture change does not alter it.
            CultureInfo info = Thread.CurrentThread.CurrentUICulture;
            str = GetString(key, info);
            return str;
        }

        /// <summary>
        /// 对应指定语言的多国语言字符串
        /// </summary>
        /// <param name="key"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        private static string GetString(string key, CultureInfo info)
        {
            return DecoupleAdapter.Execute<string>(DecoupleAdapterKey.GetStringResourceWithCulture, new object[] { key, info });
        }
    }
}

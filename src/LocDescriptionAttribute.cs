/*
 * A description attribute whose text is swapped for a culture-specific resource string, fetched
 * through DecoupleAdapter on every read.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace Common
{
    [Serializable]
    public class LocDescriptionAttribute : DescriptionAttribute
    {
        public LocDescriptionAttribute(string description)
            : base(description)
        {
        }

        public override string Description
        {
            get
            {
                string str = null;
                CultureInfo info = Thread.CurrentThread.CurrentUICulture;
                // The current text is the lookup key, and a non-null result overwrites it. After a
                // successful lookup, later reads therefore use the translated text itself as the
                // key.
                str = GetString(base.Description, info);
                if (str != null)
                {
                    base.DescriptionValue = str;
                }
                return base.Description;
            }
        }

        private static string GetString(string key, CultureInfo info)
        {
            return DecoupleAdapter.Execute<string>(DecoupleAdapterKey.GetStringResourceWithCulture, new object[] { key, info });
        }
    }
}

/*
 * Type converter for DateTimeNano values that both orders their expandable sub-properties and
 * renders them as text. GetProperties ranks the descriptors by PropertyOrderAttribute order and
 * then by name, the same ordering PropertySorter uses. ConvertTo formats the inner DateTime
 * through the base converter and appends the ms_us_ns field, split into three parts, when that
 * field is nonzero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// DateTimeNano類別的類型轉換器
    /// </summary>
    public class DateTimeNanosecondConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// 啟用Sort的宣告
        /// </summary>
        /// <param name="context">TypeDescriptorContext</param>
        /// <returns>是否啟用</returns>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// 重新編排屬性
        /// </summary>
        /// <param name="context">TypeDescriptorContext</param>
        /// <param name="value">object</param>
        /// <param name="attributes">Attribute Array</param>
        /// <returns>重編好的PropertyDescriptorCollection</returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes); // 取出原始屬性列數

            List<PropertyOrderPair> orderList = new List<PropertyOrderPair>();

            foreach (PropertyDescriptor pd in pdc)
            {
                Attribute pa = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (pa != null)
                {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)pa;
                    orderList.Add(new PropertyOrderPair(pd.Name, poa.Order));
                }
                else
                {
                    // A property without the attribute gets order 0, so it sorts among any order-0
                    // properties and ahead of positive orders.
                    orderList.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }

            // PropertyOrderPair.CompareTo ranks by ascending Order, then by name; for example,
            // unattributed B (0), C (1) and A (2) come out as B, C, A.
            orderList.Sort();

            List<string> propertyNames = new List<string>();

            foreach (PropertyOrderPair po in orderList)
            {
                propertyNames.Add(po.Name);
            }

            // Sort with a name array returns a new collection in that order; pdc itself keeps its
            // original order.
            return pdc.Sort(propertyNames.ToArray()); //重新排列後的屬性列
        }

        /// <summary>
        /// 來源型別轉成目標型別, 需要轉型時會回叫
        /// </summary>
        /// <param name="context">資料上下文</param>
        /// <param name="culture">自訂地區</param>
        /// <param name="value">來源型別</param>
        /// <param name="destinationType">目標型別</param>
        /// <returns></returns>
        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (value.GetType() == typeof(DateTimeNano) && value is DateTimeNano)
            {
                DateTimeNano dtn = (DateTimeNano)value;

                // A zero ms_us_ns leaves the text exactly as the base converter renders the
                // DateTime, with no suffix.
                if (dtn.ms_us_ns == 0)
                {
                    return base.ConvertTo(context,culture, dtn._DateTime, destinationType); // 原來的日期時間資訊維持不變
                }
                else
                {
                    // Splits ms_us_ns into base-1000 parts. For 12,345,678 this gives ns 678, us
                    // 12345 (reduced to 345) and ms 12, so the suffix is .12.345.678. Parts are
                    // not zero-padded, so 1,002,003 yields .1.2.3.
                    uint ns = dtn.ms_us_ns % 1000;
                    uint us = dtn.ms_us_ns / 1000;
                    uint ms = us / 1000;
                    us = us % 1000;

                    return base.ConvertTo(context, culture, dtn._DateTime, destinationType)?.ToString() + string.Format(".{0}.{1}.{2}", ms, us, ns); //日期時間資訊加上.ms.us.ns
                }
            }

            // Any other value falls through to the ordinary ExpandableObjectConverter conversion.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

/*
 * Type converter that orders the sub-properties an ExpandableObjectConverter exposes by their
 * PropertyOrderAttribute. GetPropertiesSupported returns true so that callers ask GetProperties
 * for the ordered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// 屬性編輯框Property的排序器
    /// </summary>
    public class PropertySorter:ExpandableObjectConverter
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
                    // Unattributed properties get order 0, so they sort alphabetically alongside
                    // any order-0 ones, before positive orders.
                    orderList.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }

            // Orders by ascending Order, then by name: Width at 2, Height at 1 and an unattributed
            // Name give Name, Height, Width.
            orderList.Sort();

            List<string> propertyNames = new List<string>();

            foreach (PropertyOrderPair po in orderList)
            {
                propertyNames.Add(po.Name);
            }

            // Sort with a name array returns a new collection in that name order.
            return pdc.Sort(propertyNames.ToArray()); //重新排列後的屬性列
        }
    }
}

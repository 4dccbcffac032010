using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Property Order Attribute, 用來指出property之間的排列順序, 需搭配 PropertySorter使用
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute:Attribute
    {
        /// <summary>
        /// 排列順序
        /// </summary>
        public virtual int Order { get; private set; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="order">排列順序</param>
        public PropertyOrderAttribute(int order)
        {
            // PropertySorter lists lower values first. Properties without the attribute count as
            // 0.
            Order = order;
        }
    }

    /// <summary>
    /// 擴充的屬性說明, 此類用來針對EngUnit的類別作特別的顯示
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderExAttribute : PropertyOrderAttribute
    {
        /// <summary>
        /// 屬性項目
        /// </summary>
        public  OrderItem Item { get; private set; }
        /// <summary>
        /// 排列順序
        /// <para>實作父類別的Order</para>
        /// </summary>
        public override int Order
        {
            // Order is read from Item, so the numeric values of OrderItem set the sequence.
            get { return (int)Item; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item">屬性項目</param>
        public PropertyOrderExAttribute(OrderItem item)
            : base((int)item)
        { 
            // The base also receives (int)item, so both Order paths agree.
            Item = item;
        }
    }

    /// <summary>
    /// 屬性排序設定實體物件
    /// </summary>
    public class PropertyOrderPair : IComparable
    {
        /// <summary>
        /// 排序順位
        /// </summary>
        public int Order { get; private set; }
        /// <summary>
        /// 屬性名稱或說明
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">名稱</param>
        /// <param name="order">順位</param>
        public PropertyOrderPair(string name, int order)
        {
            Order = order;
            Name = name;
        }

        /// <summary>
        /// IComparable Method for List Sort
        /// </summary>
        /// <param name="obj">判別用物件</param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // Sorts by Order ascending, then by Name using culture-sensitive string.Compare. obj
            // must be a PropertyOrderPair, or the cast throws.
            int checkOrder = ((PropertyOrderPair)obj).Order;

            if (checkOrder == Order)
            {
                string checkName = ((PropertyOrderPair)obj).Name;
                return string.Compare(Name, checkName);
            }
            else if (checkOrder > Order)
            {
                // When the other pair has a larger Order, this one sorts first.
                return -1;
            }
            return 1;
        }
    }
}

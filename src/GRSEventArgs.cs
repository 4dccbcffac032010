/*
 * Event data carrying an event type, an optional payload and a Result slot for handlers to fill,
 * on top of the Cancel flag from CancelEventArgs.
 */
using System.ComponentModel;

namespace Common
{
    public class GRSEventArgs : CancelEventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="et">事件类型，参见枚举GRSEventType</param>
        /// <param name="tag">事件所带数据</param>
        /// <param name="cancel">是否取消当前事件，在多播处理中，如果前面的委托设的true，则后面的委托不会执行</param>
        /// <param name="isSupportAsync">是否支持异步操作</param>
        public GRSEventArgs(GRSEventType et, object tag = null, bool cancel = false,
            bool isSupportAsync = true)
        {
            // EventType, Tag and IsSupportAsync have private setters, so they are fixed here;
            // Cancel and Result stay writable by handlers.
            this.EventType = et;
            this.Cancel = cancel;
            this.Tag = tag;
            this.IsSupportAsync = isSupportAsync;
        }

        /// <summary>
        /// 事件类型，参见枚举GRSEventType
        /// </summary>
        public GRSEventType EventType { get; private set; }

        /// <summary>
        /// 事件传递数据，1、用于服务器[事件广播]监控项数据；2、用于ParamServerEventCenter.[异常广播]异常信息数据
        /// </summary>
        public object Tag { get; private set; }

        /// <summary>
        /// 事件返回数据，参数在事件处理方法中被赋值，从而在此返回。
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// Set only by the constructor, defaulting to true; nothing in this class acts on it.
        /// </summary>
        public bool IsSupportAsync { get; private set; }
    }
}

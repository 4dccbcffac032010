using System;
using Common;

namespace Common
{
    /// <summary> 带参数的事件类. </summary>
    public class DBConnectionEventArgs : EventArgs
    {
        /// <summary> Get the connection state of the database . </summary>
        public bool Connected { get; private set; } /* to check the connect DB whether successful. */

        /// <summary>
        /// Connected is fixed here; the private setter keeps handlers from changing it.
        /// </summary>
        public DBConnectionEventArgs(bool connected)
        {
            Connected = connected;
        }
    }

    /// <summary> 泛型事件. </summary>
    public class MyEventArgs<T> : EventArgs
    {
        public T EventData { get; set; }

        public MyEventArgs(T data)
        {
            EventData = data;
        }
    }

    /// <summary> 双击时间带打开文件参数 </summary>
    public class OpenFileEventArgs : EventArgs
    {
        /**
         * Parameters:
         *   files:     当关闭文件时files是要保存的文件(用ODSFile的文件名相对路径)，
         *              当打开文件时files是要打开的文件名相对路径；
         *   isOpenFile:用来指示批量打开文件试是否为打开文件；
         */
        public OpenFileEventArgs(string[] files)
        {
            // IsOpenFile keeps its default of true with this constructor.
            Files = files;
        }

        /// <summary>
        /// Files stays null with this constructor; handlers must check it.
        /// </summary>
        public OpenFileEventArgs(bool isOpenFile)
        {
            IsOpenFile = isOpenFile;
        }
        /// <summary> 用对象打开文件时的文件名集合. </summary>
        /// <remarks> 当指示批量打开文件时是要打开的文件列表;当发文件关闭指令时是正在打开的文件,以便与资源管理器大的文件同步. </remarks>
        public string[] Files { get;}

        /// <summary> 用来指示批量打开文件时是否为打开文件. </summary>
        /// <remarks> 为假时是关闭文件. </remarks>
        public bool IsOpenFile { get; } = true;
    }

    /// <summary> 双击时间带打开目录参数 </summary>
    public class OpenFolderEventArgs : EventArgs
    {
        public OpenFolderEventArgs(string folder)
        {
            Folder = folder;
        }
        public string Folder { get; private set;}
    }

    /// <summary> 带错误信息的取消事件. </summary>
    public class AdvCancelEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary> 取消原因 </summary>
        public string CancelReason { get; set; }
    }
}

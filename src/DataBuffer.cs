/*
 * A bounded FIFO queue for handing items between threads, protected by a single lock object. Write
 * adds at the tail and, when the queue is full and IsWaitForWrite is true, first discards the
 * oldest item; Read removes the head and ReadEx only peeks at it. Each successful write sets
 * readEvent and each successful read sets writeEvent, and Wakeup sets both, but the class itself
 * only signals these events. Neither read method blocks: with an empty queue they return false and
 * default(T).
 */
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Common
{
    /// <summary>
    /// 原始数据缓冲，以队列结构存放各种数据（以DSP模块格式存放）
    /// 可用于文件读写、可视化、声可视化等线程之间
    /// 
    /// 缓冲满时，写入会丢掉最老的数据
    /// </summary>
    public class DataBuffer<T>
    {                
        /// <summary>
        /// 缺省缓存区数量
        /// </summary>
        private const int DEFAULT_BUFFER_COUNT = 128;
        /// <summary>
        /// 缓冲区，以队列结构存放
        /// </summary>
        private Queue<T> bufferQueue;

        /// <summary>
        /// Guards every change to and Dequeue/Peek on bufferQueue; the Count checks made before
        /// taking the lock are repeated inside it.
        /// </summary>
        private readonly object SYNCOBJ = new object();
        
        /// <summary>
        /// 最大缓冲区数量
        /// </summary>
        private int bufferCount;

        /// <summary> 
        /// Read和write共用的事件，线程安全 
        /// </summary>
        private AutoResetEvent readEvent;
        /// <summary>
        /// Set after each successful Read or ReadEx and by Wakeup.
        /// </summary>
        private AutoResetEvent writeEvent;
        /// <summary>
        /// 缓冲区满时是否仍然写入（丢掉最老的数据），为假则直接返回写入失败
        /// </summary>
        bool isWaitForWrite;
        /// <summary>
        /// 缓冲区为空时是否继续读取，为假则直接返回读取失败
        /// </summary>
        bool isWaitForRead;

        public DataBuffer(): this(DEFAULT_BUFFER_COUNT)
        { 
        }

        public DataBuffer(int count)
        {
            bufferCount = count;

            bufferQueue = new Queue<T>(bufferCount);
            readEvent = new AutoResetEvent(false);

            writeEvent = new AutoResetEvent(false);

            // Both flags default to true, so writes to a full queue overwrite the oldest item
            // instead of failing.
            IsWaitForRead = true;
            IsWaitForWrite = true;


        }

        /// <summary>
        /// Sets both events, so any thread waiting on either of them is released at once.
        /// </summary>
        public void Wakeup()
        {
            writeEvent.Set();
            readEvent.Set();
        }

        public void Clear()
        {
            // The events are set before the queue is emptied.
            Wakeup();
            lock (this.SYNCOBJ)
            {
                if (bufferQueue != null)
                {
                    bufferQueue.Clear();
                }
            }
        }

        /// <summary>
        /// 读取并移除缓冲区里最老的数据。如果缓冲区没有数据，则返回false
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool Read(out T data)
        {
            if (bufferQueue.Count == 0) // 如果队列为空，且不允许等待读，则直接返回
            {
                // With IsWaitForRead false, an empty queue returns false here; with it true, the
                // code falls through to the same empty result below.
                if (!IsWaitForRead)
                {
                    data = default(T);
                    return false;
                }

            }
         
            data = default(T);
            if (bufferQueue.Count > 0)//最后确认下数据有量，否则直接返回
            {
                lock (this.SYNCOBJ)
                {
                    // Checked again under the lock because another reader may have taken the last
                    // item after the first check.
                    if (bufferQueue.Count > 0)
                    {
                        data = bufferQueue.Dequeue();
                        writeEvent.Set();
                        return true;
                    }
                }
                

            }
          
            return false;//not read
        }

        /// <summary>
        /// 读取缓冲区里最老的数据，但不从缓冲区移除
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool ReadEx(out T data)
        {
            if (bufferQueue.Count == 0) // 如果队列为空，且不允许等待读，则直接返回
            {
                if (!IsWaitForRead)
                {
                    data = default(T);
                    return false;
                }

            }

            data = default(T);
            if (bufferQueue.Count > 0)//最后确认下数据有量，否则直接返回
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                lock (this.SYNCOBJ)
                {
                    
                    if (bufferQueue.Count > 0)
                    {
                        // Peek leaves the item in place, so the next Read returns this same item.
                        data = bufferQueue.Peek();
                        writeEvent.Set(); //only wake up
                        return true;
                    }
                }
                System.Diagnostics.Trace.WriteLine("read ex cost:" +sw.Elapsed.ToString());


            }    

            return false;//not read
        }

        /// <summary>
        /// 写缓冲区，如果缓冲区已满，则丢掉最老的数据后写入；不允许等待写时直接返回false
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public bool Write(T buffer)
        {
            
            // 缓冲区已满且不允许等待写时，直接返回
            if (bufferQueue.Count == bufferCount)
            {
                // With IsWaitForWrite false, a full queue rejects the new item and keeps the old
                // ones.
                if (!IsWaitForWrite)
                {
                    return false;
                }
            }

            lock (this.SYNCOBJ)
            {
                // Full queue: with bufferCount 128 and Count 128, the oldest item is removed, the
                // new one is added, and Count stays at 128.
                if (bufferQueue.Count == bufferCount) // 在下一次写时，丢掉最老的数据

                {
                    bufferQueue.Dequeue();
                }
                if (bufferQueue.Count < bufferCount)//当队列中的数据还比最大的的小的时候，可以继续放入
                {
                    if (bufferQueue.Count < bufferCount)
                    {
                        bufferQueue.Enqueue(buffer);

                        // 唤醒读线程 
                        readEvent.Set();
                        return true;
                    }
                }
               
            }

            return false;
        }

        public int Count
        {
            // Read under the lock so the value reflects a finished Read or Write.
            get { lock (this.SYNCOBJ) { return bufferQueue.Count; } }
        }

        public bool IsWaitForWrite
        {
            get { return isWaitForWrite; }
            set { isWaitForWrite = value; }
        }

        public bool IsWaitForRead
        {
            get { return isWaitForRead; }
            set { isWaitForRead = value; }
        }


    }
}

/*
 * Keeps a process-wide map from string keys to delegates, so one part of the program can call code
 * registered by another without a direct reference. Delegates are added with AddFunction or
 * AddFunctionIfNotExists and removed with RemoveFunction. The Execute methods look up a key, run
 * the delegate late-bound through DynamicInvoke, and turn failures into trace output instead of
 * exceptions. Execute<T> also checks the result with IsTypeMatch and returns default(T) when it
 * does not fit.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Common
{
    public static class DecoupleAdapter
    {
        #region 重要数据结构
        /// <summary>
        /// 功能代码字典Key可修改，可放较复杂的Action
        /// </summary>
        private static ConcurrentDictionary<string, Delegate> Functions { get; set; } = new ConcurrentDictionary<string, Delegate>();
        #endregion

        /// <summary>
        /// 添加功能代码
        /// </summary>
        /// <param name="key">功能名Key</param>
        /// <param name="act">功能代码</param>
        public static void AddFunction(string key, Delegate act) => Functions[key] = act;

        /// <summary>
        /// 如果Key不存在，则添加功能代码
        /// </summary>
        /// <param name="key">功能名Key</param>
        /// <param name="act">功能代码</param>
        public static void AddFunctionIfNotExists(string key, Delegate act)
        {
            // When the key is already present, the existing delegate is kept and act is discarded.
            if (Functions.ContainsKey(key)) { }
            else AddFunction(key, act);
        }

        /// <summary>
        /// 移除一个功能函数
        /// </summary>
        /// <param name="key"></param>
        public static void RemoveFunction(string key)
        {
            Functions.TryRemove(key, out _);
        }

        /// <summary>
        /// 调用一个有返回值的方法
        /// </summary>
        /// <typeparam name="T">返回类型</typeparam>
        /// <param name="key">功能名Key</param>
        /// <returns>返回类型T，失败返回默认值</returns>
        public static T Execute<T>(string key, object[] parameters = null)
        {
            try
            {
                if (Functions.TryGetValue(key, out Delegate act))
                {
                    // DynamicInvoke needs parameters that match the delegate's signature in count
                    // and type. A mismatch, or any exception thrown by the delegate, goes to the
                    // catch below and yields default(T). A stored null delegate gives a null
                    // result.
                    var ret = act?.DynamicInvoke(parameters);
                    if (IsTypeMatch<T>(ret))
                    {
                        return (T)ret;
                    }
                    else if (ret != null)
                    {
                        Debug.WriteLine("!!!Decouple adapter execute function return type mismatched:" +
                            $"{Environment.NewLine}{key},Required Type:{typeof(T)},Return Type:{ret.GetType()}!!!");
                    }
                    // A missing key, null result or unfitting type all return default(T), which is
                    // 0 for int.
                    return default(T);
                }
                return default(T);
            }
            catch (Exception ex)
            {
                if (parameters != null && parameters.Length != 0)
                {
                    // Parameters are joined with ';' using each one's ToString, so {1, "a"} logs
                    // as "1;a".
                    Trace.WriteLine($"Failed to execute ({typeof(T)}):{key}, with parameters:{string.Join(";", parameters)}");
                }
                else
                {
                    Trace.WriteLine($"Failed to execute ({typeof(T)}):{key}");
                }
                Trace.WriteLine(ex);
                return default(T);
            }
        }

        /// <summary>
        /// 调用一个方法
        /// </summary>
        /// <param name="key">功能名Key</param>
        public static void Execute(string key, object[] parameters = null)
        {
            try
            {
                if (Functions.TryGetValue(key, out Delegate act))
                {
                    act?.DynamicInvoke(parameters);
                }
            }
            catch (Exception ex)
            {
                if (parameters != null && parameters.Length != 0)
                {
                    Trace.WriteLine($"Failed to execute:{key}, with parameters:{string.Join(";", parameters)}");
                }
                else
                {
                    Trace.WriteLine($"Failed to execute :{key}");
                }
                Trace.WriteLine(ex);
            }
        }

        private static bool IsTypeMatch<T>(object ret)
        {
            // A null result never matches. Otherwise the exact type, any value for object, or a
            // subtype matches: a List<int> result fits T = IEnumerable<int>, and a boxed int fits
            // T = int?.
            return ret?.GetType() == typeof(T)
                || (typeof(T) == typeof(object) && ret != null)
                || (typeof(T) != typeof(object) && ret != null && typeof(T).IsAssignableFrom(ret.GetType()));
        }
    }
}

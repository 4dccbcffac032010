using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
   /// <summary>
   /// COMPLETE is 0, so a default value reads as complete.
   /// </summary>
   public enum QueryStatus
    {
        /// <summary>
        /// 查询完成
        /// </summary>
        COMPLETE=0,
        /// <summary>
        /// 查询未完成
        /// </summary>
        INCOMPLETE=1
        }
}

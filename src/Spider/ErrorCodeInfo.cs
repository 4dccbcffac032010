/*
 * Integer result codes kept as constants in a struct: 0 means OK, and 1 to 7 name point failures
 * such as overload, calculation error, null, abort-count thresholds and compensation limits.
 */
namespace Common.Spider
{
    public struct ErrorCodeInfo
    {
        public const int OK = 0;
        public const int Points_OverLoad = 1;
        public const int Points_CalculateError=2;
        public const int Points_Get_Exception=3;
        public const int Points_NULL=4;
        public const int Points_High_Abort_Exceed = 5;  //捕获的高速终止数目超过阀值
        public const int Points_Low_Abort_Exceed = 6; //捕获的低速终止数目超过阀值
        /// <summary>
        /// 605 and 620 G can not be satisfied.
        /// </summary>
        public const int Points_Compensation_Exceed = 7;
    }
}

/*
 * Lightweight test record: guid and name strings, a configuration type defaulting to None, a date
 * defaulting to DateTime.MinValue, and an option type.
 */
using System;

namespace Common.Spider
{
    public class TestInfo
    {
        public string guid;
        public string name;
        
        /// <summary>
        /// 4701 增加测试配置的类型索引，项目管理左侧树形结构点击时，能找到相对应类型的测试项目
        /// </summary>
        public MeasurementConfigType type = MeasurementConfigType.None;

        public DateTime date = new DateTime();

        public AdvOptionType optionType;
    }
}

/*
 * Argument bundle for an analysis run, the type JsonHelper.ToObject deserializes into.
 */
using System.Collections.Generic;

namespace Common
{
    public class PAArgsRootObject
    {
        /// <summary>
        /// Collections start empty rather than null and the analysis type starts as Undefined, so
        /// members absent from the input still hold usable values.
        /// </summary>
        public PAArgsRootObject()
        {
            DataSourceFile = new List<string>();
            AnalysisType = AnalysisType.Undefined;
            PAOptions = new List<AdvPAOption>();
            ParametersDic = new Dictionary<string, object>();
        }
        public List<string> DataSourceFile { get; set; }
        public AnalysisType AnalysisType { get; set; }
        public List<AdvPAOption> PAOptions { get; set; }
        public int refChannelIndex { get; set; }
        public bool UseParamsFromEDM { get; set; }
        public Dictionary<string, object> ParametersDic { get; set; }
    }
}

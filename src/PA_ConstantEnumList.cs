/*
 * Pairs enum values with display strings in parallel arrays and hands them to EnumString lists.
 * The octave resolutions serve spectrogram settings, and the overlap percentages serve RMS and
 * overall settings.
 */
namespace Common
{
    /// <summary>
    /// 常數範圍List
    /// </summary>
    public static class PA_ConstantEnumList
    {
        /// <summary>
        /// Octave Resolution type的列表(for Spectrogram分析中的設定)
        /// </summary>
        public static readonly OctaveResolutionType[] pa_OctResolutionTypes = new OctaveResolutionType[]{ 
           OctaveResolutionType.Band1,OctaveResolutionType.Band3,OctaveResolutionType.Band6,OctaveResolutionType.Band12,OctaveResolutionType.Band24};

        /// <summary>
        /// Octave Resolution type的列表(for Spectrogram分析中的設定)
        /// </summary>
        public static readonly string[] pa_OctResolutionTypeNames = new string[]{ 
            "1/1","1/3","1/6","1/12","1/24"};


    }
    public class PA_OctaveResolutionTypeList : EnumString<OctaveResolutionType>
    {
        public PA_OctaveResolutionTypeList()
        {
            // Passes the count taken from the enum array together with both arrays, so entries
            // pair by index: Band3 with "1/3", Band24 with "1/24". Both arrays must keep the same
            // length and order.
            init(PA_ConstantEnumList.pa_OctResolutionTypes.Length, PA_ConstantEnumList.pa_OctResolutionTypes, PA_ConstantEnumList.pa_OctResolutionTypeNames);
        }
        /// <summary>
        /// Exposes the names field inherited from EnumString.
        /// </summary>
        public string[] Names { get { return names; } }
    }
    public class PA_RMSParameterTypelist : EnumString<OverlapType>
    {
        /// <summary>
        /// Instance field initializers run before the constructor body, so both arrays exist when
        /// init is called; pairing is again by index, NoOverlap with "NoOverlap", Overlap90 with
        /// "90%".
        /// </summary>
        public OverlapType[] pa_OctResolutionTypes = new OverlapType[]{
            OverlapType.NoOverlap,OverlapType.Overlap10,OverlapType.Overlap25,OverlapType.Overlap40 ,OverlapType.Overlap50, OverlapType.Overlap75,OverlapType.Overlap80,OverlapType.Overlap90};

        /// <summary>
        /// Overlap type的列表(for RMS & OverAll)
        /// </summary>
        public string[] pa_OctResolutionTypeNames = new string[]{
            "NoOverlap","10%","25%", "40%", "50%","75%", "80%","90%"};
        public PA_RMSParameterTypelist()
        {
            init(pa_OctResolutionTypes.Length, pa_OctResolutionTypes, pa_OctResolutionTypeNames);
        }
        public string[] Names { get { return names; } }
    }
}

using System.Drawing;
using System.Xml.Serialization;

namespace Common.Spider
{
    /// <summary>强度区显示设置。</summary>
    [System.Serializable]
    public class SRSStrongPartHighlightSetting
    {
        /// <summary>Gets or sets <see cref="Enable"/>.</summary>
        public bool Enable { get; set; }

        /// <summary>Gets or sets 起始频率。</summary>
        public double StartX { get; set; }

        /// <summary>Gets or sets 截至频率。</summary>
        public double StopX { get; set; }

        /// <summary>Gets or sets 显示字符。</summary>
        public string DisplayString { get; set; }

        /// <summary>Gets or sets 高亮颜色。</summary>
        public int ARGB_HighlightColor
        {
            // Color carries XmlIgnore, so XML serialization stores it through this int.
            // Color.Orange round-trips as 0xFFFFA500, losing any named-color identity.
            get { return this.HighlightColor.ToArgb(); }
            set { this.HighlightColor = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color HighlightColor { get; set; } = Color.Orange;
    }
}

/*
 * Holds chart line width and five display colors. Each Color is hidden from XML serialization and
 * stored instead through a paired int ARGB property, and CopyFrom copies all six values from
 * another instance.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Common
{
    [Serializable]
    public class ColorFormatSetting : SerializableObject<ColorFormatSetting>
    {
        public int LineWidth { get; set; } = 2;

        [XmlIgnore]
        public Color ChartTextColor { get; set; } = Color.Black;
        /// <summary>
        /// The getter packs the color into a signed int, so the default white serializes as -1
        /// (0xFFFFFFFF). The setter rebuilds the color from that number when XML is read.
        /// </summary>
        public int ARGB_ChartTextColor
        { get { return ChartTextColor.ToArgb(); } set { ChartTextColor = Color.FromArgb(value); } }

        [XmlIgnore]
        public Color ChartBackColor { get; set; } = Color.White;
        public int ARGB_ChartBackColor
        { get { return ChartBackColor.ToArgb(); } set { ChartBackColor = Color.FromArgb(value); } }

        [XmlIgnore]
        public Color FirstCursorColor { get; set; } = Color.Green;
        public int ARGB_FirstCursorColor
        { get { return FirstCursorColor.ToArgb(); } set { FirstCursorColor = Color.FromArgb(value); } }

        [XmlIgnore]
        public Color SecondCursorColor { get; set; } = Color.Blue;
        public int ARGB_SecondCursorColor
        { get { return SecondCursorColor.ToArgb(); } set { SecondCursorColor = Color.FromArgb(value); } }

        [XmlIgnore]
        public Color SweepCursorColor { get; set; } = Color.Blue;
        public int ARGB_SweepCursorColor
        { get { return SweepCursorColor.ToArgb(); } set { SweepCursorColor = Color.FromArgb(value); } }

        /// <summary>
        /// One process-wide instance with no setter, so changes go through CopyFrom or the
        /// individual properties.
        /// </summary>
        public static ColorFormatSetting Global { get; } = new ColorFormatSetting();

        public override void CopyFrom(ColorFormatSetting setting)
        {
            // A null source leaves every current value unchanged.
            if(setting == null)
                return;

            this.LineWidth = setting.LineWidth;
            this.ChartTextColor = setting.ChartTextColor;
            this.ChartBackColor = setting.ChartBackColor;
            this.FirstCursorColor = setting.FirstCursorColor;
            this.SecondCursorColor = setting.SecondCursorColor;
            this.SweepCursorColor = setting.SweepCursorColor;
        }
    }
}

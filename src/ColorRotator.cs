/*
 * Hands out colors from fixed palettes by index, at random, or in rotation. Rotation keeps two
 * independent counters per instance, one over COLORS and one over CHANNEL_COLORS. The static
 * properties route through a single lazily created shared instance, so every caller of
 * StaticNextColor or StaticNextChannelColor advances the same sequence.
 */
using System;
using System.Drawing;

namespace Common
{
    public class ColorRotator
    {
        /// <summary>
        /// 指定的index索引获取颜色
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static Color GetColor(int index)
        {
            // Math.Abs after the modulo maps negative indices into range: -3 % 8 is -3, giving
            // entry 3, while 10 gives entry 2.
            int curIndex = Math.Abs(index % COLORS.Length);
            return COLORS[curIndex];
        }

        /// <summary>
        /// 随机获取颜色
        /// </summary>
        /// <returns></returns>
        public static Color GetRandColor()
        {
            Random random_ = new Random();
            // Random.Next() is never negative, so the modulo stays within 0 to 7.
            int index_ = random_.Next() % COLORS.Length;
            return COLORS[index_];
        }

        /// <summary>
        /// 获取对应颜色的背景色
        /// </summary>
        /// <param name="barColor"></param>
        /// <returns></returns>
        public static Color GetBoradColor(Color barColor)
        {
            // Starts as black, which is returned for any color not in COLORS. Color.Equals also
            // compares whether a color is a named one, so a Color.FromArgb with the same ARGB as
            // Color.Green does not match entry 0.
            Color color_ = Color.Black;
            if (barColor.Equals(ColorRotator.COLORS[0]))
                color_ = Color.FromArgb(10, 255, 17);
            else if (barColor.Equals(ColorRotator.COLORS[1]))
                color_ = Color.FromArgb(255, 242, 0);
            else if (barColor.Equals(ColorRotator.COLORS[2]))
                color_ = Color.FromArgb(255, 242, 0);
            else if (barColor.Equals(ColorRotator.COLORS[3]))
                color_ = Color.FromArgb(255, 242, 0);
            else if (barColor.Equals(ColorRotator.COLORS[4]))
                color_ = Color.FromArgb(0, 0, 0);
            else if (barColor.Equals(ColorRotator.COLORS[5]))
                color_ = Color.FromArgb(10, 255, 17);
            else if (barColor.Equals(ColorRotator.COLORS[6]))
                color_ = Color.FromArgb(255, 242, 0);
            else if (barColor.Equals(ColorRotator.COLORS[7]))
                color_ = Color.FromArgb(255, 242, 0);
            return color_;
        }

        /// <summary>
        /// Eight entries; GetColor, GetRandColor, NextColor and GetBoradColor all index this array,
        /// and GetBoradColor's eight branches follow its order.
        /// </summary>
        public static readonly Color[] COLORS = new Color[] {
            Color.Green,
            Color.Blue,
            Color.Red,
            Color.Purple,
            Color.DarkGoldenrod,
            Color.DeepPink,
            Color.SaddleBrown,
            Color.DarkViolet
        };

        /// <summary>
        /// Nine entries, cycled by NextChannelColor independently of COLORS.
        /// </summary>
        public static readonly Color[] CHANNEL_COLORS = new Color[] {
            Color.DarkMagenta,
            Color.Blue,
            Color.DarkOrange,
            Color.DarkTurquoise,
            Color.Red,
            Color.Green,
            Color.OrangeRed,
            Color.Fuchsia,
            Color.Sienna
        };

        /// <summary>
        /// 曲线颜色
        /// </summary>
        public static readonly Color[] COLORSEx = new Color[] 
        {
            Color.Green,
            Color.Blue,
            Color.Red,
            Color.Purple,
            Color.DarkGoldenrod,
            Color.DeepPink,
            Color.SaddleBrown,
            Color.DarkViolet,
            Color.Brown,
            Color.SlateBlue,
            Color.DarkOrange,
            Color.Thistle,
            Color.Orchid,
            Color.Olive,
            Color.DarkOliveGreen,
            Color.DeepSkyBlue,
            Color.RoyalBlue,
            Color.SeaGreen,
            Color.SteelBlue, 
            Color.Teal
        };

        protected int colorIndex = 0;

        private static ColorRotator _staticInstance = null;

        protected int channelColorIndex = 0;

        public Color NextColor
        {
            get
            {
                return COLORS[this.NextColorIndex];
            }
        }
        public Color NextChannelColor
        {
            get
            {
                // The counter wraps before reading, so after the last entry is returned it sits at
                // 9 until the next call resets it to 0.
                if (channelColorIndex >= CHANNEL_COLORS.Length)
                    channelColorIndex = 0;
                return CHANNEL_COLORS[channelColorIndex++];
            }
        }
        public int NextColorIndex
        {
            get
            {
                // A value of 8 or more stored through the setter also wraps to 0 on the next read.
                if (this.colorIndex >= COLORS.Length)
                    this.colorIndex = 0;
                return this.colorIndex++;
            }
            set
            {
                this.colorIndex = value;
            }
        }

        /// <summary>
        /// Resets only the channel sequence; NextColor keeps its position.
        /// </summary>
        public void ResetChannelColorIndex()
        {
            this.channelColorIndex = 0;
        }

        public static ColorRotator StaticInstance
        {
            get
            {
                // Created on first access and then kept, so both static next-color properties
                // share its counters.
                if (ColorRotator._staticInstance == null)
                    ColorRotator._staticInstance = new ColorRotator();
                return ColorRotator._staticInstance;
            }
        }

        public static Color StaticNextColor
        {
            get
            {
                return ColorRotator.StaticInstance.NextColor;
            }
        }

        public static Color StaticNextChannelColor
        {
            get
            {
                return ColorRotator.StaticInstance.NextChannelColor;
            }
        }
    }
}

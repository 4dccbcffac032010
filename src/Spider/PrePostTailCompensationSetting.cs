using System;
using System.Text;

namespace Common.Spider
{
    /// <summary>
    /// Pre/Post Tail ESM补偿设置
    /// </summary>
    [Serializable]
    public class PrePostTailCompensationSetting : SerializableObject<PrePostTailCompensationSetting>
    {
        /// <summary>Gets or sets <see cref="PreTailWidth"/>.</summary>
        public double PreTailWidth { get; set; }

        /// <summary>Gets or sets <see cref="PreTailHeight"/>.</summary>
        public double PreTailHeight { get; set; }

        /// <summary>Gets or sets <see cref="PostTailWidth"/>.</summary>
        public double PostTailWidth { get; set; }

        /// <summary>Gets or sets <see cref="PostTailHeight"/>.</summary>
        public double PostTailHeight { get; set; }

        /// <summary>
        /// Implements <see cref="SerializableObject{T}.CopyFrom(T)"/>.
        /// </summary>
        /// <param name="setting"></param>
        public override void CopyFrom(PrePostTailCompensationSetting setting)
        {
            // A null source is ignored rather than clearing the fields.
            if (setting == null)
            {
                return;
            }

            this.PreTailWidth = setting.PreTailWidth;
            this.PreTailHeight = setting.PreTailHeight;
            this.PostTailWidth = setting.PostTailWidth;
            this.PostTailHeight = setting.PostTailHeight;
        }

        /// <summary>
        /// Each value is formatted as a percentage with two decimals using the current culture,
        /// e.g. 0.05 becomes "5.00 %". Output has the form "pre width | pre height / post width |
        /// post height".
        /// </summary>
        public override string ToString()
        {
            var str = new StringBuilder();
            str.Append(
                this.PreTailWidth.ToString("P2") + " | " +
                this.PreTailHeight.ToString("P2") + " / " +
                this.PostTailWidth.ToString("P2") + " | " +
                this.PostTailHeight.ToString("P2"));
            return str.ToString();
        }
    }
}

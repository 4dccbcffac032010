using System;

namespace Common.Spider
{
    /// <summary>
    /// Sine-tail settings. A null Peak or StartIndex means the value is not set.
    /// </summary>
    [Serializable]
    public class PostPulseSineCompensationSetting
    {
        /// <summary>Gets or sets <see cref="Peak"/>.</summary>
        public double? Peak { get; set; }

        /// <summary>Gets or sets <see cref="StartIndex"/>.</summary>
        public int? StartIndex { get; set; }

        /// <summary>
        /// Create a deep copy of this object
        /// </summary>
        public PostPulseSineCompensationSetting Clone()
        {
            // All four properties are value types or nullables, so copying them yields an
            // independent object.
            var subset = new PostPulseSineCompensationSetting();
            subset.Frequency = this.Frequency;
            subset.Peak = this.Peak;
            subset.CycleCount = this.CycleCount;
            subset.StartIndex = this.StartIndex;
            return subset;
        }

        /// <summary>
        /// A null source leaves this object unchanged.
        /// </summary>
        public void UpdateFrom(PostPulseSineCompensationSetting setting)
        {
            if (setting == null)
            {
                return;
            }

            this.Frequency = setting.Frequency;
            this.Peak = setting.Peak;
            this.CycleCount = setting.CycleCount;
            this.StartIndex = setting.StartIndex;
        }

        /// <summary>
        /// Restores the same values as the property initializers: 5 for Frequency and 1 cycle, with
        /// Peak and StartIndex cleared.
        /// </summary>
        public void Reset()
        {
            this.Frequency = 5;
            this.Peak = null;
            this.CycleCount = 1;
            this.StartIndex = null;
        }

        /// <summary>Gets or sets <see cref="Frequency"/>.</summary>
        public double Frequency { get; set; } = 5;

        /// <summary>Gets or sets <see cref="CycleCount"/>.</summary>
        public int CycleCount { get; set; } = 1;
    }
}

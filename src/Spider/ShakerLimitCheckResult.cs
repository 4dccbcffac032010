/*
 * Collects the exceed flags from one shaker limit check. The caller sets the max and min flags for
 * acceleration, velocity and displacement plus the force flag, and the combined properties are
 * computed from them on each read.
 */
namespace Common.Spider
{
    public struct ShakerLimitCheckResult
    {
        public bool ExceedMaxAcceleration { get; set; }
        public bool ExceedMinAcceleration { get; set; }

        public bool ExceedAcceleration
        {
            get
            {
                return ExceedMaxAcceleration || ExceedMinAcceleration;
            }
        }

        public bool ExceedMaxVelocity { get; set; }
        public bool ExceedMinVelocity { get; set; }
        public bool ExceedVelocity
        {
            get
            {
                return ExceedMaxVelocity || ExceedMinVelocity;
            }
        }

        public bool ExceedMaxDisplacement { get; set; }
        public bool ExceedMinDisplacement { get; set; }

        public bool ExceedDisplacement
        {
            get
            {
                return ExceedMaxDisplacement || ExceedMinDisplacement;
            }
        }

        public bool ExceedForce { get; set; }
        /// <summary>
        /// True only when acceleration or velocity is exceeded while neither displacement nor force
        /// is. For example, exceeding the acceleration maximum together with force gives false.
        /// </summary>
        public bool ExceedAccOrVelOnly
        {
            get
            {
                return (ExceedAcceleration || ExceedVelocity)
                    && !ExceedDisplacement && !ExceedForce;
            }
        }
    }
}

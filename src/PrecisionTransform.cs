/*
 * Offers a lazily created shared instance through Transform and a static float-to-double
 * conversion that needs no instance.
 */
using System;

namespace Common
{
    public class PrecisionTransform
    {
        private static PrecisionTransform transform;
        public static PrecisionTransform Transform
        {
            get
            {
                if (transform == null)
                    transform = new PrecisionTransform();
                return transform;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrecisionTransform()
        {
        }

        /// <summary>
        /// Widening is exact: 0.1f becomes 0.100000001490116..., the float's true value, not 0.1.
        /// </summary>
        public static double FloatToDouble(float val)
        {
            return Convert.ToDouble(val);
        }
    }
}

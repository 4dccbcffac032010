/*
 * A flat value type of int fields only, 64 in all. It has eight each of input_t, input_r, input_p
 * and input_m, then sixteen reserved_t and sixteen reserved_f. VCSSineModuleHostAttribute repeats
 * the first 48 names as attribute fields but ends with nReserved ints instead of reserved_f
 * fields. With no behaviour and default sequential layout, declaration order fixes each field's
 * position, and a default instance is all zero.
 */
namespace Common
{
    public struct VCSSineModuleHost
    {
        public int input_t1;
        public int input_t2;
        public int input_t3;
        public int input_t4;
        public int input_t5;
        public int input_t6;
        public int input_t7;
        public int input_t8;
        public int input_r1;
        public int input_r2;
        public int input_r3;
        public int input_r4;
        public int input_r5;
        public int input_r6;
        public int input_r7;
        public int input_r8;
        public int input_p1;
        public int input_p2;
        public int input_p3;
        public int input_p4;
        public int input_p5;
        public int input_p6;
        public int input_p7;
        public int input_p8;
        public int input_m1;
        public int input_m2;
        public int input_m3;
        public int input_m4;
        public int input_m5;
        public int input_m6;
        public int input_m7;
        public int input_m8;
        /// <summary>
        /// Reserved slots keep their positions, so a new value can take one without moving later
        /// fields.
        /// </summary>
        public int reserved_t1;
        public int reserved_t2;
        public int reserved_t3;
        public int reserved_t4;
        public int reserved_t5;
        public int reserved_t6;
        public int reserved_t7;
        public int reserved_t8;
        public int reserved_t9;
        public int reserved_t10;
        public int reserved_t11;
        public int reserved_t12;
        public int reserved_t13;
        public int reserved_t14;
        public int reserved_t15;
        public int reserved_t16;
        /// <summary>
        /// reserved_f1 to reserved_f16 have no same-named field in VCSSineModuleHostAttribute.
        /// </summary>
        public int reserved_f1;
        public int reserved_f2;
        public int reserved_f3;
        public int reserved_f4;
        public int reserved_f5;
        public int reserved_f6;
        public int reserved_f7;
        public int reserved_f8;
        public int reserved_f9;
        public int reserved_f10;
        public int reserved_f11;
        public int reserved_f12;
        public int reserved_f13;
        public int reserved_f14;
        public int reserved_f15;
        public int reserved_f16;

     };
}

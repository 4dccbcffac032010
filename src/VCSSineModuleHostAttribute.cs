/*
 * Pairs a DataSourceBasicAtrribute with each of the first 48 field names of VCSSineModuleHost,
 * then adds sixteen reserved ints. The struct has no behaviour; it only carries values, and
 * assignment copies every field. Declaration order fixes field order under the default sequential
 * layout. Matching entries to VCSSineModuleHost therefore goes by name, and positions line up only
 * because both list the groups in the same order.
 */
using Common;

namespace Common
{
    public struct VCSSineModuleHostAttribute
    {
   
        /// <summary>
        /// The channel groups t, r, p and m each run 1 to 8, in the same order as
        /// VCSSineModuleHost.
        /// </summary>
        public DataSourceBasicAtrribute input_t1;
        public DataSourceBasicAtrribute input_t2;
        public DataSourceBasicAtrribute input_t3;
        public DataSourceBasicAtrribute input_t4;
        public DataSourceBasicAtrribute input_t5;
        public DataSourceBasicAtrribute input_t6;
        public DataSourceBasicAtrribute input_t7;
        public DataSourceBasicAtrribute input_t8;
        public DataSourceBasicAtrribute input_r1;
        public DataSourceBasicAtrribute input_r2;
        public DataSourceBasicAtrribute input_r3;
        public DataSourceBasicAtrribute input_r4;
        public DataSourceBasicAtrribute input_r5;
        public DataSourceBasicAtrribute input_r6;
        public DataSourceBasicAtrribute input_r7;
        public DataSourceBasicAtrribute input_r8;
        public DataSourceBasicAtrribute input_p1;
        public DataSourceBasicAtrribute input_p2;
        public DataSourceBasicAtrribute input_p3;
        public DataSourceBasicAtrribute input_p4;
        public DataSourceBasicAtrribute input_p5;
        public DataSourceBasicAtrribute input_p6;
        public DataSourceBasicAtrribute input_p7;
        public DataSourceBasicAtrribute input_p8;
        public DataSourceBasicAtrribute input_m1;
        public DataSourceBasicAtrribute input_m2;
        public DataSourceBasicAtrribute input_m3;
        public DataSourceBasicAtrribute input_m4;
        public DataSourceBasicAtrribute input_m5;
        public DataSourceBasicAtrribute input_m6;
        public DataSourceBasicAtrribute input_m7;
        public DataSourceBasicAtrribute input_m8;
        /// <summary>
        /// Sixteen reserved_t attributes, matching reserved_t1 to reserved_t16 of
        /// VCSSineModuleHost.
        /// </summary>
        public DataSourceBasicAtrribute reserved_t1;
        public DataSourceBasicAtrribute reserved_t2;
        public DataSourceBasicAtrribute reserved_t3;
        public DataSourceBasicAtrribute reserved_t4;
        public DataSourceBasicAtrribute reserved_t5;
        public DataSourceBasicAtrribute reserved_t6;
        public DataSourceBasicAtrribute reserved_t7;
        public DataSourceBasicAtrribute reserved_t8;
        public DataSourceBasicAtrribute reserved_t9;
        public DataSourceBasicAtrribute reserved_t10;
        public DataSourceBasicAtrribute reserved_t11;
        public DataSourceBasicAtrribute reserved_t12;
        public DataSourceBasicAtrribute reserved_t13;
        public DataSourceBasicAtrribute reserved_t14;
        public DataSourceBasicAtrribute reserved_t15;
        public DataSourceBasicAtrribute reserved_t16;
        /// <summary>
        /// Plain int slots stand where VCSSineModuleHost has reserved_f1 to reserved_f16. They are
        /// not DataSourceBasicAtrribute fields, so the reserved_f fields get no attribute here.
        /// </summary>
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;
        public int nReserved9;
        public int nReserved10;
        public int nReserved11;
        public int nReserved12;
        public int nReserved13;
        public int nReserved14;
        public int nReserved15;
        public int nReserved16;

     };
}

namespace Common
{
    /// <summary>
    /// Each value is the start offset of a block, and a block's size is the gap to the next value.
    /// Y to X_LDF and X to M are 200 apart. M through C are 4096 apart, for example M_LDP 5296 - M
    /// 1200. C through C_COUNT are 2048 apart, and Dint to Dfloat is 4096.
    /// </summary>
    public enum PLCStatusTypeForSpiderM
    {
        /// <summary>
        /// Output device frame
        /// </summary>
        Y = 0,
        /// <summary>
        /// Output variable frame positive variation
        /// </summary>
        Y_LDP = 200,
        /// <summary>
        /// Output variable frame negative variation
        /// </summary>
        Y_LDF = 400,
        /// <summary>
        /// Input device frame
        /// </summary>
        X = 600,
        /// <summary>
        /// Input variable frame positive variation
        /// </summary>
        X_LDP = 800,
        /// <summary>
        ///Input variable frame negative variation
        /// </summary>
        X_LDF = 1000,
        /// <summary>
        /// Intermediate continuous device frame
        /// </summary>
        M = 1200,
        /// <summary>
        /// Intermediate continuous positive variation
        /// </summary>
        M_LDP = 5296,
        /// <summary>
        /// Intermediate continuous negative variation
        /// </summary>
        M_LDF = 9392,
        /// <summary>
        /// Time delay continuous device frame
        /// </summary>
        T = 13488,
        /// <summary>
        /// Time delay continuous device positive variation
        /// </summary>
        T_LDP = 17584,
        /// <summary>
        /// Time delay continuous device negative variation
        /// </summary>
        T_LDF = 21680,
        /// <summary>
        /// Time delay continuous device current count value frame
        /// </summary>
        T_CUR_COUNT = 25776,
        /// <summary>
        /// Time delay continuous device set count value frame
        /// </summary>
        T_COUNT = 29872,
        /// <summary>
        ///  Count continuous device frame 
        /// </summary>
        C = 33968,
        /// <summary>
        /// Count continuous device positive variation
        /// </summary>
        C_LDP = 36016,
        /// <summary>
        /// Count continuous device negative variation
        /// </summary>
        C_LDF = 38064,
        /// <summary>
        /// Count continuous device current count value frame
        /// </summary>
        C_CUR_COUNT = 40112,
        /// <summary>
        /// Count continuous device set count value frame
        /// </summary>
        C_COUNT = 42160,
        /// <summary>
        /// 32 bit Int Max 4 one group
        /// </summary>
        Dint = 44208,
        /// <summary>
        /// 32 bit  Float Max 4 one group
        /// </summary>
        Dfloat = 48304,
    }
}

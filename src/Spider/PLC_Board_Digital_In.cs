/*
 * Names the PLC board's 72 digital inputs; each value is the switch number minus one, running 0 to
 * 71 with no gaps.
 */
namespace Common.Spider
{
    /// <summary>
    /// No [Flags]: values are indices, not bit masks, so Switch2 | Switch3 gives 1 | 2 = 3, which
    /// is Switch4.
    /// </summary>
    public enum PLC_Board_Digital_In
    {
        
        /// <summary>
        /// Because Switch1 is 0, a field of this type left at its default reads as Switch1, not as
        /// an empty selection.
        /// </summary>
        Switch1 = 0,
        
        Switch2 = 1,
        
        Switch3 = 2,
        
        Switch4 = 3,
        
        Switch5 = 4,
        
        Switch6 = 5,
        
        Switch7 = 6,
        
        Switch8 = 7,
        
        Switch9 = 8,
        
        Switch10 = 9,
        
        Switch11 = 10,
        
        Switch12 = 11,
        
        Switch13 = 12,
        
        Switch14 = 13,
        
        Switch15 = 14,
        
        Switch16 = 15,
        
        Switch17 = 16,
        
        Switch18 = 17,
        
        Switch19 = 18,
        
        Switch20 = 19,
        
        Switch21 = 20,
        
        Switch22 = 21,
        
        Switch23 = 22,
        
        Switch24 = 23,
        
        Switch25 = 24,
        
        Switch26 = 25,
        
        Switch27 = 26,
        
        Switch28 = 27,
        
        Switch29 = 28,
        
        Switch30 = 29,
        
        Switch31 = 30,
        
        Switch32 = 31,
        
        /// <summary>
        /// Example: Switch33 is 32, so the switch number is (int)value + 1.
        /// </summary>
        Switch33 = 32,
        
        Switch34 = 33,
        
        Switch35 = 34,
        
        Switch36 = 35,
        
        Switch37 = 36,
        
        Switch38 = 37,
        
        Switch39 = 38,
        
        Switch40 = 39,
        
        Switch41 = 40,
        
        Switch42 = 41,
        
        Switch43 = 42,
        
        Switch44 = 43,
        
        Switch45 = 44,
        
        Switch46 = 45,
        
        Switch47 = 46,
        
        Switch48 = 47,
        
        Switch49 = 48,
        
        Switch50 = 49,
        
        Switch51 = 50,
        
        Switch52 = 51,
        
        Switch53 = 52,
        
        Switch54 = 53,
        
        Switch55 = 54,
        
        Switch56 = 55,
        
        Switch57 = 56,
        
        Switch58 = 57,
        
        Switch59 = 58,
        
        Switch60 = 59,
        
        Switch61 = 60,
        
        Switch62 = 61,
        
        Switch63 = 62,
        
        Switch64 = 63,
        
        Switch65 = 64,
        
        Switch66 = 65,
        
        Switch67 = 66,
        
        Switch68 = 67,
        
        Switch69 = 68,
        
        Switch70 = 69,
        
        Switch71 = 70,
        
        /// <summary>
        /// 71 is the highest named value; casting a larger int still compiles and runs, but
        /// Enum.IsDefined rejects it and ToString prints it as a number.
        /// </summary>
        Switch72 = 71,
    }
}

/*
 * Maps digital inputs to values equal to the switch number minus one.
 */
namespace Common.Spider
{
    public enum Out_Board_Digital_In
    {
        
        /// <summary>
        /// Numbering starts at 12, so 0 is undefined and default(Out_Board_Digital_In) has no name.
        /// </summary>
        Switch13 = 12,
        
        Switch14 = 13,
        
        Switch15 = 14,
        
        Switch16 = 15,
        
        Switch17 = 16,
        
        Switch18 = 17,
        
        /// <summary>
        /// There are no Switch19, 20, 27 or 28 members, so values 18, 19, 26 and 27 have no name.
        /// </summary>
        Switch21 = 20,
        
        Switch22 = 21,
        
        Switch23 = 22,
        
        Switch24 = 23,
        
        Switch25 = 24,
        
        Switch26 = 25,
        
        Switch29 = 28,
        
        Switch30 = 29,
        
        Switch31 = 30,
        
        Switch32 = 31,
        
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
    }
}

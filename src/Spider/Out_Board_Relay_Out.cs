/*
 * Maps relay outputs to values equal to the switch number minus one, within 0 to 23.
 */
namespace Common.Spider
{
    public enum Out_Board_Relay_Out
    {
        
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
        
        /// <summary>
        /// There is no Switch16, 21 or 22, so values 15, 20 and 21 have no name; Switch17 is 16.
        /// </summary>
        Switch17 = 16,
        
        Switch18 = 17,
        
        Switch19 = 18,
        
        Switch20 = 19,
        
        Switch23 = 22,
        
        Switch24 = 23,
    }
}

/*
 * Names 15 pressure switches on the PLC board, valued 0 to 14, one less than each switch number.
 */
namespace Common.Spider
{
    public enum PLC_Board_Pressure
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
        
        /// <summary>
        /// Switch15 = 14 is the last member; no member has value 15.
        /// </summary>
        Switch15 = 14,
    }
}

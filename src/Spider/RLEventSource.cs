/*
 * Names event sources numbered 1 to 8; 0 is unnamed, so a default value matches no source.
 */
namespace Common.Spider
{
    public enum RLEventSource
    {
        
        RLES_PC = 1,
        
        RLES_SCHEDULE = 2,
        
        RLES_EVTACTION = 3,
        
        RLES_SYS = 4,
        
        RLES_DIO = 5,
        
        RLES_CTLPAD = 6,
        
        RLES_CANBUS = 7,
        
        RLES_AMPLIFIER = 8,
    }
}

/*
 * Sensor input modes numbered 0 to 20 in declaration order, then BridgeBasedSensor jumps to 100. A
 * new member added after Thermocouple_S without a value becomes 21.
 */
namespace Common.Spider
{
    public enum SpiderSensorInputMode
    {
        AC_Differential = 0,
        DC_Differential,
        AC_SingleEnd,
	    DC_SingleEnd,	
        IEPE,
        Charge,		        //New Charge AMP at 2000pC/g
        Charge10000,		//Old Charge AMP at 10000pC/g
        ChargeInLine,		//EXT_COND mode
        TEDs,
        ChargeAdaptive,
        Thermocouple_T,
        Humidity_SRH,
        Charge40000,
        RTD_PT100,
        ExternalChargeAmplifier,
        Thermocouple_J,
        RTD_PT1000,
        ExternalChargeAmplifier_A,
        Thermocouple_K,
        Thermocouple_R,
        Thermocouple_S,
        BridgeBasedSensor = 100,
    }
}

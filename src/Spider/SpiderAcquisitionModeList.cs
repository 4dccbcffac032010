/*
 * Gives each trigger acquisition mode a readable label. The constructor passes a value array and a
 * name array, which are parallel by index, to the EnumString base through init.
 */
using System;

namespace Common.Spider
{
    public class SpiderAcquisitionModeList : EnumString<SpiderAcquisitionMode>
    {
        /// <summary>
        /// Every new instance calls init with the same two static arrays. All instances therefore
        /// carry identical pairs.
        /// </summary>
        public SpiderAcquisitionModeList()
        {
            init(SpiderAcquisitionModes.Length, SpiderAcquisitionModes, SpiderAcquisitionModeNames);
        }
        /// <summary>
        /// The order sets the pairing. SpiderAcquisitionModes[3] is ManualRearam, and it gets
        /// "Manual-Arm Trigger" from index 3 of the name array. Both arrays hold seven entries, and
        /// their Length values must stay equal when a mode is added.
        /// </summary>
        public static readonly SpiderAcquisitionMode[] SpiderAcquisitionModes = {
                                                                                   SpiderAcquisitionMode.FreeRun,
                                                                                   SpiderAcquisitionMode.Continuous,
                                                                                   SpiderAcquisitionMode.SingleShotByUser,
                                                                                   SpiderAcquisitionMode.ManualRearam,
                                                                                   SpiderAcquisitionMode.AutoRearm,
                                                                                   SpiderAcquisitionMode.SourceTrigger,
                                                                                   SpiderAcquisitionMode.SmartArmTrigger
                                                                               };

        /// <summary>
        /// Labels in the same order as SpiderAcquisitionModes. The last, "Smart-arm trigger", pairs
        /// with SmartArmTrigger.
        /// </summary>
        public static readonly string[] SpiderAcquisitionModeNames ={
																		"Free Run",
                                                                        "Continuous after Trigger",
                                                                        "Single Shot By User",
                                                                        "Manual-Arm Trigger",
                                                                        "Auto-Arm Trigger",   
                                                                        "Source Trigger" ,
                                                                        "Smart-arm trigger"
		                                                          };
    }
}

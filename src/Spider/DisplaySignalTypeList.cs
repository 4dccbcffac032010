/*
 * Gives each display signal kind a readable label. The constructor hands two parallel static
 * arrays to the EnumString base through init. An entry in DisplaySignalTypes pairs with the string
 * at the same index in DisplaySignalTypeNames.
 */
namespace Common.Spider
{
	public class DisplaySignalTypeList : EnumString<DisplaySignalType>
	{
		public DisplaySignalTypeList()
		{
			// The length of the value array is passed as the count, so the name array must have at
			// least that many entries. Both arrays hold ten entries now.
			init(DisplaySignalTypes.Length, DisplaySignalTypes, DisplaySignalTypeNames);
		}
		/// <summary>
		/// Position is the only link between a value and its label. For example, PkPk at index 2
		/// pairs with "Peak-Peak" at index 2. Inserting or reordering here without the same edit in
		/// DisplaySignalTypeNames shifts every later label.
		/// </summary>
		public static readonly DisplaySignalType[] DisplaySignalTypes = {
																			DisplaySignalType.RMS,
                                                                            DisplaySignalType.Pk,
                                                                            DisplaySignalType.PkPk,
                                                                            DisplaySignalType.Mean ,
                                                                            DisplaySignalType.RPM,
                                                                            DisplaySignalType.SignedPeak,
                                                                            DisplaySignalType.PeakFrequency,
                                                                            DisplaySignalType.TimeStream,
																			DisplaySignalType.OverallRMS,
																			DisplaySignalType.MaxPeak
		                                                                };

        /// <summary>
        /// Labels in the same order as DisplaySignalTypes. Index 5 is "Signed peak", matching
        /// SignedPeak.
        /// </summary>
        public static readonly string[] DisplaySignalTypeNames ={
														"RMS",
                                                        "Peak",
                                                        "Peak-Peak",
                                                        "Mean",
                                                        "RPM",
                                                        "Signed peak",
                                                        "Peak Frequency",
                                                        "TimeStream",
														"Overall RMS",
														"Max Peak"
		                                                  };
  }
}

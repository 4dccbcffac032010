/*
 * Pairs enum values with display text for measurement, channel, RPM, trigger edge, run mode and
 * sensor input settings. Each class holds a static value array and a static text array in the same
 * order. It passes both arrays, with the value count, to the base EnumString init, so entry i of
 * arrValue matches entry i of arrString. The text arrays are public, so their strings can be read
 * without creating an instance.
 */
namespace Common
{
	//Common:
	public class ESM_VDCDispVelocity : EnumString<VDCDispVelocity>
	{
		/// <summary>
		/// Every instance hands over the same shared static arrays.
		/// </summary>
		public ESM_VDCDispVelocity()
		{
			init( arrValue.Length, arrValue, arrString );
		}

		#region Data
		/// <summary>
		/// The order here must match arrString item for item; a new value needs its text at the
		/// same position.
		/// </summary>
		readonly static VDCDispVelocity[] arrValue =
		{
			VDCDispVelocity.RMS,
			VDCDispVelocity.Peak,
			VDCDispVelocity.Peakpeak,
			VDCDispVelocity.vdB_SI,
			VDCDispVelocity.vdB_US
		};
		public readonly static string[] arrString= 
		{
			"RMS",
			"Peak",
			"Peak-Peak",
			"vdB(SI)",
			"vdB(US)"
		};
		#endregion
	};

	//Common:
	public class ESM_VDCDispDisplacement : EnumString<VDCDispDisplacement>
	{
		public ESM_VDCDispDisplacement()
		{
			init( arrValue.Length, arrValue, arrString );
		}

		#region Data
		readonly static VDCDispDisplacement[] arrValue =
		{
			VDCDispDisplacement.RMS,
			VDCDispDisplacement.Peak,
			VDCDispDisplacement.Peakpeak,
			VDCDispDisplacement.dB
		};
		public readonly static string[] arrString= 
		{
			"RMS",
			"Peak",
			"Peak-Peak",
			"dB"
		};
		#endregion
	};

	//Common:
	public class ESM_VDCDispCurrent : EnumString<VDCDispCurrent>
	{
		public ESM_VDCDispCurrent()
		{
			init( arrValue.Length, arrValue, arrString );
		}

		#region Data
		readonly static VDCDispCurrent[] arrValue =
		{
			VDCDispCurrent.RMS,
			VDCDispCurrent.Peak,
			VDCDispCurrent.Peakpeak,
			VDCDispCurrent.dB
		};
		public readonly static string[] arrString= 
		{
			"RMS",
			"Peak",
			"Peak-Peak",
			"dB"
		};
		#endregion
	};

	public class ESM_VDCPlotAxisType : EnumString<VDCPlotAxisType>
	{
		public ESM_VDCPlotAxisType()
		{
			init(arrValue.Length, arrValue, arrString);
		}

		#region Data
		/// <summary>
		/// Two axis scales, kept in the same order in both arrays.
		/// </summary>
		readonly static VDCPlotAxisType[] arrValue =
		{
			VDCPlotAxisType.Linear,
			VDCPlotAxisType.Log
		};
		public readonly static string[] arrString =
		{
			"Linear",
			"Log"
		};
		#endregion
	}

	//Capital:
	public class ESM_VDCMeasurementEntryPattern : EnumString<VDCMeasurementEntryPattern>
	{
		public ESM_VDCMeasurementEntryPattern()
		{
			init( arrValue.Length, arrValue, arrString );
		}

		#region Data
		/// <summary>
		/// Unknown comes first, so its text "Unknown Pattern" sits at index 0 of arrString.
		/// </summary>
		readonly static VDCMeasurementEntryPattern[] arrValue =
		{
			VDCMeasurementEntryPattern.Unknown,
			VDCMeasurementEntryPattern.SoloChnl,
			VDCMeasurementEntryPattern.SoloChnlWithTacho,
			VDCMeasurementEntryPattern.TriChnl,
			VDCMeasurementEntryPattern.TriChnlWithTacho

		};
		/// <summary>
		/// Each text states which input channels carry tacho and which carry vibration for the
		/// pattern at the same position.
		/// </summary>
		public readonly static string[] arrString= 
		{
			"Unknown Pattern",
			"Ch1 Only, for Vibration",
			"Ch1 for Tacho, Ch2 for Vibration",
			"Ch1+Ch2+Ch3, for Vibration",
			 "Ch1 for Tacho, Ch2+Ch3+Ch4 for Vibration"
		};
		#endregion
	};

	// RPM computation method
	public class ESM_VDCGetRPMType : EnumString<VDCGetRPMType>
	{
		public ESM_VDCGetRPMType()
		{
			init( arrValue.Length, arrValue, arrString );
		}

		#region Data
		/// <summary>
		/// NotDefined is at index 0 and pairs with the text saying no actual RPM was obtained.
		/// </summary>
		readonly static VDCGetRPMType[] arrValue =
		{
			VDCGetRPMType.NotDefined,
			VDCGetRPMType.GetByTacho,
			VDCGetRPMType.CalcBySpectrum,
			VDCGetRPMType.UserInput
		};
		public readonly static string[] arrString= 
		{
			"No actual RPM obtained",
			"Using tacho channel on CoCo",
			"By peak of spectrum",
			"By manual input on CoCo"
		};
		#endregion
	};

	// For index: only edge used.
	public class ESM_OTEdgeType : EnumString<OTEdgeType>
	{
		public ESM_OTEdgeType()
		{
			init( arrValue.Length, arrValue, arrString );
		}

		#region Data
		readonly static OTEdgeType[] arrValue =
		{
			OTEdgeType.Falling,
			OTEdgeType.Rising
		};
		public readonly static string[] arrString= 
		{
			"Falling",
			"Rising"
		};
		#endregion
	}

	public class ESM_RunMode : EnumString<RunMode>
	{
		public ESM_RunMode()
		{
			init(arrValue.Length, arrValue, arrString);
		}

		#region Data
		/// <summary>
		/// Five run modes, matched one to one with the five texts below.
		/// </summary>
		readonly static RunMode[] arrValue =
		{
			RunMode.FreeRun,
			RunMode.RunUp,
			RunMode.RunDown,
			RunMode.RunUpAndDown,
			RunMode.RunDownAndUp
		};
		public readonly static string[] arrString =
		{
			"Free Run",
			"Run Up",
			"Run Down",
			"Run Up and Down",
			"Run Down and Up"
		};
		#endregion
	};

	public class ESM_VDCSensorInputMode : EnumString<VDCSensorInputMode>
	{
		public ESM_VDCSensorInputMode()
		{
			init(arrValue.Length, arrValue, arrString);
		}

		#region Data
		/// <summary>
		/// IEPE is the fifth value and pairs with the fifth text, "IEPE".
		/// </summary>
		readonly static VDCSensorInputMode[] arrValue =
		{
			VDCSensorInputMode.AC_Differential,
			VDCSensorInputMode.DC_Differential,
			VDCSensorInputMode.AC_SingleEnd,
			VDCSensorInputMode.DC_SingleEnd,
            VDCSensorInputMode.IEPE
		};
		public readonly static string[] arrString =
		{
			"AC-Differential",
			"DC-Differential",
			"AC-Single End",
			"DC-Single End",
            "IEPE"
		};
		#endregion
	};
}

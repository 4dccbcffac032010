/*
 * Two parallel value types that lay out eight numbered slots per group: drive and control streams,
 * block signals, spectra and noise, then per-slot IDs and float parameters, then reserved fields.
 * MIMO3Axis6DOFAttribute stores its six stream groups as DataSourceBasicAtrribute values.
 * MIMO3Axis6DOFHost stores the same groups as plain ints, inserts an fPhase group and carries
 * eight fReserved floats instead of sixteen, so each struct totals 128 fields. Neither type has
 * methods, constructors or checks, so every field starts at its default and holds whatever a
 * caller writes.
 */
namespace Common
{
    /// <summary>
    /// The digit suffix on each field is its slot number. Because the slots are separate fields
    /// rather than an array, a slot cannot be picked by a variable index, so code that covers all
    /// eight must name each field or use reflection. Declaration order is also the struct's default
    /// sequential layout order, so moving a field moves its position in memory.
    /// </summary>
    public struct MIMO3Axis6DOFAttribute
    {
        /// <summary>
        /// Six groups of eight DataSourceBasicAtrribute fields come first, 48 in all. The Host
        /// struct repeats them as ints, with the same names in the same order.
        /// </summary>
        public DataSourceBasicAtrribute DriveStream1;
        public DataSourceBasicAtrribute DriveStream2;
        public DataSourceBasicAtrribute DriveStream3;
        public DataSourceBasicAtrribute DriveStream4;
        public DataSourceBasicAtrribute DriveStream5;
        public DataSourceBasicAtrribute DriveStream6;
        public DataSourceBasicAtrribute DriveStream7;
        public DataSourceBasicAtrribute DriveStream8;

        public DataSourceBasicAtrribute DriveBlockSignal1;
        public DataSourceBasicAtrribute DriveBlockSignal2;
        public DataSourceBasicAtrribute DriveBlockSignal3;
        public DataSourceBasicAtrribute DriveBlockSignal4;
        public DataSourceBasicAtrribute DriveBlockSignal5;
        public DataSourceBasicAtrribute DriveBlockSignal6;
        public DataSourceBasicAtrribute DriveBlockSignal7;
        public DataSourceBasicAtrribute DriveBlockSignal8;

        public DataSourceBasicAtrribute ControlBlockSignal1;
        public DataSourceBasicAtrribute ControlBlockSignal2;
        public DataSourceBasicAtrribute ControlBlockSignal3;
        public DataSourceBasicAtrribute ControlBlockSignal4;
        public DataSourceBasicAtrribute ControlBlockSignal5;
        public DataSourceBasicAtrribute ControlBlockSignal6;
        public DataSourceBasicAtrribute ControlBlockSignal7;
        public DataSourceBasicAtrribute ControlBlockSignal8;

        public DataSourceBasicAtrribute ControlSpectrum1;
        public DataSourceBasicAtrribute ControlSpectrum2;
        public DataSourceBasicAtrribute ControlSpectrum3;
        public DataSourceBasicAtrribute ControlSpectrum4;
        public DataSourceBasicAtrribute ControlSpectrum5;
        public DataSourceBasicAtrribute ControlSpectrum6;
        public DataSourceBasicAtrribute ControlSpectrum7;
        public DataSourceBasicAtrribute ControlSpectrum8;

        public DataSourceBasicAtrribute DriveSpectrum1;
        public DataSourceBasicAtrribute DriveSpectrum2;
        public DataSourceBasicAtrribute DriveSpectrum3;
        public DataSourceBasicAtrribute DriveSpectrum4;
        public DataSourceBasicAtrribute DriveSpectrum5;
        public DataSourceBasicAtrribute DriveSpectrum6;
        public DataSourceBasicAtrribute DriveSpectrum7;
        public DataSourceBasicAtrribute DriveSpectrum8;

        /// <summary>
        /// Noisef1–8 closes the DataSourceBasicAtrribute part. Every field after it is an int or a
        /// float, and matches the Host struct field for field up to its fPhase group.
        /// </summary>
        public DataSourceBasicAtrribute Noisef1;
        public DataSourceBasicAtrribute Noisef2;
        public DataSourceBasicAtrribute Noisef3;
        public DataSourceBasicAtrribute Noisef4;
        public DataSourceBasicAtrribute Noisef5;
        public DataSourceBasicAtrribute Noisef6;
        public DataSourceBasicAtrribute Noisef7;
        public DataSourceBasicAtrribute Noisef8;

        /// <summary>
        /// Sixteen reserved ints, twice the usual group size. They have no initializer, so they
        /// read as 0 unless a caller sets them.
        /// </summary>
        public int nReservedSignal1;
        public int nReservedSignal2;
        public int nReservedSignal3;
        public int nReservedSignal4;
        public int nReservedSignal5;
        public int nReservedSignal6;
        public int nReservedSignal7;
        public int nReservedSignal8;
        public int nReservedSignal9;
        public int nReservedSignal10;
        public int nReservedSignal11;
        public int nReservedSignal12;
        public int nReservedSignal13;
        public int nReservedSignal14;
        public int nReservedSignal15;
        public int nReservedSignal16;

        /// <summary>
        /// The per-slot parameter groups start here. nControlChannelID1 pairs with slot 1 of the
        /// groups above only by its suffix, since the type itself links no ID to any stream.
        /// </summary>
        public int nControlChannelID1;
        public int nControlChannelID2;
        public int nControlChannelID3;
        public int nControlChannelID4;
        public int nControlChannelID5;
        public int nControlChannelID6;
        public int nControlChannelID7;
        public int nControlChannelID8;

        /// <summary>
        /// fDriveLimit and fSigmaClip are plain floats with no range check in this type. A default
        /// instance holds 0.0 in every slot, so a zero here cannot be told apart from a slot that
        /// was never set.
        /// </summary>
        public float fDriveLimit1;
        public float fDriveLimit2;
        public float fDriveLimit3;
        public float fDriveLimit4;
        public float fDriveLimit5;
        public float fDriveLimit6;
        public float fDriveLimit7;
        public float fDriveLimit8;

        public float fSigmaClip1;
        public float fSigmaClip2;
        public float fSigmaClip3;
        public float fSigmaClip4;
        public float fSigmaClip5;
        public float fSigmaClip6;
        public float fSigmaClip7;
        public float fSigmaClip8;

        public int nWeightedControlID1;
        public int nWeightedControlID2;
        public int nWeightedControlID3;
        public int nWeightedControlID4;
        public int nWeightedControlID5;
        public int nWeightedControlID6;
        public int nWeightedControlID7;
        public int nWeightedControlID8;

        /// <summary>
        /// After fPretestDriveRMS8 this struct goes straight to the reserved params. The Host
        /// struct places fPhase1–8 here first, so field positions from this point on differ between
        /// the two.
        /// </summary>
        public float fPretestDriveRMS1;
        public float fPretestDriveRMS2;
        public float fPretestDriveRMS3;
        public float fPretestDriveRMS4;
        public float fPretestDriveRMS5;
        public float fPretestDriveRMS6;
        public float fPretestDriveRMS7;
        public float fPretestDriveRMS8;

        public int nReservedParam1;
        public int nReservedParam2;
        public int nReservedParam3;
        public int nReservedParam4;
        public int nReservedParam5;
        public int nReservedParam6;
        public int nReservedParam7;
        public int nReservedParam8;

        /// <summary>
        /// Sixteen reserved floats close the struct, where Host has eight. Both types therefore
        /// total 128 fields: 48 + 16 + 40 + 8 + 16 here, against 48 + 16 + 40 + 8 + 8 + 8 in Host.
        /// </summary>
        public float fReserved1;
        public float fReserved2;
        public float fReserved3;
        public float fReserved4;
        public float fReserved5;
        public float fReserved6;
        public float fReserved7;
        public float fReserved8;
        public float fReserved9;
        public float fReserved10;
        public float fReserved11;
        public float fReserved12;
        public float fReserved13;
        public float fReserved14;
        public float fReserved15;
        public float fReserved16;
    }

    /// <summary>
    /// Mirrors MIMO3Axis6DOFAttribute name for name, but every field is a 4-byte int or float. With
    /// 128 such fields and the default sequential layout, the unmanaged size is 128 × 4 = 512 bytes
    /// with no padding.
    /// </summary>
    public struct MIMO3Axis6DOFHost
    {
        /// <summary>
        /// These stream slots are plain int values in place of DataSourceBasicAtrribute, so all 48
        /// of them are 0 in a default Host.
        /// </summary>
        public int DriveStream1;
        public int DriveStream2;
        public int DriveStream3;
        public int DriveStream4;
        public int DriveStream5;
        public int DriveStream6;
        public int DriveStream7;
        public int DriveStream8;

        public int DriveBlockSignal1;
        public int DriveBlockSignal2;
        public int DriveBlockSignal3;
        public int DriveBlockSignal4;
        public int DriveBlockSignal5;
        public int DriveBlockSignal6;
        public int DriveBlockSignal7;
        public int DriveBlockSignal8;

        public int ControlBlockSignal1;
        public int ControlBlockSignal2;
        public int ControlBlockSignal3;
        public int ControlBlockSignal4;
        public int ControlBlockSignal5;
        public int ControlBlockSignal6;
        public int ControlBlockSignal7;
        public int ControlBlockSignal8;

        public int ControlSpectrum1;
        public int ControlSpectrum2;
        public int ControlSpectrum3;
        public int ControlSpectrum4;
        public int ControlSpectrum5;
        public int ControlSpectrum6;
        public int ControlSpectrum7;
        public int ControlSpectrum8;

        public int DriveSpectrum1;
        public int DriveSpectrum2;
        public int DriveSpectrum3;
        public int DriveSpectrum4;
        public int DriveSpectrum5;
        public int DriveSpectrum6;
        public int DriveSpectrum7;
        public int DriveSpectrum8;

        public int Noisef1;
        public int Noisef2;
        public int Noisef3;
        public int Noisef4;
        public int Noisef5;
        public int Noisef6;
        public int Noisef7;
        public int Noisef8;

        public int nReservedSignal1;
        public int nReservedSignal2;
        public int nReservedSignal3;
        public int nReservedSignal4;
        public int nReservedSignal5;
        public int nReservedSignal6;
        public int nReservedSignal7;
        public int nReservedSignal8;
        public int nReservedSignal9;
        public int nReservedSignal10;
        public int nReservedSignal11;
        public int nReservedSignal12;
        public int nReservedSignal13;
        public int nReservedSignal14;
        public int nReservedSignal15;
        public int nReservedSignal16;

        public int nControlChannelID1;
        public int nControlChannelID2;
        public int nControlChannelID3;
        public int nControlChannelID4;
        public int nControlChannelID5;
        public int nControlChannelID6;
        public int nControlChannelID7;
        public int nControlChannelID8;

        public float fDriveLimit1;
        public float fDriveLimit2;
        public float fDriveLimit3;
        public float fDriveLimit4;
        public float fDriveLimit5;
        public float fDriveLimit6;
        public float fDriveLimit7;
        public float fDriveLimit8;

        public float fSigmaClip1;
        public float fSigmaClip2;
        public float fSigmaClip3;
        public float fSigmaClip4;
        public float fSigmaClip5;
        public float fSigmaClip6;
        public float fSigmaClip7;
        public float fSigmaClip8;

        public int nWeightedControlID1;
        public int nWeightedControlID2;
        public int nWeightedControlID3;
        public int nWeightedControlID4;
        public int nWeightedControlID5;
        public int nWeightedControlID6;
        public int nWeightedControlID7;
        public int nWeightedControlID8;

        public float fPretestDriveRMS1;
        public float fPretestDriveRMS2;
        public float fPretestDriveRMS3;
        public float fPretestDriveRMS4;
        public float fPretestDriveRMS5;
        public float fPretestDriveRMS6;
        public float fPretestDriveRMS7;
        public float fPretestDriveRMS8;

        /// <summary>
        /// fPhase1–8 exist only in this struct, so a field-by-field mapping from the Attribute
        /// struct has no source for them. They sit before nReservedParam1, so every later field
        /// here lies eight positions further along than its namesake there.
        /// </summary>
        public float fPhase1;
        public float fPhase2;
		public float fPhase3;
        public float fPhase4;
        public float fPhase5;
        public float fPhase6;
        public float fPhase7;
        public float fPhase8;

        public int nReservedParam1;
        public int nReservedParam2;
        public int nReservedParam3;
        public int nReservedParam4;
        public int nReservedParam5;
        public int nReservedParam6;
        public int nReservedParam7;
        public int nReservedParam8;

        /// <summary>
        /// Only eight reserved floats, so fReserved9–16 of the Attribute struct have no counterpart
        /// here.
        /// </summary>
        public float fReserved1;
        public float fReserved2;
        public float fReserved3;
        public float fReserved4;
        public float fReserved5;
        public float fReserved6;
        public float fReserved7;
        public float fReserved8;
    }
}

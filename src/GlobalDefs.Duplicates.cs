// The second declarations of SoftwareMode and the Ruby_* transfer types, moved out of
// GlobalDefs.cs. The build uses those of Commands.cs and Ruby_TCS_SDK_Objects.cs; this file stays
// out of it (src/Common.csproj, README).
namespace Common
{
    /// <summary>
    /// The value 0 is CoCoNet, so a default SoftwareMode is CoCoNet rather than offline.
    /// </summary>
    public enum SoftwareMode
    {
        CoCoNet = 0,
        Off_line = 1
    }

    /// <summary>
    /// Explicit values 0 to 3, matching the codes in the transfer messages; keep them as they are.
    /// </summary>
    public enum Ruby_TransferDirection
    {
        Read_DataHistory_Responded = 0,
        Write_TestCommand_Responded = 1,
        Ack_For_BroadCast = 2,
        Read_TestStatus_Responded = 3
    }

    public enum Ruby_Protocol
    {
        LORA = 0
    }

    public enum Ruby_TransferInfoType
    {
        TagComposite = 0,
        Gateway = 1,
        SensorEUI64 = 2
    }

    /// <summary>
    /// OK is 0, so a default status reads as success; set Processing first when a transfer begins.
    /// </summary>
    public enum Ruby_TransferStatus
    {
        OK = 0,
        Processing = 1,
        SensorBusy = 2,
        SensorTimeout = 3,
        SensorNotFound = 4,
        GatewayOffline = 5,
        CommandIsNotSupported = 6,
        Exception = 7
    }

    /// <summary>
    /// Status of one wireless sensor transfer; TagData is untyped, so the reader casts it according
    /// to TransferInfoType.
    /// </summary>
    public interface IRuby_TransferInformation
    {
        Ruby_Protocol TransferProtocol { set; get; }

        Ruby_TransferDirection TransferDirect { set; get; }

        Ruby_TransferInfoType TransferInfoType { set; get; }

        Ruby_TransferStatus TransferStatus { set; get; }

        string TransferStatusInfo { set; get; }

        string GatewayIP { set; get; }

        string SensorEUI64 { set; get; }

        object TagData { set; get; }

        /// <summary>
        /// Progress of the transfer as a double.
        /// </summary>
        double Progress { set; get; }
    }
}

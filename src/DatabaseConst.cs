/*
 * Database table names as string constants, each followed by a short prefix string named FH_ plus
 * the same initials. Every prefix is the upper-case initials of its table name's words, ending in
 * an underscore; for example v_vdc pairs with VV_ and v_measuremententry with VME_. The class
 * holds only compile-time constants, so callers use them by class name and never need an instance.
 */
namespace Common
{
  public class DatabaseConst
  {
    /// <summary>
    /// Keep each TN_ and FH_ pair together when adding a table, so a name and its prefix stay easy
    /// to match.
    /// </summary>
    public const string TN_V_VDC = "v_vdc";
    public const string FH_VV = "VV_";
    public const string TN_V_DEVICES = "v_devices";
    public const string FH_VD = "VD_";
    public const string TN_V_FACTORY = "v_factory";
    public const string FH_VF = "VF_";
    public const string TN_V_MACHINE = "v_machine";
    public const string FH_VM = "VM_";
    public const string TN_V_POINT = "v_point";
    public const string FH_VP = "VP_";
    public const string TN_V_MEASUREMENTENTRY = "v_measuremententry";
    public const string FH_VME = "VME_";
    public const string TN_V_ENTRYDETAIL = "v_entrydetail";
    public const string FH_VED = "VED_";
    public const string TN_V_KEYPADMEASUREMENTENTRY = "v_keypadmeasuremententry";
    public const string FH_VKME = "VKME_";
    public const string TN_V_ROUTE = "v_route";
    public const string FH_VR = "VR_";
    public const string TN_V_ROUTEDETAIL = "v_routedetail";
    public const string FH_VRD = "VRD_";
    public const string TN_V_ROUTERECORD = "v_routedrecord";
    public const string FH_VRR = "VRR_";
    public const string TN_V_PARAMETERSET = "v_parameterset";
    public const string FH_VPS = "VPS_";
    public const string TN_V_SENSORPARAMETER = "v_sensorparameter";
    public const string FH_VSP = "VSP_";
    public const string TN_V_TRIGGERPARAMETER = "v_triggerparameter";
    public const string FH_VTP = "VTP_";
    public const string TN_V_TACHOPARAMETER = "v_tachoparameter";
    public const string FH_VTCP = "VTCP_";
    public const string TN_V_Alarm = "v_alarm";
    public const string FH_VA = "VA_";
    public const string TN_V_AlarmBand = "v_alarmband";
    public const string FH_VAB = "VAB_";
    public const string TN_V_Alarmbandthreshold = "v_alarmbandthreshold";
    public const string FH_VABT = "VABT_";
    public const string TN_V_RECORDINGFILE = "v_recordingfile";
    public const string FH_VRF = "VRF_";
    public const string TN_V_RECORDINGFILEDETAIL = "v_recordingfiledetail";
    public const string FH_VRFD = "VRFD_";
    public const string TN_V_RECORDINGFILEREADINGS = "v_recordingfilereadings";
    public const string FH_VRFR = "VRFR_";
    public const string TN_V_KEYPADENTRYVALUE = "v_keypadentryvalue";
    public const string FH_VKEV = "VKEV_";
  }
}

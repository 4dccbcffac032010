/*
 * String keys for sync prompt messages, where each constant's value matches its own name. The
 * private constructor stops anyone creating an instance, so the class serves only as a holder for
 * these constants.
 */
namespace Common
{
  public class VDCSyncPromptMessage
  {
    public const string VDC_SYNC_PM_CONNECTDATABASEFIRST = "VDC_SYNC_PM_CONNECTDATABASEFIRST";
    public const string VDC_SYNC_PM_GETFACTORIESERROR1 = "VDC_SYNC_PM_GETFACTORIESERROR1";
    public const string VDC_SYNC_PM_GETFACTORIESERROR2 = "VDC_SYNC_PM_GETFACTORIESERROR2";
    public const string VDC_SYNC_PM_CREATEDATABASEERROR = "VDC_SYNC_PM_CREATEDATABASEERROR";
    public const string VDC_SYNC_PM_CHANGETOVDCMODE = "VDC_SYNC_PM_CHANGETOVDCMODE";
    public const string VDC_SYNC_PM_WAITFORMEASURFINISH1 = "VDC_SYNC_PM_WAITFORMEASURFINISH1";
    public const string VDC_SYNC_PM_WAITFORMEASURFINISH2 = "VDC_SYNC_PM_WAITFORMEASURFINISH2";
    private VDCSyncPromptMessage() { }
  }
}

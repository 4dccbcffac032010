/*
 * Six members coded 0 to 5 in order, with Acc2Vel first as the default.
 */
namespace Common
{
    public enum ValueChangeType : int
    {
        Acc2Vel, Acc2Disp, Vel2Acc, Disp2Acc, Vel2Disp, Disp2Vel
    }
}

/*
 * Stages from None at 0 to DoubleIntegration at 2.
 */
namespace Common
{
    public enum VDCIntegrationStage : int
    {
        None,
        Integration,
        DoubleIntegration
    }
}

/*
 * NoVerification is 0, so a default result means no verification.
 */
namespace Common
{
    public enum VerificationResult : int
    {
        NoVerification,
        Qualified,
        DisQualified
    }
}

/*
 * Ways a value sequence is represented: explicit, implicit, raw linear or polynomial, formula,
 * external or calibrated, twelve members numbered 0 to 11.
 */
namespace Common
{
    public enum seq_rep_enum
    {
        Explicit,
        implicit_constant,
        implicit_linear,
        implicit_saw,
        raw_linear,
        raw_polynomial,
        formula,
        external_component,
        raw_linear_external,
        raw_polynomial_external,
        raw_linear_calibrated,
        raw_linearcalibrated_external
    }
}

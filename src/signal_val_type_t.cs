/*
 * Signal value types stored as uint: integer 0, float 1, double 2.
 */
namespace Common
{
    public enum signal_val_type_t : uint
    {
        svt_integer,
        svt_float,
        svt_double
    }
}

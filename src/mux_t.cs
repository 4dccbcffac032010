/*
 * Multiplexing role stored as uint: plain signal 0, multiplexor 1, multiplexed 2.
 */
namespace Common
{
    public enum mux_t : uint
    {
        m_signal = 0,
        m_multiplexor = 1,
        m_multiplexed = 2
    }
}

/*
 * Declares the key and value that a macro variable exposes.
 */
namespace Common
{
    /// <summary>
    /// IMacroVariable Interface.
    /// </summary>
    public interface IMacroVariable
    {
        string MacroVariableKey { get; }

        object MacroVariableValue { get; }
    }
}

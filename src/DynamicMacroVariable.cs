/*
 * Holds a macro key and value that can be set directly or produced on demand by delegates: each
 * property returns its stored field when non-null, otherwise calls its getter, and yields null
 * when neither is set.
 */
using System;

namespace Common
{
    public class DynamicMacroVariable : IMacroVariable
    {
        protected string key;

        protected object value;

        public Func<string> MacroVariableKeyGetter { get; set; }

        public Func<object> MacroVariableValueGetter { get; set; }

        public string MacroVariableKey
        {
            get
            {
                return key ?? MacroVariableKeyGetter?.Invoke();
            }
            set
            {
                key = value;
            }
        }

        public object MacroVariableValue
        {
            get
            {
                return value ?? MacroVariableValueGetter?.Invoke();
            }
            set
            {
                this.value = value;
            }
        }

        public override string ToString()
        {
            // When no key is available from either source, the base implementation supplies the
            // type name.
            return MacroVariableKey ?? base.ToString();
        }

    }
}

/*
 * Declares a two-way mapping between values of type T and names, configured by SetMapping.
 */
namespace Common
{
    /// <summary>
    /// IMappable Interface
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IMappable<T>
    {
        void SetMapping(string[] _names);
        string MapName(T _value);
        T MapValue(string _name);
        T[] Values { get; }
        string[] Names { get; }
    }
}

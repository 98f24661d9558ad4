/*
 * Exposes a single read-only Value typed as object, so implementers may hold any kind of value.
 */
namespace MapboxMaui
{
    public interface IPropertyValue
    {
        object Value { get; }
    }
}

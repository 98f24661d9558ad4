/*
 * Exposes a single read-only string Value for implementing types.
 */
namespace MapboxMaui
{
    public interface INamedString
    {
        string Value { get; }
    }
}

/*
 * Inside this namespace, the name ValueType refers to this enum rather than to System.ValueType.
 */
namespace TransportMapMaui.Views.MapBox
{
    public enum ValueType
    {
        Fixed,
        Expr
    }
}

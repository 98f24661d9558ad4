/*
 * Pairs any value with a focus flag that callers can change.
 */
namespace TransportMapMaui.Views;

public class SelectedObject
{
    public SelectedObject(object value) => Value = value;
    
    public bool Focus { get; set; }
    
    /// <summary>
    /// Only this class or its subclasses can replace the value.
    /// </summary>
    public object Value { get; protected set; }
}

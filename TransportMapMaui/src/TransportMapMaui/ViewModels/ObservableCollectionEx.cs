using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace TransportMapMaui.ViewModels;

/// <summary>
/// An ObservableCollection whose whole content can be replaced with one Reset notification, so a
/// subscriber redraws once instead of once an item.
/// </summary>
public class ObservableCollectionEx<T> : ObservableCollection<T>
{
    public void ReplaceRange(IEnumerable<T> items)
    {
        Items.Clear();
        foreach (var item in items)
            Items.Add(item);

        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }
}

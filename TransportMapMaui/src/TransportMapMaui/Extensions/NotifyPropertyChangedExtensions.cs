/*
 * Turns INotifyPropertyChanged.PropertyChanged into Reactive Extensions observables: one emits
 * every event, the other emits Unit only for one property name. Handlers attach on subscribe and
 * detach on dispose.
 */
using System.ComponentModel;
using System.Reactive.Linq;

namespace TransportMapMaui.Extensions
{
    public static class NotifyPropertyChangedExtensions
    {
        public static IObservable<System.Reactive.EventPattern<PropertyChangedEventArgs>> ToPropertyChangedObservable(this INotifyPropertyChanged item)
        {
            return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                h => item.PropertyChanged += h,
                h => item.PropertyChanged -= h
                ).AsObservable();
        }

        public static IObservable<System.Reactive.Unit> ToPropertyChangedObservable(this INotifyPropertyChanged item, string propertyName)
        {
            // Uses exact string equality, so events with a null or empty PropertyName pass only
            // when propertyName is the same value.
            return Observable.Select(item.ToPropertyChangedObservable().Where(pattern => pattern.EventArgs.PropertyName == propertyName), _ => System.Reactive.Unit.Default).AsObservable();
        }
    }
}

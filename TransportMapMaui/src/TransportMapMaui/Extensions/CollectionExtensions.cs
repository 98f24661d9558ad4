/*
 * Exposes an INotifyCollectionChanged's CollectionChanged event as a Reactive Extensions
 * observable. Each subscription attaches its own handler and disposing the subscription detaches
 * it, so subscribers must dispose to stop receiving events.
 */
using System.Collections.Specialized;
using System.Reactive.Linq;

namespace TransportMapMaui.Extensions
{
    public static class CollectionExtensions
    {
        public static IObservable<System.Reactive.EventPattern<NotifyCollectionChangedEventArgs>> ToCollectionChangedObservable(this INotifyCollectionChanged item)
        {
            return Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                h => new NotifyCollectionChangedEventHandler(h),
                h => item.CollectionChanged += h,
                h => item.CollectionChanged -= h
                ).AsObservable();
        }
    }
}

/*
 * Reports whether any way in the collection has the given stop as its A or B end, matching by ID
 * and skipping missing ends.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace TransportMapMaui.Models;

public static class TransportWaysObservableCollectionEx
{
    public static bool IsStationSelected(this ObservableCollection<ITransportWay> ways, ITransportStation station)
        => ways.Any(way =>
        {
            return way.StationA?.ID.Equals(station.ID) == true
                || way.StationB?.ID.Equals(station.ID) == true;
        });

}

/*
 * Models one leg of a trip, from stop A to an optional stop B, with a bindable letter for each
 * end. It holds the lines that serve both stops, rebuilt from their shared IDs whenever a station
 * is set through the constructor or SetStation. The top line's ID and color come from the first
 * entry of that list.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Graphics;
using System.Linq;

namespace TransportMapMaui.Models
{
    public partial class TransportWay : ObservableObject, ITransportWay
    {
        private System.Collections.Generic.List<ITransportLine> _transportLinesAcross = [];
        public TransportWay()
        {

        }

        public TransportWay(ITransportStation AStation, System.Collections.Generic.IReadOnlyDictionary<int, ITransportLine> allLines, ITransportStation BStation = null)
        {
            StationA = AStation;

            if (BStation != null)
            {
                StationB = BStation;
            }

            // Without B, all of A's lines are used; every ID must be a key of allLines, or the
            // indexer throws KeyNotFoundException.
            _transportLinesAcross = LinesAcrossIDs
                .Select(x => allLines[x])
                .ToList();
        }

        public ITransportStation StationA { get; private set; }

        public ITransportStation StationB { get; private set; }

        public System.Collections.Generic.IReadOnlyList<ITransportLine> TransportLinesAcross
            => _transportLinesAcross;

        public int TopLineID
            => _transportLinesAcross.FirstOrDefault()?.ID ?? 0;

        /// <summary>
        /// Falls back to white's hex when the stops share no line.
        /// </summary>
        public string TopLineColor
            => _transportLinesAcross.FirstOrDefault()?.Color ?? Colors.White.ToHex();

        public void SetStation(ITransportStation transportStation, bool isA, System.Collections.Generic.IReadOnlyDictionary<int, ITransportLine> allLines)
        {
            if (isA)
            {
                StationA = transportStation;
            }
            else
            {
                StationB = transportStation;
            }

            // The line list is rebuilt before the change is announced, so TopLineID, TopLineColor
            // and the lines a listener reads follow the new stations.
            _transportLinesAcross = this.LinesAcrossIDs
                .Select(x => allLines[x])
                .ToList();
            OnPropertyChanged(isA ? nameof(StationA) : nameof(StationB));
        }

        public void Clear()
        {
            StationA = null;
            StationB = null;
            LetterA = null;
            LetterB = null;
        }

        public void ClearStationB()
        {
            StationB = null;
            LetterB = null;
        }

        /// <summary>
        /// CommunityToolkit generates a LetterA property from this field that raises change
        /// notifications.
        /// </summary>
        [ObservableProperty]
        public char? letterA;

        [ObservableProperty]
        public char? letterB;

        private int[] LinesAcrossIDs =>
            GetLinesAcrossIDsWithStation(StationB);

        public int[] GetLinesAcrossIDsWithStation(ITransportStation station, bool isA = true)
        {
            var stationA = isA ? StationA : StationB;
            if (stationA == null || station == null)
            {
                // With either side missing, the base station's own lines are returned, or an empty
                // array; with isA false, StationB is the base.
                return stationA?.LinesAcrossIDs ?? [];
            }

            return stationA.GetLinesAcrossIDs(station.LinesAcrossIDs).ToArray();
        }

        public int[] GetLinesAcrossWayAndStation(ITransportWay way, ITransportStation station)
        {
            if (way == null || station == null)
            {
                return [];
            }

            // The lines come from the given way's own stations.
            var wayIds = way.GetLinesAcrossIDsWithStation(way.StationB);
            return station.GetLinesAcrossIDs(wayIds).ToArray();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// Представляет маршрут.
    /// </summary>
    public class TransportRoute : ITransportRoute
    {
        /// <summary>
        /// Уникальный Id.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Тип транспорта исходной точки
        /// </summary>
        public int TypeFrom { get; set; }

        /// <summary>
        /// Тип транспорта конечной точки
        /// </summary>
        public int TypeTo { get; set; }

        /// <summary>
        /// Цвет линии исходной станции
        /// </summary>
        public string ColorValueFrom { get; set; }

        /// <summary>
        /// Цвет линии конечной станции
        /// </summary>
        public string ColorValueTo { get; set; }

        /// <summary>
        /// Название исходной станции
        /// </summary>
        public string StationIdFrom { get; set; }

        /// <summary>
        /// Название конечной станции
        /// </summary>
        public string StationIdTo { get; set; }

        /// <summary>
        /// Timestamp создания
        /// </summary>
        public long Created { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        /// <summary>
        /// Список ID остановок.
        /// </summary>
        public IEnumerable<long> Stops { get; set; }

        /// <summary>
        /// Цвет исходной остановки
        /// </summary>
        public Microsoft.Maui.Graphics.Color ColorFrom => Microsoft.Maui.Graphics.Color.FromArgb(ColorValueFrom);

        /// <summary>
        /// Цвет конечной остановки
        /// </summary>
        public Microsoft.Maui.Graphics.Color ColorTo => Microsoft.Maui.Graphics.Color.FromArgb(ColorValueTo);


        /// <summary>
        /// Иконка исходной остановки
        /// </summary>
        public string TypeIconFrom => GetStationIcon(TypeFrom, ColorFrom);

        /// <summary>
        /// Иконка конечной остановки
        /// </summary>
        public string TypeIconTo => GetStationIcon(TypeTo, ColorTo);

        /// <summary>
        /// Возвращает имя иконки на остоновке 
        /// </summary>
        private static string GetStationIcon(int typeID, Microsoft.Maui.Graphics.Color stationColor)
        {
            // Chooses black icons on light colours and white icons on dark ones, using the red
            // plus green sum on the 0-255 scale (MAUI's components run from 0 to 1).
            var color = (stationColor.Red + stationColor.Green) * 255 > 460 ? "black" : "white";
            // Resource name format: ic_transport_{type}_{black|white}_24dp.
            return $"ic_transport_{typeID}_{color}_24dp";
        }
    }

    /// <summary>
    /// Методы расширения для маршрута
    /// </summary>
    public static class TransportRouteExtensions
    {
        /// <summary>
        /// Создает маршрут по коллекции участков пути
        /// </summary>
        public static ITransportRoute ToTransportRoute(this ObservableCollection<ITransportWay> ways, string guid = null)
        {
            // Returns null, not an empty route, when there are no ways.
            if (ways == null || !ways.Any())
            {
                return null;
            }

            var firstWay = ways.First();
            var lastWay = ways.Last();
            var stops = new List<long>();

            // Both ends of each way are added, so a stop shared by neighbouring ways appears twice
            // in Stops.
            for (int i = 0; i < ways.Count; i++)
            {
                if (ways[i].StationA != null)
                {
                    stops.Add(ways[i].StationA.ID);
                }

                if (ways[i].StationB != null)
                {
                    stops.Add(ways[i].StationB.ID);
                }
            }

            // firstWay.StationA must be non-null here. The end of the route falls back to StationA
            // when the last way has no StationB.
            return new TransportRoute()
            {
                ID = guid ?? Guid.NewGuid().ToString(),
                ColorValueFrom = $"#{firstWay.TopLineColor}",
                StationIdFrom = firstWay.StationA.Name,
                TypeFrom = firstWay.StationA.TypeID,
                ColorValueTo = $"#{lastWay.TopLineColor}",
                StationIdTo = lastWay.StationB != null ? lastWay.StationB.Name : lastWay.StationA.Name,
                TypeTo = lastWay.StationB != null ? lastWay.StationB.TypeID : lastWay.StationA.TypeID,
                Created = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                Stops = stops
            };
        }
    }
}

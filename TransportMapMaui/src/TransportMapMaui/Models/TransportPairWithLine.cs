/*
 * Extends a station pair with its line and derives display data from it. It finds the lowest map
 * zoom at which a plate of a given width fits along the segment. It also looks the line up once
 * from a list and decides from per-position statistics whether to show a label. Equality and hash
 * use only ID, so two objects with the same ID count as one in sets and dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TransportMapMaui.Utils;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// Представляет пару станций с транспортной линией.
    /// </summary>
    public class TransportPairWithLine : TransportPair, ITransportPairWithLine
    {
        public int SO { get; set; }
        public int LineID { get; set; }
        public int LineTypeID { get; set; }
        public string PairsStatA { get; set; }
        public string PairsStatB { get; set; }
        public string LabelName { get; set; }

        /// <summary>
        /// Устанавливает минимальный зум (уровень детализации карты) для отрисовки указанной ширины плашки на остановке.
        /// </summary>
        /// <param name="plateWidth">Ширина плашки.</param>
        /// <param name="density">Density экрана.</param>
        public void SetMinZoomForPlate(double plateWidth, double density)
        {
            double fi = 0.047;
            double d = GetDistanceInMeters();

            // Zoom levels 11 to 16 are tried in order, and the first one that fits wins; if none
            // fits, MinPlateZoom keeps its earlier value, which is 18 by default.
            for (int sz = 11; sz <= 16; sz++)
            {
                // The tile length doubles with each zoom level, from 0.5 at 11 to 16 at 16,
                // matching the doubling of map scale per level.
                double tileLength = 1;
                //А теперь делаем пересчет под конкретный зум конкретной карты
                switch (sz)
                {
                    case 11:
                        tileLength = 0.5;
                        break;
                    case 12:
                        tileLength = 1;
                        break;
                    case 13:
                        tileLength = 2;
                        break;
                    case 14:
                        tileLength = 4;
                        break;
                    case 15:
                        tileLength = 8;
                        break;
                    case 16:
                        tileLength = 16;
                        break;
                    case 17:
                        tileLength = 32;
                        break;
                    case 18:
                        tileLength = 64;
                        break;
                }

                // For example, with d = 1000 m and density 2, the limit is 0.8 × 0.047 × 1000 × 2
                // × 0.5 = 37.6 at zoom 11 and 75.2 at zoom 12, so a plate 60 wide first fits at
                // 12.
                if (plateWidth < 0.8 * fi * d * density * tileLength)
                {
                    // Only metro and tram keep a zoom below 14; other types are raised to 14, so
                    // in the example above a bus gets 14 while a tram gets 12.
                    MinPlateZoom = ((TransportType == TransportType.Metro) || (TransportType == TransportType.Tram) || (sz >= 14))
                        ? sz
                        : 14;
                    return;
                }
            }
        }

        protected double GetDistanceInMeters()
        {
            // This is a Web Mercator distance, which is stretched away from the equator, so it
            // grows with latitude for the same ground length.
            var pA = WebMercator.LatLonToMeters(LatA, LonA);
            var pB = WebMercator.LatLonToMeters(LatB, LonB);
            return Math.Sqrt(Math.Pow(pA.X - pB.X, 2) + Math.Pow(pA.Y - pB.Y, 2));
        }

        public int MinPlateZoom { get; protected set; } = 18;

        public TransportType TransportType => (TransportType)LineTypeID;
        
        protected ITransportLine line = null;
        /// <summary>
        /// The first match is cached, and later calls ignore the lines argument; a miss leaves
        /// null, so the next call searches again.
        /// </summary>
        public ITransportLine GetTransportLine(IEnumerable<ITransportLine> lines) =>
            line ?? (line = lines.FirstOrDefault(x => x.ID.Equals(LineID)));

        protected bool? isNeedToShowLabel = null;
        public bool? IsNeedToShowLabel
        {
            get
            {
                if (isNeedToShowLabel != null) return isNeedToShowLabel;

                isNeedToShowLabel = false;
                // Both strings are split on commas and read position by position, so B needs at
                // least as many entries as A. Entries that fail to parse count as 0. For example,
                // A "1,3" with B "0,0" shows the label because 3 > 2.
                string[] a = PairsStatA.Split(',');
                string[] b = PairsStatB.Split(',');

                for (int i = 1; i <= a.Length; i++)
                {
                    int.TryParse(a[i - 1], out var a_i);
                    int.TryParse(b[i - 1], out var b_i);
                    if ((a_i > 2 || (b_i > 2)))
                    {
                        isNeedToShowLabel = true;
                        break;
                    }
                }

                return isNeedToShowLabel;
            }
        }

        public override bool Equals(object obj)
        {
            TransportPairWithLine b = obj as TransportPairWithLine;
            return (b != null) && (b.ID == this.ID);
        }

        public override int GetHashCode()
        {
            // The hash is the ID itself, so it agrees with Equals.
            return ID;
        }
    }
}

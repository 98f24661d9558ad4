using System.Linq;
using TransportMapMaui.Utils;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// Представляет пару станций.
    /// </summary>
    public class TransportPair : BaseModel, ITransportPair
    {
        /// <summary>
        /// Two stops A and B with their coordinates, types and the line IDs passing through each.
        /// Line lists are ';'-separated strings.
        /// </summary>
        public long StationIDA { get; set; }
        public long StationIDB { get; set; }
        public int TypeIDA { get; set; }
        public int TypeIDB { get; set; }
        public double LatA { get; set; }
        public double LonA { get; set; }
        public double LatB { get; set; }
        public double LonB { get; set; }

        public string LinesAcrossA { get; set; } = string.Empty;
        public string LinesAcrossB { get; set; } = string.Empty;

        public string NameAC { get; set; }

        /// <summary>
        /// Гет/Сет базового названия для первой остановки.
        /// </summary>
        public string NameA
        {
            get
            {
                // Decoded lazily and cached. Flip clears the cache so the swapped code is decoded
                // again.
                if ((string.IsNullOrEmpty(nameA)) && (!string.IsNullOrEmpty(NameAC)))
                {
                    nameA = Crypt.Decode(NameAC);
                }

                return nameA;
            }
        }

        public string NameBC { get; set; }

        /// <summary>
        /// Гет/Сет базового названия для второй остановки.
        /// </summary>
        public string NameB
        {
            get
            {
                if ((string.IsNullOrEmpty(nameB)) && (!string.IsNullOrEmpty(NameBC)))
                {
                    nameB = Crypt.Decode(NameBC);
                }

                return nameB;
            }
        }

        /// <summary>
        /// Перевернуть пару (поставить местами первую и вторую остановку).
        /// </summary>
        public void Flip()
        {
            // All A values are saved before any is overwritten; otherwise B would receive A's
            // already-replaced values.
            var tempStationIDA = StationIDA;
            var tempLatA = LatA;
            var tempLonA = LonA;
            var tempLinesAcrossA = LinesAcrossA;
            var tempTypeIDA = TypeIDA;
            var tempNameAC = NameAC;

            // Clearing both decoded names forces the next read to decode from the swapped NameAC
            // and NameBC.
            nameA = string.Empty;

            StationIDA = StationIDB;
            LatA = LatB;
            LonA = LonB;
            LinesAcrossA = LinesAcrossB;
            TypeIDA = TypeIDB;
            NameAC = NameBC;

            StationIDB = tempStationIDA;
            LatB = tempLatA;
            LonB = tempLonA;
            LinesAcrossB = tempLinesAcrossA;
            TypeIDB = tempTypeIDA;
            NameBC = tempNameAC;

            nameB = string.Empty;
        }

        /// <summary>
        /// These caches are protected so a subclass can reset them the same way Flip does.
        /// </summary>
        protected string nameA = string.Empty;
        protected string nameB = string.Empty;

        protected string[] linesAcross = new string[] { };

        public string[] LinesAcross
        {
            get
            {
                // Computed once and then cached. Later changes to LinesAcrossA or LinesAcrossB,
                // through SetA or SetB, do not refresh it; Flip needs no refresh because the
                // intersection is symmetric. An empty result is recomputed on each read.
                if ((!linesAcross.Any()) && (!string.IsNullOrEmpty(LinesAcrossA)) && (!string.IsNullOrEmpty(LinesAcrossB)))
                {
                    var al = LinesAcrossA.Split(';');
                    var bl = LinesAcrossB.Split(';');

                    // Compares the IDs as strings, so "07" and "7" do not match. Intersect also
                    // removes duplicate IDs.
                    linesAcross = al.Intersect(bl).ToArray();
                }

                return linesAcross;
            }
        }

        /// <summary>
        /// Задает данные для первой остановки.
        /// </summary>
        /// <param name="stationA">Информация о первой остановке.</param>
        public void SetA(ITransportStation stationA)
        {
            // Copies no name code, so NameA keeps whatever was decoded or set before.
            StationIDA = stationA.ID;
            TypeIDA = stationA.TypeID;
            LatA = stationA.Lat;
            LonA = stationA.Lon;
            LinesAcrossA = stationA.LinesAcrossID;
        }

        /// <summary>
        /// Задает данные для первой остановки.
        /// </summary>
        /// <param name="id">Идентификатор первой остановки.</param>
        /// <param name="type">Тип первой остановки.</param>
        /// <param name="lat">Широта первой остановки.</param>
        /// <param name="lon">Долгота первой остановки.</param>
        /// <param name="name">Закодированное название первой остановки.</param>
        /// <param name="linesAcross">Линии первой остановки.</param>
        public void SetA(int id, int type, double lat, double lon,
            string name, string linesAcross)
        {
            StationIDA = id;
            TypeIDA = type;
            LatA = lat;
            LonA = lon;
            NameAC = name;
            LinesAcrossA = linesAcross;
        }

        /// <summary>
        /// Задает данные для второй остановки.
        /// </summary>
        /// <param name="stationB">Информация о второй остановке.</param>
        public void SetB(ITransportStation stationB)
        {
            StationIDB = stationB.ID;
            TypeIDB = stationB.TypeID;
            LatB = stationB.Lat;
            LonB = stationB.Lon;
            LinesAcrossB = stationB.LinesAcrossID;
        }

        /// <summary>
        /// Вычисляет линии, проходящие через обе остановки.
        /// </summary>
        /// <param name="linesAcrossIDsA">Строка с линиями через первую остановку.</param>
        /// <param name="linesAcrossIDsB">Строка с линиями через вторую остановку.</param>
        public static string[] GetLinesAcrossIDs(
            string linesAcrossIDsA, string linesAcrossIDsB)
        {
            // When either string is empty or null, the result is an empty array, not null.
            var linesAcrossIDs = new string[] { };

            if ((!string.IsNullOrEmpty(linesAcrossIDsA)) &&
                (!string.IsNullOrEmpty(linesAcrossIDsB)))
            {
                string[] ica = linesAcrossIDsA.Split(';');
                string[] icb = linesAcrossIDsB.Split(';');

                linesAcrossIDs = ica.Intersect(icb).ToArray();
            }

            return linesAcrossIDs;
        }

        /// <summary>
        /// Вычисляет линии, проходящие через обе остановки.
        /// </summary>
        /// <param name="pairLinesAcrossIDs">Линии, проходящие через первую остановку.</param>
        /// <param name="linesAcrossIDsB">Строка с линиями через вторую остановку.</param>
        public static string[] GetLinesAcrossIDs(
            string[] pairLinesAcrossIDs, string linesAcrossIDsB)
        {
            // Unlike the string overload, this one throws on a null linesAcrossIDsB or a null
            // array.
            string[] icb = linesAcrossIDsB.Split(';');

            return pairLinesAcrossIDs.Intersect(icb).ToArray();
        }
    }
}

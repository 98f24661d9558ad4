/*
 * Holds a map stop with coordinates and delimited strings of line IDs, decoding and parsing them
 * lazily on first read and caching the results in fields. The decoded name feeds the
 * transliterated uppercase name. The parsed line IDs feed the last-line lookup, the intersection
 * with another stop's lines and the filtering of a given line list. Label placement turns the
 * stored angle into a compass direction and a text alignment.
 */
using System.Collections.Generic;
using System.Linq;
using TransportMapMaui.Utils;
using static TransportMapMaui.Utils.Direction;

namespace TransportMapMaui.Models
{
    public class TransportStation : ITransportStation
    {
        protected int[] linesStartsIds;
        protected int[] linesAcrossIDs;
        private List<TransportLine> linesAcross;

        public long ID { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }

        /// <summary>
        /// Закодированное название станции.
        /// </summary>
        public string NameC { get; set; }

        /// <summary>
        /// Гет/Сет базового названия остановки.
        /// </summary>
        public string Name
        {
            get
            {
                // The cache is only checked for emptiness, so a name that decodes to an empty
                // string is decoded again on every read.
                if ((string.IsNullOrEmpty(name)) && (!string.IsNullOrEmpty(NameC)))
                {
                    name = Crypt.Decode(NameC);
                }

                return name;
            }
        }

        /// <summary>
        /// Гет/Сет транслитного названия остановки.
        /// </summary>
        public string SimplifiedName
        {
            get
            {
                // Reading this may also trigger decoding of NameC through Name.
                if ((string.IsNullOrEmpty(simplifiedName)) && (!string.IsNullOrEmpty(Name)))
                {
                    simplifiedName = Transliterator.Translit(Name).ToUpper();
                }

                return simplifiedName;
            }
        }

        public string LinesAcrossID { get; set; }

        public int[] LinesAcrossIDs
        {
            get
            {
                // The string is split on ';', unlike LinesStarts, and entries that fail to parse
                // become 0, so "5;x;7" gives [5, 0, 7]. An empty string yields null. Once built,
                // the array is kept even if LinesAcrossID changes later.
                if ((linesAcrossIDs == null) && (!string.IsNullOrEmpty(LinesAcrossID)))
                {
                    string[] linesAcrossIDsStr = LinesAcrossID.Split(';');
                    linesAcrossIDs = linesAcrossIDsStr
                        .Select(x => int.TryParse(x, out var i) ? i : 0)
                        .ToArray();
                }

                return linesAcrossIDs;
            }
        }

        public int LastLineAcrossID
        {
            get
            {
                var ids = LinesAcrossIDs;
                // Returns 0 when there are no IDs; otherwise it returns the last entry in string
                // order, such as 7 for "5;x;7".
                if (ids == null) return 0;
                return ids.Last();
            }
        }

        public int TypeID { get; set; }
        public TransportType TransportType => (TransportType)TypeID;

        public string LinesStarts { get; set; }
        public int[] LinesStartsIds
        {
            get
            {
                if ((linesStartsIds == null) && (!string.IsNullOrEmpty(LinesStarts)))
                {
                    // Same lazy parsing as LinesAcrossIDs, but split on commas.
                    string[] linesStartsIdsStr = LinesStarts.Split(',');
                    linesStartsIds = linesStartsIdsStr
                        .Select(x => int.TryParse(x, out var i) ? i : 0)
                        .ToArray();
                }

                return linesStartsIds;
            }
        }

        public int NameShiftAngle { get; set; }
        public int Main { get; set; }
        public long ParentID { get; set; }

        public LabelAlign GetLabelAlign()
        {
            var direction = GetLabelDirection();
            // Five western directions, from NNW to SW, map to Right; every other direction maps to
            // Left.
            return (direction == LabelDirection.NNW ||
                    direction == LabelDirection.WNW ||
                    direction == LabelDirection.W ||
                    direction == LabelDirection.WSW ||
                    direction == LabelDirection.SW)
                ? LabelAlign.Right
                : LabelAlign.Left;
        }

        public LabelDirection GetLabelDirection() => Direction.GetDirection(NameShiftAngle);

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            TransportStation item = obj as TransportStation;
            return (item != null) && (item.ID.Equals(ID));
        }

        public IEnumerable<ITransportLine> GetLinesAcross(List<ITransportLine> transportLines)
        {
            // The first result is cached, and later calls return it whatever list is passed. The
            // result is null when the stop has no line IDs. Only entries that are TransportLine
            // instances are kept.
            if ((linesAcross != null) || (LinesAcrossIDs == null)) return linesAcross;

            linesAcross = transportLines
                .Where(x => LinesAcrossIDs.Contains(x.ID))
                .OfType<TransportLine>().ToList();

            return linesAcross;
        }
        
        /// <summary>
        /// A null on either side yields an empty sequence. Intersect keeps the stop's order and
        /// drops duplicates, so [5, 0, 7, 5] with [5, 7] gives 5, 7.
        /// </summary>
        public IEnumerable<int> GetLinesAcrossIDs(int[] linesAcrossIDs) => LinesAcrossIDs?.Intersect(linesAcrossIDs ?? System.Array.Empty<int>()) ?? System.Array.Empty<int>();

        protected string name = string.Empty;

        protected string simplifiedName = string.Empty;
    }
}

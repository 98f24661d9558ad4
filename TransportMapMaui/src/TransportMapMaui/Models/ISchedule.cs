/*
 * Describes one line's schedule between a first and last station: counts, frequencies, day and
 * time strings, and flags. Each end station appears both as a read-only long ID and as a settable
 * ITransportStation object, so the objects can be assigned separately from the IDs.
 */
namespace TransportMapMaui.Models
{
    public interface ISchedule
    {
        public int LineID { get; }
        public ITransportStation FirstStation { get; set; }
        public long FirstStationID { get; }
        public int FrequencyMax { get; }
        public int FrequencyMost { get; }
        public ITransportStation LastStation { get; set; }
        public long LastStationID { get; }
        public int HasExceptions { get; }
        public int ParticularDates { get; }
        public int JourneyCount { get; }
        public int StationsCount { get; }
        public int FromFirstToLast { get; }

        /// <summary>
        /// Days and the station and journey times are plain strings, so callers get no parsed time
        /// values.
        /// </summary>
        public string Days { get; }
        public string FirstStationTimeMin { get; }
        public string FirstStationTimeMax { get; }
        public string JourneyTime { get; }
        public string LastStationTimeMin { get; }
        public string LastStationTimeMax { get; }

        /// <summary>
        /// These bools pair with the int members HasExceptions, ParticularDates and
        /// FromFirstToLast; the interface itself does not tie the two forms together.
        /// </summary>
        public bool HasExceptionsBool { get; }
        public bool ParticularDatesBool { get; }
        public bool IsFromFirstToLast { get; }
    }
}

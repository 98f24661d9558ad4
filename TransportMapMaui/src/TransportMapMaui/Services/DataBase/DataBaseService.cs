/*
 * Opens the bundled SQLite database lazily and serves its tables as read-only lists and
 * dictionaries keyed by ID. Init copies the package file to local storage if it is not there yet
 * and opens a single async connection under a mutex. Every query goes through QueryAsync, which
 * calls Init first, so callers need not open anything themselves. Each Get…Async fills its cache
 * field on the first call and returns that field afterwards. Colours and types are built from the
 * cached lines, and schedules are joined to the cached stations. CloseConnection drops the
 * connection and every cache, so the next call reopens the file and reads it again.
 */
using SQLite;
using TransportMapMaui.Models;
using TransportMapMaui.Utils;

namespace TransportMapMaui.Services.DataBase
{
    /// <summary>
    /// Reads the network from the SQLite database. It ships as the package file transport.db3 and is
    /// copied to local storage on first start. Tables: Lines, Stations, Pairs (the rows of each line in
    /// route order, SO), Schedules and DistinctColors; line colours and types come from Lines. Every
    /// result is cached until forceUpdate or CloseConnection.
    /// </summary>
    public class DataBaseService : IDataBaseService
    {
        public const string DbFileName = "transport.db3";

        private readonly IFileService fileService;
        /// <summary>
        /// Serializes Init and CloseConnection, so two callers can't open two connections and a
        /// close can't run while an open is under way.
        /// </summary>
        private readonly AsyncMutex mutex = new();
        private SQLiteAsyncConnection? connection;

        private IReadOnlyDictionary<int, string>? colors;
        private IReadOnlyDictionary<int, string>? distinctColors;
        private IReadOnlyDictionary<int, ITransportLine>? lines;
        private IReadOnlyList<ITransportPairWithLine>? pairs;
        private IReadOnlyList<ISchedule>? schedules;
        private IReadOnlyDictionary<long, ITransportStation>? stations;
        private IReadOnlyList<int>? types;

        public DataBaseService(IFileService fileService)
        {
            this.fileService = fileService;
        }

        public async Task Init()
        {
            using (await mutex.Acquire())
            {
                // Once a connection is open, Init returns at once; only CloseConnection sets
                // connection back to null.
                if (connection != null) return;

                // The package copy is made only when no local file exists, so a file replaced by
                // the update service is kept on later starts.
                if (!fileService.FileExists(DbFileName))
                {
                    await fileService.CopyMauiAssetToLocalFile(DbFileName, DbFileName);
                }

                connection = new SQLiteAsyncConnection(fileService.GetLocalFilePath(DbFileName));
            }
        }

        public async Task CloseConnection()
        {
            using (await mutex.Acquire())
            {
                if (connection != null) await connection.CloseAsync();

                connection = null;
                // Clearing the caches together with the connection means data from a replaced file
                // is never served from memory.
                colors = distinctColors = null;
                lines = null;
                pairs = null;
                schedules = null;
                stations = null;
                types = null;
            }
        }

        private async Task<List<T>> QueryAsync<T>(string sql) where T : new()
        {
            // Init returns at once when the connection is already open, so calling it on every
            // query costs only the mutex.
            await Init();
            return await connection!.QueryAsync<T>(sql);
        }

        public async Task<IReadOnlyDictionary<int, string>> GetColorsAsync(bool forceUpdate = false)
        {
            // With forceUpdate the lines are reloaded as well, so the colours come from the file
            // and not from the old line cache.
            if (colors == null || forceUpdate)
                colors = (await GetLinesAsync(forceUpdate)).Values.ToDictionary(x => x.ID, x => x.Color);

            return colors;
        }

        public async Task<IReadOnlyDictionary<int, string>> GetDistinctColorsAsync(bool forceUpdate = false)
        {
            if (distinctColors == null || forceUpdate)
                distinctColors = (await QueryAsync<ColorRow>("SELECT ID, ColorC FROM DistinctColors"))
                    .ToDictionary(x => x.ID, x => Crypt.Decode(x.ColorC));

            return distinctColors;
        }

        public async Task<IReadOnlyDictionary<int, ITransportLine>> GetLinesAsync(bool forceUpdate = false)
        {
            // Keyed by line ID; a duplicate ID in the table would make ToDictionary throw.
            if (lines == null || forceUpdate)
                lines = (await QueryAsync<TransportLine>("SELECT * FROM Lines ORDER BY TypeOrder, ID"))
                    .ToDictionary(x => x.ID, x => (ITransportLine)x);

            return lines;
        }

        public async Task<IEnumerable<ITransportLine>> GetLinesAcrossAsync(IEnumerable<string> linesAcrossIDs)
        {
            var all = await GetLinesAsync();
            return linesAcrossIDs
                .Select(x => int.TryParse(x, out var id) ? all.GetValueOrDefault(id) : null)
                .OfType<ITransportLine>()
                .ToList();
        }

        public async Task<IReadOnlyList<ITransportPairWithLine>> GetPairsAsync(bool forceUpdate = false)
        {
            if (pairs == null || forceUpdate)
                pairs = (await QueryAsync<TransportPairWithLine>("SELECT * FROM Pairs ORDER BY LineID, SO"))
                    .ToList<ITransportPairWithLine>();

            return pairs;
        }

        public async Task<IReadOnlyList<ISchedule>> GetSchedulesAsync(bool forceUpdate = false)
        {
            if (schedules == null || forceUpdate)
            {
                // Stations are loaded first, and are reloaded too when forceUpdate is set, so each
                // schedule can be given its end stations.
                var all = await GetStationsAsync(forceUpdate);
                var rows = await QueryAsync<Schedule>("SELECT * FROM Schedules ORDER BY LineID, rowid");
                // The schedule popup shows the end stations' names.
                foreach (var schedule in rows)
                {
                    // GetValueOrDefault yields null for an ID that is not in Stations.
                    schedule.FirstStation = all.GetValueOrDefault(schedule.FirstStationID)!;
                    schedule.LastStation = all.GetValueOrDefault(schedule.LastStationID)!;
                }

                schedules = rows.ToList<ISchedule>();
            }

            return schedules;
        }

        public async Task<IReadOnlyList<ISchedule>> GetLineSchedulesAsync(int lineId, bool forceUpdate = false)
            => (await GetSchedulesAsync(forceUpdate)).Where(x => x.LineID == lineId).ToList();

        public async Task<IReadOnlyDictionary<long, ITransportStation>> GetStationsAsync(bool forceUpdate = false)
        {
            if (stations == null || forceUpdate)
                stations = (await QueryAsync<TransportStation>("SELECT * FROM Stations ORDER BY ID"))
                    .ToDictionary(x => x.ID, x => (ITransportStation)x);

            return stations;
        }

        public async Task<ITransportStation?> GetStationByIdAsync(long id)
            => (await GetStationsAsync()).GetValueOrDefault(id);

        public async Task<IReadOnlyDictionary<long, ITransportStation>> GetStationsOfLineAsync(int id)
            => (await GetStationsAsync()).Values
                .Where(x => x.LinesAcrossIDs?.Contains(id) == true)
                .ToDictionary(x => x.ID);

        /// <summary>
        /// Main stations that have stops of their own (ParentID): the ones the map draws connections for.
        /// </summary>
        public async Task<IReadOnlyList<ITransportStation>> GetMainStationsAsync()
        {
            var all = (await GetStationsAsync()).Values;
            // Collects every ParentID, so a main station qualifies only if some station points to
            // it. For example, stations 1 (Main 1), 2 (ParentID 1) and 3 (Main 1, with no
            // children) give just station 1.
            var parents = all.Select(x => x.ParentID).ToHashSet();
            return all.Where(x => x.Main == 1 && parents.Contains(x.ID)).ToList();
        }

        public async Task<IReadOnlyList<int>> GetTypesAsync(bool forceUpdate = false)
        {
            if (types == null || forceUpdate)
                types = (await GetLinesAsync(forceUpdate)).Values.Select(x => x.TypeID).Distinct().Order().ToList();

            return types;
        }

        /// <summary>
        /// True when Schedules has at least one row; the first call loads and caches every
        /// schedule.
        /// </summary>
        public async Task<bool> HasSheduleAsync() => (await GetSchedulesAsync()).Count > 0;

        /// <summary>
        /// Row shape for DistinctColors; ColorC passes through Crypt.Decode before it is cached, so
        /// callers get the decoded text.
        /// </summary>
        private class ColorRow
        {
            public int ID { get; set; }
            public string ColorC { get; set; } = string.Empty;
        }
    }
}

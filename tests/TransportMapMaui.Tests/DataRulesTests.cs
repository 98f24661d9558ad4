/*
 * Checks the SQLite data layer and its update path against the sample database copied into the
 * test output's Resources/Raw folder. xUnit builds a new instance for each test, so each test gets
 * a fresh temporary folder from the nested Files class, and DataBaseService keeps its local
 * database copy there. MemorySettings carries the server address and database version that
 * DataBaseUpdateService reads and writes. The update tests start a DataServer on a local port that
 * serves one database file, and optionally a second file for debug downloads. Stopping the server
 * makes its address unreachable.
 */
using Server;
using SQLite;
using TransportMapMaui.Models;
using TransportMapMaui.Services;
using TransportMapMaui.Services.DataBase;

namespace TransportMapMaui.Tests;

public sealed class DataRulesTests : IDisposable
{
    /// <summary>
    /// The shipped sample database; the update tests have the server hand out this file or a
    /// changed copy of it.
    /// </summary>
    private static readonly string Sample = Path.Combine(AppContext.BaseDirectory, "Resources", "Raw", DataBaseService.DbFileName);

    private readonly Files files = new();
    private readonly MemorySettings settings = new();
    private readonly DataBaseService db;

    public DataRulesTests() => db = new DataBaseService(files);

    /// <summary>
    /// Closes the connection first, so the database file is no longer held open when the whole
    /// folder is deleted recursively.
    /// </summary>
    public void Dispose()
    {
        db.CloseConnection().Wait();
        Directory.Delete(files.Folder, true);
    }

    [Fact]
    public async Task QueriesReadTheSampleNetworkAsTheModelClasses()
    {
        // After Init, the database file must be present in the temporary folder.
        await db.Init();
        Assert.True(files.FileExists(DataBaseService.DbFileName));

        var lines = await db.GetLinesAsync();
        Assert.All(lines.Values, x => Assert.IsType<TransportLine>(x));
        Assert.Equal(new[] { "U1", "U2", "S3", "5", "12" }, lines.Values.Select(x => x.Name));
        Assert.Equal("E2001A", (await db.GetColorsAsync())[1]);
        Assert.Equal(4, (await db.GetDistinctColorsAsync()).Count);
        Assert.Equal(new[] { 1, 2, 4 }, await db.GetTypesAsync());
        // Only known IDs are matched; "x" and "99" add nothing. Names are not compared: "5" yields
        // the line named 12, not the line named 5.
        Assert.Equal(new[] { "U2", "12" }, (await db.GetLinesAcrossAsync(new[] { "2", "x", "5", "99" })).Select(x => x.Name));

        var stations = await db.GetStationsAsync();
        Assert.All(stations.Values, x => Assert.IsType<TransportStation>(x));
        Assert.Equal("Schloßstraße", (await db.GetStationByIdAsync(301))!.Name);
        Assert.Null(await db.GetStationByIdAsync(999));
        Assert.Equal(new long[] { 103, 104, 201, 202, 203, 204 }, (await db.GetStationsOfLineAsync(2)).Keys.Order());
        Assert.Equal(new long[] { 103, 105 }, (await db.GetMainStationsAsync()).Select(x => x.ID));

        var pairs = await db.GetPairsAsync();
        Assert.All(pairs, x => Assert.IsType<TransportPairWithLine>(x));
        Assert.Equal(new long[] { 101, 102, 103, 104, 105 }, pairs.Where(x => x.LineID == 1).Select(x => x.StationIDA));
        // The same pair ID may occur more than once in the result; the sample has pair 3 twice.
        Assert.Equal(2, pairs.Count(x => x.ID == 3));

        Assert.True(await db.HasSheduleAsync());
        var schedules = await db.GetLineSchedulesAsync(1);
        Assert.Equal(new[] { "1111100", "0000011" }, schedules.Select(x => x.Days));
        Assert.All(schedules, x => Assert.IsType<Schedule>(x));
        Assert.Equal("Ostheide", schedules[0].LastStation.Name);
        // A line without schedules gives an empty list, not null.
        Assert.Empty(await db.GetLineSchedulesAsync(2));
    }

    [Fact]
    public async Task SampleDataKeepsTheRulesTheMapCodeRelies()
    {
        // No Init is called here, so the test relies on the queries opening the local database
        // themselves.
        var lines = await db.GetLinesAsync();
        var stations = await db.GetStationsAsync();
        var pairs = await db.GetPairsAsync();
        var colors = await db.GetColorsAsync();
        var distinct = (await db.GetDistinctColorsAsync()).Values.ToList();

        Assert.Equal(distinct.Count, distinct.Distinct().Count());
        Assert.All(colors.Values, x => Assert.Contains(x, distinct));
        Assert.All(colors.Values, x => Microsoft.Maui.Graphics.Color.FromArgb(x));
        Assert.All(stations.Values, x => Assert.All(x.LinesAcrossIDs.Concat(x.LinesStartsIds ?? []), id => Assert.True(lines.ContainsKey(id))));
        // The dictionary indexer throws when ParentID is unknown, so this also checks that every
        // parent exists.
        Assert.All(stations.Values.Where(x => x.Main != 1), x => Assert.Equal(1, stations[x.ParentID].Main));
        Assert.All(stations.Values, x => Assert.InRange(x.Lat, 53.45, 53.65));
        Assert.All(stations.Values, x => Assert.InRange(x.Lon, 9.90, 10.13));
        // LinesAcross is the set of lines shared by both ends of a pair, so a pair's own line must
        // be one of them.
        Assert.All(pairs, x => Assert.Contains(x.LineID.ToString(), x.LinesAcross));
        Assert.All(pairs, x => Assert.True(x.PairsStatB.Split(',').Length >= x.PairsStatA.Split(',').Length));
        // Consecutive pairs of a line must chain, B of one equal to A of the next; this depends on
        // GetPairsAsync returning each line's pairs in order.
        foreach (var line in pairs.GroupBy(x => x.LineID))
            Assert.All(line.Zip(line.Skip(1)), x => Assert.Equal(x.First.StationIDB, x.Second.StationIDA));
        Assert.All(await db.GetSchedulesAsync(), x => Assert.Matches("^[01]{7}$", x.Days));
    }

    [Fact]
    public async Task ResultsAreCachedUntilForceUpdate()
    {
        var before = await db.GetLinesAsync();
        // Rename writes through a separate connection, so the service can see the new name only by
        // re-reading the file.
        Rename(files.GetLocalFilePath(DataBaseService.DbFileName), "U1 neu");

        // A cached call returns the very same dictionary object, not a fresh copy with equal
        // content.
        Assert.Same(before, await db.GetLinesAsync());
        Assert.Equal("U1", (await db.GetLinesAsync())[1].Name);
        Assert.Equal("U1 neu", (await db.GetLinesAsync(forceUpdate: true))[1].Name);
    }

    [Fact]
    public async Task UpdateIsAvailableOnlyWhenTheServerHasANewerVersion()
    {
        var update = new DataBaseUpdateService(files, db, settings);
        // ServerAddress is still empty here, and the check must answer false rather than throw.
        Assert.False(await update.UpdateAvailable());

        // The server reports version 3, so an update is due only while the local DbVersion is
        // below 3.
        using var server = new DataServer(Sample, 3);
        server.Start();
        settings.ServerAddress = server.BaseAddress;
        settings.DbVersion = 2;
        Assert.True(await update.UpdateAvailable());
        settings.DbVersion = 3;
        Assert.False(await update.UpdateAvailable());

        server.Stop();
        // Once the server is stopped, even version 0 sees no update; an unreachable server counts
        // as no update.
        settings.DbVersion = 0;
        Assert.False(await update.UpdateAvailable());
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task UpdateSwapsInTheServersDatabase(bool debug)
    {
        var changed = Path.Combine(files.Folder, "changed.db3");
        File.Copy(Sample, changed);
        Rename(changed, "U1 neu");
        // In both modes only the changed copy can deliver "U1 neu". Without debug it is the main
        // file; with debug it is the debug file, and the main file is the unchanged sample.
        using var server = new DataServer(debug ? Sample : changed, 5, debug ? changed : Sample);
        server.Start();
        settings.ServerAddress = server.BaseAddress;
        // Fills the cache first, so the plain read after the update proves that the update also
        // refreshed the cached lines.
        await db.GetLinesAsync();

        var progress = new List<float>();
        var (finished, failed) = (false, false);
        await new DataBaseUpdateService(files, db, settings).DownloadNewDatabaseAndUpdateLocalAsync(debug, progress.Add, () => finished = true, () => failed = true);

        Assert.True(finished && !failed);
        Assert.Equal(1f, progress.Last());
        Assert.Equal(progress.Order(), progress);
        Assert.Equal("U1 neu", (await db.GetLinesAsync())[1].Name);
        // A debug download leaves DbVersion at 0; a normal download stores the server's version,
        // 5.
        Assert.Equal(debug ? 0 : 5, settings.DbVersion);
    }

    [Fact]
    public async Task FailedUpdateKeepsTheOldDatabase()
    {
        using var server = new DataServer(Sample, 5);
        server.Start();
        settings.ServerAddress = server.BaseAddress;
        // The address points at a stopped server, so the download must fail.
        server.Stop();

        var (finished, failed) = (false, false);
        await new DataBaseUpdateService(files, db, settings).DownloadNewDatabaseAndUpdateLocalAsync(false, null, () => finished = true, () => failed = true);

        Assert.True(failed && !finished);
        Assert.Equal(0, settings.DbVersion);
        // forceUpdate re-reads the file, which shows that the old database is still in place and
        // readable.
        Assert.Equal("U1", (await db.GetLinesAsync(forceUpdate: true))[1].Name);
    }

    private static void Rename(string dbFile, string name)
    {
        using var connection = new SQLiteConnection(dbFile);
        connection.Execute("UPDATE Lines SET NameC = ? WHERE ID = ?", name, 1);
    }

    private sealed class Files : IFileService
    {
        /// <summary>
        /// A new uniquely named temporary folder with the "transport-" prefix is created for each
        /// instance.
        /// </summary>
        public string Folder { get; } = Directory.CreateTempSubdirectory("transport-").FullName;
        public bool FileExists(string fileName) => File.Exists(GetLocalFilePath(fileName));
        public string GetLocalFilePath(string fileName) => Path.Combine(Folder, fileName);
        public Task CopyMauiAssetToLocalFile(string assetName, string fileName)
        {
            // File.Copy without overwrite throws if the local file already exists.
            File.Copy(Path.Combine(AppContext.BaseDirectory, "Resources", "Raw", assetName), GetLocalFilePath(fileName));
            return Task.CompletedTask;
        }
        /// <summary>
        /// Reads the whole body into memory, writes it in one step and always reports success.
        /// </summary>
        public async Task<bool> CopyToLocalFileFromHttpContentStream(HttpContent content, string fileName)
        {
            await File.WriteAllBytesAsync(GetLocalFilePath(fileName), await content.ReadAsByteArrayAsync());
            return true;
        }
        public void CopyFromLocalFileToLocalFile(string from, string to, bool overwrite = true) => File.Copy(GetLocalFilePath(from), GetLocalFilePath(to), overwrite);
        public void RemoveLocalFile(string fileName) => File.Delete(GetLocalFilePath(fileName));
    }
}

/*
 * Declares the asynchronous read contract for transport data: colors, lines, line pairs,
 * schedules, stations and type codes, plus Init and CloseConnection for the connection. Most
 * getters take forceUpdate, false by default, and return read-only collections. Stations are keyed
 * by long ids, while lines and colors are keyed by int. The nullable result of GetStationByIdAsync
 * lets a missing station come back as null.
 */
using TransportMapMaui.Models;

namespace TransportMapMaui.Services.DataBase
{
    public interface IDataBaseService
    {
        Task Init();
        Task CloseConnection();

        Task<IReadOnlyDictionary<int, string>> GetColorsAsync(bool forceUpdate = false);
        Task<IReadOnlyDictionary<int, string>> GetDistinctColorsAsync(bool forceUpdate = false);

        Task<IReadOnlyDictionary<int, ITransportLine>> GetLinesAsync(bool forceUpdate = false);
        Task<IEnumerable<ITransportLine>> GetLinesAcrossAsync(IEnumerable<string> linesAcrossIDs);
        Task<IReadOnlyList<ITransportPairWithLine>> GetPairsAsync(bool forceUpdate = false);

        Task<IReadOnlyList<ISchedule>> GetSchedulesAsync(bool forceUpdate = false);
        Task<IReadOnlyList<ISchedule>> GetLineSchedulesAsync(int lineId, bool forceUpdate = false);

        Task<IReadOnlyDictionary<long, ITransportStation>> GetStationsAsync(bool forceUpdate = false);
        Task<ITransportStation?> GetStationByIdAsync(long id);
        Task<IReadOnlyDictionary<long, ITransportStation>> GetStationsOfLineAsync(int id);
        Task<IReadOnlyList<ITransportStation>> GetMainStationsAsync();

        Task<IReadOnlyList<int>> GetTypesAsync(bool forceUpdate = false);
        Task<bool> HasSheduleAsync();
    }
}

namespace TransportMapMaui.Models;

/// <summary>
/// Timetable summary of one line between two stations. The integer flags use 1 for yes; any other
/// value reads as no through the *Bool properties.
/// </summary>
public class Schedule : ISchedule
{
    /// <summary>
    /// Гет/Сет ID маршрута
    /// </summary>
    public int LineID { get; set; }

    /// <summary>
    /// Гет/Сет ID станции отправления
    /// </summary>
    public long FirstStationID { get; set; }

    /// <summary>
    /// Гет/Сет максимальной периодичности в минутах в интервале 7-23
    /// </summary>
    public int FrequencyMax { get; set; }

    /// <summary>
    /// Гет/Сет максимальной периодичности в минутах в интервале 7-9 и 17-20
    /// </summary>
    public int FrequencyMost { get; set; }

    /// <summary>
    /// Гет/Сет ID станции прибытия
    /// </summary>
    public long LastStationID { get; set; }

    /// <summary>
    /// Гет/Сет признака наличия в расписании журнала исключительных условий. 1 - есть исключительные условия, 0 - нет.
    /// </summary>
    public int HasExceptions { get; set; }

    /// <summary>
    /// Признак наличия в расписании журнала исключительных условий.
    /// </summary>
    public bool HasExceptionsBool => HasExceptions == 1;

    /// <summary>
    /// Гет/Сет строки осуществления рейсов по дням недели
    /// </summary>
    public string Days { get; set; } = "0000000";

    /// <summary>
    /// Гет/Сет признака наличия указанных отдельных календарных дат действия расписания. 1 - есть, 0 - нет.
    /// </summary>
    public int ParticularDates { get; set; }

    /// <summary>
    /// Признак наличия указанных отдельных календарных дат действия расписания.
    /// </summary>
    public bool ParticularDatesBool => ParticularDates == 1;

    /// <summary>
    /// Гет/Сет количества рейсов
    /// </summary>
    public int JourneyCount { get; set; }

    /// <summary>
    /// Гет/Сет количества остановок
    /// </summary>
    public int StationsCount { get; set; }

    /// <summary>
    /// Гет/Сет признака того, что первая остановка будет последней, а последняя остановка будет первой: 1- будет, 0 - нет.
    /// </summary>
    public int FromFirstToLast { get; set; }
    
    /// <summary>
    /// Гет/Сет минимального времени отправления с первой остановки
    /// </summary>
    public string FirstStationTimeMin { get; set; }

    /// <summary>
    /// Гет/Сет максимального времени отправления с первую остановки
    /// </summary>
    public string FirstStationTimeMax { get; set; }

    /// <summary>
    /// Гет/Сет минимального времени прибытия на последнюю остановку
    /// </summary>
    public string LastStationTimeMin { get; set; }

    /// <summary>
    /// Гет/Сет максимального времени прибытия на последнюю остановку
    /// </summary>
    public string LastStationTimeMax { get; set; }

    /// <summary>
    /// Гет/Сет времени на путь маршрута
    /// </summary>
    public string JourneyTime { get; set; }

    /// <summary>
    /// Признак того, что первая остановка будет последней, а последняя остановка будет первой.
    /// </summary>
    public bool IsFromFirstToLast => FromFirstToLast == 1;

    /// <summary>
    /// Гет/Сет станции отправления
    /// </summary>
    public ITransportStation FirstStation { get; set; }

    /// <summary>
    /// Гет/Сет станции прибытия
    /// </summary>
    public ITransportStation LastStation { get; set; }
}

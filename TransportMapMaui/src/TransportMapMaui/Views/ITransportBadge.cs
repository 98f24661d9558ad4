/*
 * Declares a MAUI view bound to a line or station, with fade calls and a call that stops
 * flickering.
 */
using TransportMapMaui.Models;

namespace TransportMapMaui.Views
{
    public interface ITransportBadge : IView
    {
        ITransportLine Line { get; }
        void SetStation(ITransportStation station);
        void SetLine(ITransportLine line);
        void FadeIn();
        void FadeOut();
        void StopFlickering();
    }
}

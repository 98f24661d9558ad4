/*
 * Offers two parameterless actions, ShareApp and RateApp, that return nothing.
 */
namespace TransportMapMaui.Services
{
    public interface IShareService
    {
        void ShareApp();

        void RateApp();
    }
}

/*
 * Disposes objects while swallowing ObjectDisposedException and NullReferenceException, and always
 * clears the reference afterwards.
 */
namespace TransportMapMaui.Extensions
{
    public static class DisposableExtensions
    {
        public static void SafelyDispose<T>(this T disposable) where T : class, IDisposable
        {
            // Passes its own parameter by ref, so only that local copy is set to null; the
            // caller's variable keeps its reference.
            SafelyDisposeAndDestroy(ref disposable);
        }

        public static void SafelyDisposeAndDestroy<T>(ref T? disposable) where T : class, IDisposable
        {
            try
            {
                disposable?.Dispose();
            }
            catch (ObjectDisposedException)
            {

            }
            catch (NullReferenceException)
            {

            }
            finally
            {
                disposable = null;
            }
        }
    }
}

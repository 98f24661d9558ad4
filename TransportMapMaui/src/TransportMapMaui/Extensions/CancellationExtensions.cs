/*
 * Creates cancellation sources chained to a parent token: cancelling the parent cancels the child
 * and then disposes it, while disposing the child first removes its hook on the parent. Extension
 * helpers build such a child from a source or a token, and cancel then dispose a source held in a
 * caller's variable.
 */
using System;
using System.Threading;

namespace TransportMapMaui.Extensions;

public static class CancellationExtensions
{
    /// <summary>
    /// Если отмена уже запрошена просто вернет null. Иначе вернет ConnectedCancellationTokenSource
    /// </summary>
    public static CancellationTokenSource TryCreateConnectedCanceller(this CancellationTokenSource canceller)
        => canceller?.IsCancellationRequested != false
            ? null
            : canceller.Token.CreateConnectedCanceller();

    /// <summary>
    /// Unlike the Try variant, this throws on null and does not check the parent; for an already
    /// cancelled parent, Register runs the callback at once, so the child comes back cancelled and
    /// disposed.
    /// </summary>
    public static CancellationTokenSource CreateConnectedCanceller(this CancellationTokenSource canceller)
        => canceller?.Token.CreateConnectedCanceller() ?? throw new ArgumentNullException(nameof(canceller));

    public static CancellationTokenSource CreateConnectedCanceller(this CancellationToken token)
        => new ConnectedCancellationTokenSource(token);

    public static void CancelAndDisposeCanceller(ref CancellationTokenSource canceller)
    {
        try
        {
            canceller?.Cancel();
        }
        catch (ObjectDisposedException)
        {

        }

        DisposableExtensions.SafelyDisposeAndDestroy(ref canceller);
    }
}

public class ConnectedCancellationTokenSource : CancellationTokenSource
{
    protected bool IsDiposed = false;
    protected CancellationTokenRegistration? ParentRegistration { get; set; }

    public ConnectedCancellationTokenSource(CancellationTokenSource parentCanceller)
        : this(parentCanceller.Token) { }

    public ConnectedCancellationTokenSource(CancellationToken token)
    {
        ParentRegistration = token.Register(() =>
        {
            try
            {
                // Cancel runs before Dispose because a disposed source can no longer be cancelled;
                // the catch covers a child disposed between these checks.
                if (!IsCancellationRequested) Cancel();
                if (!IsDiposed) Dispose();
            }
            catch (ObjectDisposedException) { }
        });
    }

    protected override void Dispose(bool disposing)
    {
        if (IsDiposed) return;
        // The flag is set before unhooking, so a repeat call, such as one from the parent
        // callback, returns early.
        IsDiposed = true;

        try
        {
            if (!ParentRegistration.HasValue) return;
            ParentRegistration.Value.Dispose();

        }
        catch { }

        base.Dispose(disposing);
    }
}

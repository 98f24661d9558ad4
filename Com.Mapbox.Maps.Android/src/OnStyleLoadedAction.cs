/*
 * Wraps a managed Action<Style> as a Java IOnStyleLoaded listener, so a lambda can be passed where
 * a style-loaded callback is expected.
 */
using System;
using Android.Runtime;
using Com.Mapbox.Maps;
using Java.Lang;
using IOnStyleLoaded = Com.Mapbox.Maps.Style.IOnStyleLoaded;

namespace Com.Mapbox.Maps;

public sealed class OnStyleLoadedAction : Java.Lang.Object, IOnStyleLoaded
{
    private readonly Action<Style> styleLoaded;

    public OnStyleLoadedAction(
        Action<Style> styleLoaded)
    {
        this.styleLoaded = styleLoaded;
    }

    public void OnStyleLoaded(Style style)
    {
        // A null action is accepted; the callback then does nothing.
        styleLoaded?.Invoke(style);
    }
}

/*
 * Lets managed code observe view annotation updates through .NET events instead of implementing
 * the Java listener directly. Four EventArgs classes carry each callback's arguments unchanged.
 * IOnViewAnnotationUpdatedListenerImplementor is a Java-visible object whose four interface
 * methods each read one handler field and, when that field is set, raise it with the stored sender
 * and a new args instance. __IsEmpty reports when no handler remains, so a caller can tell that
 * the implementor has nothing left to deliver.
 */
using System;

using Android.Runtime;

using Com.Mapbox.Geojson;
using Com.Mapbox.Maps;

using _OnViewAnnotationAnchorCoordinateUpdated = System.EventHandler<Com.Mapbox.Maps.Viewannotation.ViewAnnotationAnchorCoordinateUpdatedEventArgs>;
using _OnViewAnnotationAnchorUpdated = System.EventHandler<Com.Mapbox.Maps.Viewannotation.ViewAnnotationAnchorUpdatedEventArgs>;
using _OnViewAnnotationPositionUpdated = System.EventHandler<Com.Mapbox.Maps.Viewannotation.ViewAnnotationPositionUpdatedEventArgs>;
using _OnViewAnnotationVisibilityUpdated = System.EventHandler<Com.Mapbox.Maps.Viewannotation.ViewAnnotationVisibilityUpdatedEventArgs>;

namespace Com.Mapbox.Maps.Viewannotation;

/// <summary>
/// Immutable pair of the view and its updated geographic anchor coordinate, both set once in the
/// constructor.
/// </summary>
public class ViewAnnotationAnchorCoordinateUpdatedEventArgs : EventArgs {
	private global::Android.Views.View view;
	private Com.Mapbox.Geojson.Point anchorCoordinate;

	public ViewAnnotationAnchorCoordinateUpdatedEventArgs (global::Android.Views.View view, Com.Mapbox.Geojson.Point anchorCoordinate)
	{
		this.view = view;
		this.anchorCoordinate = anchorCoordinate;
	}

	public global::Android.Views.View View {
		get { return view; }
	}
	public Com.Mapbox.Geojson.Point AnchorCoordinate {
		get { return anchorCoordinate; }
	}
}

/// <summary>
/// Immutable pair of the view and its updated anchor configuration.
/// </summary>
public class ViewAnnotationAnchorUpdatedEventArgs : EventArgs {
	private global::Android.Views.View view;
	private Com.Mapbox.Maps.ViewAnnotationAnchorConfig anchor;

	public ViewAnnotationAnchorUpdatedEventArgs (global::Android.Views.View view, Com.Mapbox.Maps.ViewAnnotationAnchorConfig anchor)
	{
		this.view = view;
		this.anchor = anchor;
	}

	public global::Android.Views.View View {
		get { return view; }
	}
	public Com.Mapbox.Maps.ViewAnnotationAnchorConfig Anchor {
		get { return anchor; }
	}
}

/// <summary>
/// On-screen placement of the view: its top-left corner plus its width and height, exactly as the
/// listener received them.
/// </summary>
public class ViewAnnotationPositionUpdatedEventArgs : EventArgs {
	private global::Android.Views.View view;
	private Com.Mapbox.Maps.ScreenCoordinate leftTopCoordinate;
	private double width;
	private double height;

	public ViewAnnotationPositionUpdatedEventArgs (global::Android.Views.View view, Com.Mapbox.Maps.ScreenCoordinate leftTopCoordinate, double width, double height)
	{
		this.view = view;
		this.leftTopCoordinate = leftTopCoordinate;
		this.width = width;
		this.height = height;
	}

	public global::Android.Views.View View {
		get { return view; }
	}
	public Com.Mapbox.Maps.ScreenCoordinate LeftTopCoordinate {
		get { return leftTopCoordinate; }
	}
	public double Width {
		get { return width; }
	}
	public double Height {
		get { return height; }
	}
}

/// <summary>
/// A visibility change for one view; Visible holds the new state.
/// </summary>
public class ViewAnnotationVisibilityUpdatedEventArgs : EventArgs {
	private global::Android.Views.View view;
	private bool visible;

	public ViewAnnotationVisibilityUpdatedEventArgs (global::Android.Views.View view, bool visible)
	{
		this.view = view;
		this.visible = visible;
	}

	public global::Android.Views.View View {
		get { return view; }
	}
	public bool Visible {
		get { return visible; }
	}
}

/// <summary>
/// Has no DoNotGenerateAcw, unlike the invoker, so the runtime provides a Java callable class under
/// this mono/ name that Java code can call into.
/// </summary>
[global::Android.Runtime.Register ("mono/com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListenerImplementor")]
internal sealed class IOnViewAnnotationUpdatedListenerImplementor : global::Java.Lang.Object, IOnViewAnnotationUpdatedListener
{
	/// <summary>
	/// Passed as sender to every handler. It is set only on the path where the constructor itself
	/// creates the Java instance.
	/// </summary>
	object? sender;

#region "Event implementation for Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener"
	/// <summary>
	/// The handler fields are public so callers can add and remove delegates directly. Each
	/// callback reads its field once.
	/// </summary>
	public _OnViewAnnotationAnchorCoordinateUpdated? OnViewAnnotationAnchorCoordinateUpdatedHandler;
	public _OnViewAnnotationAnchorUpdated? OnViewAnnotationAnchorUpdatedHandler;
	public _OnViewAnnotationPositionUpdated? OnViewAnnotationPositionUpdatedHandler;
	public _OnViewAnnotationVisibilityUpdated? OnViewAnnotationVisibilityUpdatedHandler;

	/// <summary>
	/// If Handle is already non-zero after the base call, the constructor returns early and sender
	/// stays null. Otherwise it creates the Java instance through the no-argument constructor,
	/// takes ownership of the returned local reference, and finishes creation before storing
	/// sender.
	/// </summary>
	public unsafe IOnViewAnnotationUpdatedListenerImplementor (object? sender)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnViewAnnotationAnchorCoordinateUpdated (global::Android.Views.View? view, global::Com.Mapbox.Geojson.Point? anchorCoordinate)
	{
		// The field is copied to a local before the null check, so a handler removed between the
		// check and the call cannot turn into a null invocation.
		_OnViewAnnotationAnchorCoordinateUpdated? __h = OnViewAnnotationAnchorCoordinateUpdatedHandler;
		if (__h != null)
			__h (sender, new ViewAnnotationAnchorCoordinateUpdatedEventArgs (view, anchorCoordinate));
	}

	public void OnViewAnnotationAnchorUpdated (global::Android.Views.View? view, global::Com.Mapbox.Maps.ViewAnnotationAnchorConfig? anchor)
	{
		_OnViewAnnotationAnchorUpdated? __h = OnViewAnnotationAnchorUpdatedHandler;
		if (__h != null)
			__h (sender, new ViewAnnotationAnchorUpdatedEventArgs (view, anchor));
	}

	public void OnViewAnnotationPositionUpdated (global::Android.Views.View? view, global::Com.Mapbox.Maps.ScreenCoordinate? leftTopCoordinate, double width, double height)
	{
		_OnViewAnnotationPositionUpdated? __h = OnViewAnnotationPositionUpdatedHandler;
		if (__h != null)
			__h (sender, new ViewAnnotationPositionUpdatedEventArgs (view, leftTopCoordinate, width, height));
	}

	public void OnViewAnnotationVisibilityUpdated (global::Android.Views.View? view, bool visible)
	{
		_OnViewAnnotationVisibilityUpdated? __h = OnViewAnnotationVisibilityUpdatedHandler;
		if (__h != null)
			__h (sender, new ViewAnnotationVisibilityUpdatedEventArgs (view, visible));
	}

	/// <summary>
	/// True only when all four handler fields are null; any single remaining handler makes it
	/// false.
	/// </summary>
	internal static bool __IsEmpty (IOnViewAnnotationUpdatedListenerImplementor value)
	{
		return value.OnViewAnnotationAnchorCoordinateUpdatedHandler == null && value.OnViewAnnotationAnchorUpdatedHandler == null && value.OnViewAnnotationPositionUpdatedHandler == null && value.OnViewAnnotationVisibilityUpdatedHandler == null;
	}
#endregion
}

/*
 * Adapts a managed EventHandler to the Java polyline click listener interface. The constructor
 * creates the Java peer and stores the sender. Each Java click is then turned into a
 * PolylineAnnotationClickEventArgs, which is raised with that sender, and its Handled flag becomes
 * the return value.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {
	[global::Android.Runtime.RegisterAttribute ("mono/com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationClickListenerImplementor")]
	internal sealed class IOnPolylineAnnotationClickListenerImplementor : Java.Lang.Object, global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationClickListener {
		object sender;
		public EventHandler<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationClickEventArgs> Handler;

		public unsafe IOnPolylineAnnotationClickListenerImplementor (object sender) :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, construction stops here, so no new Java instance is made
			// and sender is not stored.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";

			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Returns true when no handler is attached, which lets callers tell that this listener has
		/// no subscribers.
		/// </summary>
		internal static bool __IsEmpty (IOnPolylineAnnotationClickListenerImplementor value)
		{
			return value.Handler == null;
		}

		public bool OnAnnotationClick (global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation annotation)
		{
			// With no handler the click is reported as not consumed.
			var __h = Handler;
			if (__h == null)
				return false;
			// Handled starts as true, so a handler that leaves it alone makes the click count as
			// consumed.
			var __e = new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationClickEventArgs (true, annotation);
			__h (sender, __e);
			return __e.Handled;
		}
	}
}

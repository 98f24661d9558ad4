/*
 * Exposes a Java abstract snapshot overlay to .NET in both directions: it provides a list of
 * attribution strings and a canvas, and converts between screen coordinates and geographic points.
 * When Java calls one of these methods on an object whose peer is a managed subclass, the static
 * n_ callbacks find that managed peer and call the matching abstract member, then hand the result
 * back as a local JNI reference. SnapshotOverlayInvoker covers the reverse path: it wraps a plain
 * Java object and forwards each abstract member to the Java method named by its JNI signature
 * string. Each Register attribute pairs a Java method name and signature with the connector method
 * that builds and caches the callback delegate on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mapbox.Maps
{
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotOverlay", DoNotGenerateAcw=true)]
	public abstract class SnapshotOverlay : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI metadata for the Java class, keyed by its class name; the class handle and managed
		/// peer type reported below both come from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/SnapshotOverlay", typeof (SnapshotOverlay));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the shared peer metadata rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for, alongside ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the wrapper whether it takes over
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected SnapshotOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate, null until GetGetAttributionsHandler is first called.
		/// </summary>
		static Delegate? cb_getAttributions;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one after that, so
		/// every later lookup gets the same instance.
		/// </summary>
		static Delegate GetGetAttributionsHandler ()
		{
			if (cb_getAttributions == null)
				cb_getAttributions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttributions);
			return cb_getAttributions;
		}

		/// <summary>
		/// Java-to-.NET entry point for getAttributions: native__this is resolved to its managed
		/// peer without taking ownership, and the managed list is turned into a Java List local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetAttributions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.SnapshotOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.SnapshotOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Attributions);
		}
#pragma warning restore 0169

		static Delegate? cb_getCanvas;
#pragma warning disable 0169
		static Delegate GetGetCanvasHandler ()
		{
			if (cb_getCanvas == null)
				cb_getCanvas = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCanvas);
			return cb_getCanvas;
		}

		/// <summary>
		/// Same path as n_GetAttributions, but for getCanvas; the managed Canvas is returned to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCanvas (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.SnapshotOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.SnapshotOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Canvas);
		}
#pragma warning restore 0169

		static Delegate? cb_coordinate_Lcom_mapbox_maps_ScreenCoordinate_;
#pragma warning disable 0169
		static Delegate GetCoordinate_Lcom_mapbox_maps_ScreenCoordinate_Handler ()
		{
			if (cb_coordinate_Lcom_mapbox_maps_ScreenCoordinate_ == null)
				cb_coordinate_Lcom_mapbox_maps_ScreenCoordinate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Coordinate_Lcom_mapbox_maps_ScreenCoordinate_);
			return cb_coordinate_Lcom_mapbox_maps_ScreenCoordinate_;
		}

		static IntPtr n_Coordinate_Lcom_mapbox_maps_ScreenCoordinate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenCoordinate)
		{
			global::Com.Mapbox.Maps.SnapshotOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.SnapshotOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is declared nullable and is passed to Coordinate unchanged, so an
			// implementation must accept a null screen coordinate.
			global::Com.Mapbox.Maps.ScreenCoordinate? screenCoordinate = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ScreenCoordinate> (native_screenCoordinate, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Coordinate (screenCoordinate));
		}
#pragma warning restore 0169

		static Delegate? cb_screenCoordinate_Lcom_mapbox_geojson_Point_;
#pragma warning disable 0169
		static Delegate GetScreenCoordinate_Lcom_mapbox_geojson_Point_Handler ()
		{
			if (cb_screenCoordinate_Lcom_mapbox_geojson_Point_ == null)
				cb_screenCoordinate_Lcom_mapbox_geojson_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScreenCoordinate_Lcom_mapbox_geojson_Point_);
			return cb_screenCoordinate_Lcom_mapbox_geojson_Point_;
		}

		/// <summary>
		/// Reverse of n_Coordinate: a Java Point handle is resolved without taking ownership,
		/// converted through the managed ScreenCoordinate override, and the result goes back as a
		/// local reference.
		/// </summary>
		static IntPtr n_ScreenCoordinate_Lcom_mapbox_geojson_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_coordinate)
		{
			global::Com.Mapbox.Maps.SnapshotOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.SnapshotOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Geojson.Point? coordinate = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (native_coordinate, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScreenCoordinate (coordinate));
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented by managed subclasses; Java reaches the getter through
		/// GetGetAttributionsHandler.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<string>? Attributions {
			[Register ("getAttributions", "()Ljava/util/List;", "GetGetAttributionsHandler")] get;
		}

		public abstract global::Android.Graphics.Canvas? Canvas {
			[Register ("getCanvas", "()Landroid/graphics/Canvas;", "GetGetCanvasHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlay']/method[@name='coordinate' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.ScreenCoordinate']]"
		[Register ("coordinate", "(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/geojson/Point;", "GetCoordinate_Lcom_mapbox_maps_ScreenCoordinate_Handler")]
		public abstract global::Com.Mapbox.Geojson.Point? Coordinate (global::Com.Mapbox.Maps.ScreenCoordinate? screenCoordinate);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlay']/method[@name='screenCoordinate' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Point']]"
		[Register ("screenCoordinate", "(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ScreenCoordinate;", "GetScreenCoordinate_Lcom_mapbox_geojson_Point_Handler")]
		public abstract global::Com.Mapbox.Maps.ScreenCoordinate? ScreenCoordinate (global::Com.Mapbox.Geojson.Point? coordinate);
	}

	/// <summary>
	/// Registered under the same Java class name as SnapshotOverlay, so a Java object of this
	/// abstract type can be wrapped with concrete forwarding members.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotOverlay", DoNotGenerateAcw=true)]
	internal class SnapshotOverlayInvoker : global::Com.Mapbox.Maps.SnapshotOverlay {

		/// <summary>
		/// Separate metadata keyed on the invoker type, so ThresholdType reports
		/// SnapshotOverlayInvoker rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/SnapshotOverlay", typeof (SnapshotOverlayInvoker));

		public SnapshotOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::System.Collections.Generic.IList<string>? Attributions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlay']/method[@name='getAttributions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAttributions", "()Ljava/util/List;", "GetGetAttributionsHandler")]
			get {
				// Calls the Java getAttributions through virtual dispatch; TransferLocalRef makes
				// the returned JavaList wrapper own the local reference to the Java list.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAttributions.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Android.Graphics.Canvas? Canvas {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlay']/method[@name='getCanvas' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCanvas", "()Landroid/graphics/Canvas;", "GetGetCanvasHandler")]
			get {
				// Same pattern for getCanvas: the returned local reference is taken over by the
				// Canvas wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCanvas.()Landroid/graphics/Canvas;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlay']/method[@name='coordinate' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.ScreenCoordinate']]"
		[global::Android.Runtime.Register ("coordinate", "(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/geojson/Point;", "GetCoordinate_Lcom_mapbox_maps_ScreenCoordinate_Handler")]
		public override unsafe global::Com.Mapbox.Geojson.Point? Coordinate (global::Com.Mapbox.Maps.ScreenCoordinate? screenCoordinate)
		{
			// The finally block runs even if the Java call throws, so the argument's wrapper stays
			// alive through the whole call.
			try {
				// One argument slot on the stack, matching the single parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, so the Java method receives null.
				__args [0] = new JniArgumentValue (screenCoordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) screenCoordinate).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("coordinate.(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/geojson/Point;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until after the Java call, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (screenCoordinate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlay']/method[@name='screenCoordinate' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Point']]"
		[global::Android.Runtime.Register ("screenCoordinate", "(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ScreenCoordinate;", "GetScreenCoordinate_Lcom_mapbox_geojson_Point_Handler")]
		public override unsafe global::Com.Mapbox.Maps.ScreenCoordinate? ScreenCoordinate (global::Com.Mapbox.Geojson.Point? coordinate)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (coordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinate).Handle);
				// Forwards to the Java screenCoordinate method; the result reference is owned by
				// the returned wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("screenCoordinate.(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ScreenCoordinate;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ScreenCoordinate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same reason as in Coordinate: the Point wrapper must outlive the JNI call.
				global::System.GC.KeepAlive (coordinate);
			}
		}

	}
}

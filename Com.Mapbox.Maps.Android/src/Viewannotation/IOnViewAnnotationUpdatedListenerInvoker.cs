/*
 * Wraps a Java object that implements OnViewAnnotationUpdatedListener so managed code can call it,
 * and routes calls from Java into a managed implementation. Each outgoing call looks up a JNI
 * method ID on first use, packs its view, coordinate, anchor or size arguments into a stack array
 * of JValue, and invokes the Java method on the wrapped handle. Incoming calls arrive through the
 * static n_ methods, which the delegates from the Get…Handler methods expose to native code; each
 * one rebuilds managed wrappers for its arguments and forwards them to the managed listener. The
 * constructor checks the handle and holds the object's runtime class in a global reference, which
 * Dispose releases.
 */
using System;
using Android.Runtime;

using Com.Mapbox.Geojson;

namespace Com.Mapbox.Maps.Viewannotation;

[Register ("com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener", DoNotGenerateAcw = true)]
internal class IOnViewAnnotationUpdatedListenerInvoker : global::Java.Lang.Object, IOnViewAnnotationUpdatedListener
{
	/// <summary>
	/// Peer table for the Java interface itself. java_class_ref reads the interface class from it,
	/// and Validate uses that class for its type check.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener", typeof (IOnViewAnnotationUpdatedListenerInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the object's own runtime class held in class_ref, not the interface class. It is
		// zero before the constructor has set it and again after Dispose.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the concrete Java class of the wrapped object, set in the constructor
	/// and deleted in Dispose. Every method ID below is looked up against it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Delegates to the runtime's typed GetObject lookup for the listener interface; transfer says
	/// whether ownership of handle passes along with it.
	/// </summary>
	public static IOnViewAnnotationUpdatedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IOnViewAnnotationUpdatedListener> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor call, before the handle is stored. A Java object that does
	/// not implement the interface is rejected with an InvalidCastException naming its actual
	/// class, instead of failing later on a method call.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mapbox.maps.viewannotation.OnViewAnnotationUpdatedListener'.");
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference before base disposal. Zeroing the field afterwards means
	/// a repeated Dispose does not delete the same reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference, which is promoted to a global one so it outlives
	/// the current JNI frame. The local reference is then deleted so that only one reference is
	/// held.
	/// </summary>
	public IOnViewAnnotationUpdatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Cached delegate for dispatching onViewAnnotationAnchorCoordinateUpdated from Java into
	/// managed code. It is created once and then reused.
	/// </summary>
	static Delegate? cb_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_;

	/// <summary>
	/// Builds the delegate on first request by wrapping the static n_ method with
	/// JNINativeWrapper.CreateDelegate, then returns the cached instance on later requests.
	/// </summary>
	static Delegate GetOnViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_Handler ()
	{
		if (cb_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_ == null)
			cb_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_V (n_OnViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_));
		return cb_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_;
	}

	/// <summary>
	/// Receives raw JNI handles. native__this is resolved to the managed listener, and the ! treats
	/// it as present. view and anchorCoordinate are wrapped with DoNotTransfer, so the caller keeps
	/// its references, and a zero handle becomes null.
	/// </summary>
	static void n_OnViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_anchorCoordinate)
	{
		var __this = global::Java.Lang.Object.GetObject<IOnViewAnnotationUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		var anchorCoordinate = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (native_anchorCoordinate, JniHandleOwnership.DoNotTransfer);
		__this.OnViewAnnotationAnchorCoordinateUpdated (view, anchorCoordinate);
	}

	/// <summary>
	/// Per-instance cache of the method ID, filled on the first call. The lookup uses class_ref, so
	/// it depends on the constructor having run.
	/// </summary>
	IntPtr id_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_;
	public unsafe void OnViewAnnotationAnchorCoordinateUpdated (global::Android.Views.View? view, global::Com.Mapbox.Geojson.Point? anchorCoordinate)
	{
		// The name and the signature (View, Point) returning void must match the Java method
		// exactly for GetMethodID to find it.
		if (id_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_ == IntPtr.Zero)
			id_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_ = JNIEnv.GetMethodID (class_ref, "onViewAnnotationAnchorCoordinateUpdated", "(Landroid/view/View;Lcom/mapbox/geojson/Point;)V");
		// The arguments live on the stack only for the duration of the call. A null managed
		// argument is sent as a null Java reference, IntPtr.Zero.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
		__args [1] = new JValue (anchorCoordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) anchorCoordinate).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_, __args);
	}

	/// <summary>
	/// Cached delegate for dispatching onViewAnnotationAnchorUpdated from Java, created on first
	/// request like the coordinate callback's delegate.
	/// </summary>
	static Delegate? cb_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_;

	static Delegate GetOnViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_Handler ()
	{
		if (cb_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_ == null)
			cb_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_ = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLL_V (n_OnViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_));
		return cb_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_;
	}

	/// <summary>
	/// Same unwrapping as the coordinate callback, except that the second handle is wrapped as a
	/// ViewAnnotationAnchorConfig.
	/// </summary>
	static void n_OnViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_anchor)
	{
		var __this = global::Java.Lang.Object.GetObject<IOnViewAnnotationUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		var anchor = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationAnchorConfig> (native_anchor, JniHandleOwnership.DoNotTransfer);
		__this.OnViewAnnotationAnchorUpdated (view, anchor);
	}

	IntPtr id_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_;
	public unsafe void OnViewAnnotationAnchorUpdated (global::Android.Views.View? view, global::Com.Mapbox.Maps.ViewAnnotationAnchorConfig? anchor)
	{
		// The signature here is (View, ViewAnnotationAnchorConfig) returning void.
		if (id_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_ == IntPtr.Zero)
			id_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_ = JNIEnv.GetMethodID (class_ref, "onViewAnnotationAnchorUpdated", "(Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationAnchorConfig;)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
		__args [1] = new JValue (anchor == null ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_, __args);
	}

	/// <summary>
	/// Cached delegate for onViewAnnotationPositionUpdated. Its marshal type PPLLDD_V takes two
	/// object handles followed by two doubles, after the env and this pointers.
	/// </summary>
	static Delegate? cb_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD;

	static Delegate GetOnViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DDHandler ()
	{
		if (cb_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD == null)
			cb_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLLDD_V (n_OnViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD));
		return cb_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD;
	}

	/// <summary>
	/// width and height arrive as plain doubles and need no wrapping; only view and
	/// leftTopCoordinate are looked up as peers.
	/// </summary>
	static void n_OnViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_leftTopCoordinate, double width, double height)
	{
		var __this = global::Java.Lang.Object.GetObject<IOnViewAnnotationUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		var leftTopCoordinate = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ScreenCoordinate> (native_leftTopCoordinate, JniHandleOwnership.DoNotTransfer);
		__this.OnViewAnnotationPositionUpdated (view, leftTopCoordinate, width, height);
	}

	IntPtr id_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD;
	public unsafe void OnViewAnnotationPositionUpdated (global::Android.Views.View? view, global::Com.Mapbox.Maps.ScreenCoordinate? leftTopCoordinate, double width, double height)
	{
		if (id_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD == IntPtr.Zero)
			id_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD = JNIEnv.GetMethodID (class_ref, "onViewAnnotationPositionUpdated", "(Landroid/view/View;Lcom/mapbox/maps/ScreenCoordinate;DD)V");
		// Four slots, filled in the order the signature requires: the two object handles first,
		// then width and height as doubles.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
		__args [1] = new JValue (leftTopCoordinate == null ? IntPtr.Zero : ((global::Java.Lang.Object) leftTopCoordinate).Handle);
		__args [2] = new JValue (width);
		__args [3] = new JValue (height);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DD, __args);
	}

	/// <summary>
	/// Cached delegate for onViewAnnotationVisibilityUpdated. Its marshal type PPLZ_V carries one
	/// object handle and one boolean.
	/// </summary>
	static Delegate? cb_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z;

	static Delegate GetOnViewAnnotationVisibilityUpdated_Landroid_view_View_ZHandler ()
	{
		if (cb_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z == null)
			cb_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate (new global::_JniMarshal_PPLZ_V (n_OnViewAnnotationVisibilityUpdated_Landroid_view_View_Z));
		return cb_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z;
	}

	/// <summary>
	/// visible is passed straight through as a bool; only the view needs a peer lookup.
	/// </summary>
	static void n_OnViewAnnotationVisibilityUpdated_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool visible)
	{
		var __this = global::Java.Lang.Object.GetObject<IOnViewAnnotationUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		__this.OnViewAnnotationVisibilityUpdated (view, visible);
	}

	IntPtr id_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z;
	public unsafe void OnViewAnnotationVisibilityUpdated (global::Android.Views.View? view, bool visible)
	{
		if (id_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z == IntPtr.Zero)
			id_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z = JNIEnv.GetMethodID (class_ref, "onViewAnnotationVisibilityUpdated", "(Landroid/view/View;Z)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
		// The Z in the signature tells JNI that this slot holds a Java boolean.
		__args [1] = new JValue (visible);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onViewAnnotationVisibilityUpdated_Landroid_view_View_Z, __args);
	}

}

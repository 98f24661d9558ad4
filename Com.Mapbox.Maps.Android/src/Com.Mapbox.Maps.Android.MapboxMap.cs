/*
 * Wraps the Java map class com/mapbox/maps/MapboxMap so .NET code can call it over JNI. Each
 * property or method packs its arguments into a stack-allocated JniArgumentValue array and calls
 * the Java member named by a "name.signature" key through the shared _members table. Any returned
 * local reference is wrapped as a managed peer that takes ownership of it. Strings and lists
 * become temporary Java local references, which each method deletes in a finally block, and
 * GC.KeepAlive holds every managed argument reachable until the Java call has returned. The nested
 * Companion type wraps the Kotlin companion object that CompanionField reads from a Java static
 * field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Mapbox.Bindgen;
using Com.Mapbox.Common;
using Com.Mapbox.Geojson;
using Com.Mapbox.Maps.Extension.Style;
using Com.Mapbox.Maps.Plugins.Delegates;
using Com.Mapbox.Maps.Plugins.Delegates.Listeners;

namespace Com.Mapbox.Maps
{
	[Register ("com/mapbox/maps/MapboxMap", DoNotGenerateAcw = true)]
	public sealed partial class MapboxMap : MapboxStyleManager, IMapCameraManagerDelegate, IMapFeatureQueryDelegate, IMapListenerDelegate, IMapPluginExtensionsDelegate, IMapProjectionDelegate, IMapTransformDelegate
	{
		/// <summary>
		/// These constants copy Java static values as C# compile-time constants, so reading them
		/// needs no JNI call and no live map; the string constants are literal keys and the two
		/// long constants are plain numbers.
		/// </summary>
		[Register ("QFE_CHILDREN")]
		public const string QfeChildren = "children";
		/// <summary>
		/// QfeDefaultLimit (10) and QfeDefaultOffset (0) have the long type that the limit and
		/// offset parameters of the GetGeoJsonClusterLeaves overloads take, so they can be passed
		/// there unchanged: for example, limit QfeDefaultLimit and offset QfeDefaultOffset send the
		/// Java longs 10 and 0.
		/// </summary>
		[Register ("QFE_DEFAULT_LIMIT")]
		public const long QfeDefaultLimit = 10L;
		[Register ("QFE_DEFAULT_OFFSET")]
		public const long QfeDefaultOffset = 0L;
		[Register ("QFE_EXPANSION_ZOOM")]
		public const string QfeExpansionZoom = "expansion-zoom";
		[Register ("QFE_LEAVES")]
		public const string QfeLeaves = "leaves";
		[Register ("QFE_LIMIT")]
		public const string QfeLimit = "limit";
		[Register ("QFE_OFFSET")]
		public const string QfeOffset = "offset";
		[Register ("QFE_SUPER_CLUSTER")]
		public const string QfeSuperCluster = "supercluster";

		/// <summary>
		/// One member table for the Java class com/mapbox/maps/MapboxMap, shared by every instance.
		/// Each call below finds its Java field, method or constructor through this table by a key
		/// of the form name.descriptor, so a key that does not match the Java member exactly fails
		/// at the moment of the call, not at load time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/MapboxMap", typeof (MapboxMap));

		/// <summary>
		/// Named CompanionField because the nested type already uses the name Companion. The value
		/// is not stored on the managed side: each read runs a fresh JNI static field read and
		/// wraps the result again.
		/// </summary>
		[Register ("Companion")]
		public static Companion CompanionField {
			get {
				// The key joins the static field name and its JNI type descriptor with a dot; the
				// descriptor must name MapboxMap$Companion or the lookup fails.
				var value = _members.StaticFields.GetObjectValue ("Companion.Lcom/mapbox/maps/MapboxMap$Companion;");
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns it, so the raw handle must not be used or deleted after this
				// line.
				return Java.Lang.Object.GetObject<Companion> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the member table on each access, not
		/// stored in this peer.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example a reference handed back by a Java
		/// call; transfer tells the base class whether it takes over that reference or leaves it
		/// with the caller.
		/// </summary>
		internal MapboxMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds a Java constructor whose first three parameters are typed as Object and which ends
		/// in a Kotlin DefaultConstructorMarker; passing null for the marker is valid, since
		/// ToArgument turns null into a zero handle, which Java sees as null.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe MapboxMap (Java.Lang.Object nativeMap, Java.Lang.Object nativeObserver, Java.Lang.Object styleObserver, Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same descriptor string goes to both creation steps below, and it must match the
			// Java constructor exactly, parameter by parameter.
			const string signature = "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// A non-zero Handle means a peer was bound before this body ran, so a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Four slots, one per Java parameter in descriptor order; the memory is on the
				// stack and is valid only until this method returns.
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = ToArgument (nativeMap);
				args [1] = ToArgument (nativeObserver);
				args [2] = ToArgument (styleObserver);
				args [3] = ToArgument (_constructor_marker);
				// StartCreateInstance creates the Java object from the packed arguments and hands
				// back a reference to it.
				var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				// SetHandle runs between the two creation steps so that this managed peer already
				// owns the new Java object when FinishCreateInstance runs; TransferLocalRef gives
				// the peer ownership of the local reference from StartCreateInstance.
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation with the same descriptor and arguments as
				// StartCreateInstance; a different descriptor here would refer to a different
				// constructor.
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// The KeepAlive calls in finally keep each argument's managed wrapper reachable
				// until both JNI steps are done, so the handles copied into args stay valid even
				// if creation throws partway.
				GC.KeepAlive (nativeMap);
				GC.KeepAlive (nativeObserver);
				GC.KeepAlive (styleObserver);
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Same two-step creation as the constructor above, except the third Java parameter is a
		/// primitive float, shown by the F in the descriptor, not an object.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;FLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe MapboxMap (Java.Lang.Object nativeMap, Java.Lang.Object nativeObserver, float pixelRatio, Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The F before the marker in this descriptor is what tells this constructor apart from
			// the other one in the member table.
			const string signature = "(Ljava/lang/Object;Ljava/lang/Object;FLkotlin/jvm/internal/DefaultConstructorMarker;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = ToArgument (nativeMap);
				args [1] = ToArgument (nativeObserver);
				// The float is stored by value, so for example 2.0f reaches Java as 2.0f; no
				// reference is involved, which is why pixelRatio has no KeepAlive in the finally
				// below.
				args [2] = new JniArgumentValue (pixelRatio);
				args [3] = ToArgument (_constructor_marker);
				var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				GC.KeepAlive (nativeMap);
				GC.KeepAlive (nativeObserver);
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Turns a managed peer into a JNI object argument: null becomes IntPtr.Zero, which Java
		/// receives as null, and any other value passes its current handle. That handle is valid
		/// only while value stays reachable, so every caller pairs this with GC.KeepAlive after the
		/// call.
		/// </summary>
		static JniArgumentValue ToArgument (IJavaObject value)
		{
			return new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
		}

		/// <summary>
		/// Shared body for void calls with one object argument that dispatch virtually on the Java
		/// object; the setter of CenterAltitudeMode, the listener methods and several setters call
		/// it with their own Java key.
		/// </summary>
		unsafe void InvokeAbstractVoid (string id, IJavaObject value)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = ToArgument (value);
				// Virtual dispatch means the call goes through the Java object's actual class, so
				// an override in a Java subclass would run.
				_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, args);
			} finally {
				// Runs even when the Java call throws, so the argument cannot be collected while
				// Java may still be reading its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same shape as InvokeAbstractVoid, but the call is nonvirtual: it runs MapboxMap's own
		/// Java method and skips overrides. GetStyle, the one-argument LoadStyle and
		/// SetTileCacheBudget go through it.
		/// </summary>
		unsafe void InvokeNonvirtualVoid (string id, IJavaObject value)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = ToArgument (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// One object argument in, one object out, with virtual dispatch. The returned local
		/// reference is wrapped as T, and T then owns it. When Java returns null the handle is zero
		/// and GetObject returns null. T must be a class that implements IJavaObject, as the
		/// constraint demands.
		/// </summary>
		unsafe T InvokeAbstractObject<T> (string id, IJavaObject value) where T : class, IJavaObject
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = ToArgument (value);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, args);
				// TransferLocalRef is required here: without it the local reference from the call
				// would stay alive in the current JNI frame.
				return Java.Lang.Object.GetObject<T> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Each read calls Java getAttributions and wraps the returned java.util.List as an
		/// IList&lt;string&gt;; there is no setter, so attributions cannot be assigned through this
		/// property.
		/// </summary>
		public unsafe IList<string> Attributions {
			[Register ("getAttributions", "()Ljava/util/List;", "")]
			get {
				// Passing null as the argument pointer is valid because the descriptor
				// ()Ljava/util/List; takes no parameters.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAttributions.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe CameraBounds Bounds {
			[Register ("getBounds", "()Lcom/mapbox/maps/CameraBounds;", "")]
			get {
				// Each read crosses JNI once; code that reads Bounds in a loop pays for one call
				// per read.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getBounds.()Lcom/mapbox/maps/CameraBounds;", this, null);
				return Java.Lang.Object.GetObject<CameraBounds> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe CameraState CameraState {
			[Register ("getCameraState", "()Lcom/mapbox/maps/CameraState;", "")]
			get {
				// Like the other object getters, this wraps the returned reference; if Java
				// returns null the property yields null and no wrapper is created.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCameraState.()Lcom/mapbox/maps/CameraState;", this, null);
				return Java.Lang.Object.GetObject<CameraState> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe MapCenterAltitudeMode CenterAltitudeMode {
			[Register ("getCenterAltitudeMode", "()Lcom/mapbox/maps/MapCenterAltitudeMode;", "")]
			get {
				// The getter and the setter both dispatch virtually; the setter reuses
				// InvokeAbstractVoid, so assigning null sends Java null.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCenterAltitudeMode.()Lcom/mapbox/maps/MapCenterAltitudeMode;", this, null);
				return Java.Lang.Object.GetObject<MapCenterAltitudeMode> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCenterAltitudeMode", "(Lcom/mapbox/maps/MapCenterAltitudeMode;)V", "")]
			set {
				InvokeAbstractVoid ("setCenterAltitudeMode.(Lcom/mapbox/maps/MapCenterAltitudeMode;)V", value);
			}
		}

		/// <summary>
		/// Read-only list of debug options; writes go through the SetDebug method further down,
		/// which takes both the list and an enabled flag.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe IList<MapDebugOptions> Debug {
			[Register ("getDebug", "()Ljava/util/List;", "")]
			get {
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDebug.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<MapDebugOptions>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe FreeCameraOptions FreeCameraOptions {
			[Register ("getFreeCameraOptions", "()Lcom/mapbox/maps/FreeCameraOptions;", "")]
			get {
				// Read-only here; the writing side is the SetCamera(FreeCameraOptions) overload.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFreeCameraOptions.()Lcom/mapbox/maps/FreeCameraOptions;", this, null);
				return Java.Lang.Object.GetObject<FreeCameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool GestureInProgress {
			[Register ("isGestureInProgress", "()Z", "")]
			get {
				// A primitive boolean comes back by value, so there is no reference to wrap or
				// release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isGestureInProgress.()Z", this, null);
			}
			[Register ("setGestureInProgress", "(Z)V", "")]
			set {
				// The setter packs the bool as a JNI boolean, which matches the Z in the
				// descriptor (Z)V.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setGestureInProgress.(Z)V", this, args);
			}
		}

		public unsafe bool IsValid {
			[Register ("isValid", "()Z", "")]
			get {
				// A nonvirtual call of MapboxMap's own isValid; like any member here it still
				// needs this peer to have a Java handle.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		public unsafe MapOptions MapOptions {
			[Register ("getMapOptions", "()Lcom/mapbox/maps/MapOptions;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMapOptions.()Lcom/mapbox/maps/MapOptions;", this, null);
				return Java.Lang.Object.GetObject<MapOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps to a Java byte (B), so values are limited to the sbyte range -128 to 127; for
		/// example, assigning 4 sends the Java byte 4.
		/// </summary>
		public unsafe sbyte PrefetchZoomDelta {
			[Register ("getPrefetchZoomDelta", "()B", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSByteMethod ("getPrefetchZoomDelta.()B", this, null);
			}
			[Register ("setPrefetchZoomDelta", "(B)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				// The setter is nonvirtual like the getter, so both halves of this property call
				// MapboxMap's own Java methods.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPrefetchZoomDelta.(B)V", this, args);
			}
		}

		/// <summary>
		/// Both accessors are nonvirtual, while those of GestureInProgress and
		/// UserAnimationInProgress dispatch virtually.
		/// </summary>
		public unsafe bool RenderWorldCopies {
			[Register ("getRenderWorldCopies", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getRenderWorldCopies.()Z", this, null);
			}
			[Register ("setRenderWorldCopies", "(Z)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRenderWorldCopies.(Z)V", this, args);
			}
		}

		/// <summary>
		/// Size is com/mapbox/maps/Size, as the descriptor shows, not an Android or System.Drawing
		/// size type.
		/// </summary>
		public unsafe Size Size {
			[Register ("getSize", "()Lcom/mapbox/maps/Size;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSize.()Lcom/mapbox/maps/Size;", this, null);
				return Java.Lang.Object.GetObject<Size> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Style Style {
			[Register ("getStyle", "()Lcom/mapbox/maps/Style;", "")]
			get {
				// Nonvirtual read of the current style; GetStyle further down gives the same kind
				// of Style through a callback.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStyle.()Lcom/mapbox/maps/Style;", this, null);
				return Java.Lang.Object.GetObject<Style> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool UserAnimationInProgress {
			[Register ("isUserAnimationInProgress", "()Z", "")]
			get {
				// The same pattern as GestureInProgress: a virtual getter, and a setter that packs
				// a JNI boolean matching the Z in its descriptor.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isUserAnimationInProgress.()Z", this, null);
			}
			[Register ("setUserAnimationInProgress", "(Z)V", "")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setUserAnimationInProgress.(Z)V", this, args);
			}
		}

		/// <summary>
		/// The deprecated add and remove listener methods each forward one listener to
		/// InvokeAbstractVoid with their own Java key; passing null sends Java null, because
		/// ToArgument maps null to a zero handle.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("addOnCameraChangeListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnCameraChangeListener;)V", "")]
		public void AddOnCameraChangeListener (IOnCameraChangeListener onCameraChangeListener)
		{
			InvokeAbstractVoid ("addOnCameraChangeListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnCameraChangeListener;)V", onCameraChangeListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnMapIdleListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapIdleListener;)V", "")]
		public void AddOnMapIdleListener (IOnMapIdleListener onMapIdleListener)
		{
			// The managed listener is kept alive only for the length of this call; after it
			// returns, the application must hold on to the listener itself.
			InvokeAbstractVoid ("addOnMapIdleListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapIdleListener;)V", onMapIdleListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnMapLoadErrorListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public void AddOnMapLoadErrorListener (IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			// The Java key must name the OnMapLoadErrorListener interface from the plugin
			// delegates listeners package; RemoveOnMapLoadErrorListener uses the same descriptor
			// type.
			InvokeAbstractVoid ("addOnMapLoadErrorListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", onMapLoadErrorListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnMapLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadedListener;)V", "")]
		public void AddOnMapLoadedListener (IOnMapLoadedListener onMapLoadedListener)
		{
			InvokeAbstractVoid ("addOnMapLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadedListener;)V", onMapLoadedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnRenderFrameFinishedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameFinishedListener;)V", "")]
		public void AddOnRenderFrameFinishedListener (IOnRenderFrameFinishedListener onRenderFrameFinishedListener)
		{
			// Frame-finished listeners go through the same single-argument path as the others; the
			// Java method decides when and on which thread the listener runs.
			InvokeAbstractVoid ("addOnRenderFrameFinishedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameFinishedListener;)V", onRenderFrameFinishedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnRenderFrameStartedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameStartedListener;)V", "")]
		public void AddOnRenderFrameStartedListener (IOnRenderFrameStartedListener onRenderFrameStartedListener)
		{
			InvokeAbstractVoid ("addOnRenderFrameStartedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameStartedListener;)V", onRenderFrameStartedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnSourceAddedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceAddedListener;)V", "")]
		public void AddOnSourceAddedListener (IOnSourceAddedListener onSourceAddedListener)
		{
			// Each source event kind (added, data loaded, removed) has its own add method and its
			// own Java key; one listener object cannot be registered for all three through a
			// single call.
			InvokeAbstractVoid ("addOnSourceAddedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceAddedListener;)V", onSourceAddedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnSourceDataLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceDataLoadedListener;)V", "")]
		public void AddOnSourceDataLoadedListener (IOnSourceDataLoadedListener onSourceDataLoadedListener)
		{
			InvokeAbstractVoid ("addOnSourceDataLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceDataLoadedListener;)V", onSourceDataLoadedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnSourceRemovedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceRemovedListener;)V", "")]
		public void AddOnSourceRemovedListener (IOnSourceRemovedListener onSourceRemovedListener)
		{
			InvokeAbstractVoid ("addOnSourceRemovedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceRemovedListener;)V", onSourceRemovedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnStyleDataLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleDataLoadedListener;)V", "")]
		public void AddOnStyleDataLoadedListener (IOnStyleDataLoadedListener onStyleDataLoadedListener)
		{
			// Registers a style-data listener; the matching removal is
			// RemoveOnStyleDataLoadedListener, whose descriptor names the same listener type.
			InvokeAbstractVoid ("addOnStyleDataLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleDataLoadedListener;)V", onStyleDataLoadedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnStyleImageMissingListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageMissingListener;)V", "")]
		public void AddOnStyleImageMissingListener (IOnStyleImageMissingListener onStyleImageMissingListener)
		{
			InvokeAbstractVoid ("addOnStyleImageMissingListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageMissingListener;)V", onStyleImageMissingListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnStyleImageUnusedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageUnusedListener;)V", "")]
		public void AddOnStyleImageUnusedListener (IOnStyleImageUnusedListener onStyleImageUnusedListener)
		{
			InvokeAbstractVoid ("addOnStyleImageUnusedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageUnusedListener;)V", onStyleImageUnusedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("addOnStyleLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleLoadedListener;)V", "")]
		public void AddOnStyleLoadedListener (IOnStyleLoadedListener onStyleLoadedListener)
		{
			// The last of the deprecated add methods; SubscribeStyleLoaded further down takes a
			// callback and returns an ICancelable.
			InvokeAbstractVoid ("addOnStyleLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleLoadedListener;)V", onStyleLoadedListener);
		}

		/// <summary>
		/// Passes a Kotlin Function1 and returns the Java result typed only as Object, so the
		/// caller must cast it to the plugin type it expects.
		/// </summary>
		[Register ("cameraAnimationsPlugin", "(Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", "")]
		public Java.Lang.Object CameraAnimationsPlugin (Kotlin.Jvm.Functions.IFunction1 function)
		{
			return InvokeAbstractObject<Java.Lang.Object> ("cameraAnimationsPlugin.(Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", function);
		}

		/// <summary>
		/// bearing, pitch and maxZoom are boxed java.lang.Double values in the descriptor, so each
		/// may be null, and ToArgument then passes Java null.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("cameraForCoordinateBounds", "(Lcom/mapbox/maps/CoordinateBounds;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CameraOptions;", "")]
		public unsafe CameraOptions CameraForCoordinateBounds (CoordinateBounds bounds, EdgeInsets boundsPadding, Java.Lang.Double bearing, Java.Lang.Double pitch, Java.Lang.Double maxZoom, ScreenCoordinate offset)
		{
			try {
				// Six object slots in descriptor order: bounds, padding, bearing, pitch, maxZoom
				// and offset. Writing them in a different order would bind each value to the wrong
				// Java parameter, since only the slot position counts.
				JniArgumentValue* args = stackalloc JniArgumentValue [6];
				args [0] = ToArgument (bounds);
				args [1] = ToArgument (boundsPadding);
				args [2] = ToArgument (bearing);
				args [3] = ToArgument (pitch);
				args [4] = ToArgument (maxZoom);
				args [5] = ToArgument (offset);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("cameraForCoordinateBounds.(Lcom/mapbox/maps/CoordinateBounds;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CameraOptions;", this, args);
				// The CameraOptions result owns its own reference, so the KeepAlive calls in
				// finally only protect the six arguments.
				return Java.Lang.Object.GetObject<CameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (bounds);
				GC.KeepAlive (boundsPadding);
				GC.KeepAlive (bearing);
				GC.KeepAlive (pitch);
				GC.KeepAlive (maxZoom);
				GC.KeepAlive (offset);
			}
		}

		[Register ("cameraForCoordinates", "(Ljava/util/List;Lcom/mapbox/maps/CameraOptions;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CameraOptions;", "")]
		public unsafe CameraOptions CameraForCoordinates (IList<Point> coordinates, CameraOptions camera, EdgeInsets coordinatesPadding, Java.Lang.Double maxZoom, ScreenCoordinate offset)
		{
			// The IList<Point> is converted into a Java list local reference before the try; the
			// finally deletes it after the call, whether the call returns or throws.
			IntPtr nativeCoordinates = global::Android.Runtime.JavaList<Point>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				// The list handle goes in directly, because it is already a raw JNI reference and
				// not a peer, so ToArgument does not apply.
				args [0] = new JniArgumentValue (nativeCoordinates);
				args [1] = ToArgument (camera);
				args [2] = ToArgument (coordinatesPadding);
				args [3] = ToArgument (maxZoom);
				args [4] = ToArgument (offset);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("cameraForCoordinates.(Ljava/util/List;Lcom/mapbox/maps/CameraOptions;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CameraOptions;", this, args);
				return Java.Lang.Object.GetObject<CameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// DeleteLocalRef frees only the temporary Java list; the wrapped CameraOptions
				// returned above holds its own reference and is unaffected.
				JNIEnv.DeleteLocalRef (nativeCoordinates);
				// KeepAlive on the managed list as well, so its Point peers stay reachable while
				// Java reads the converted list.
				GC.KeepAlive (coordinates);
				GC.KeepAlive (camera);
				GC.KeepAlive (coordinatesPadding);
				GC.KeepAlive (maxZoom);
				GC.KeepAlive (offset);
			}
		}

		/// <summary>
		/// Same inputs as the overload above plus a Kotlin Function1; this one returns nothing, and
		/// the result reaches the caller through that function.
		/// </summary>
		[Register ("cameraForCoordinates", "(Ljava/util/List;Lcom/mapbox/maps/CameraOptions;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Lcom/mapbox/maps/ScreenCoordinate;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void CameraForCoordinates (IList<Point> coordinates, CameraOptions camera, EdgeInsets coordinatesPadding, Java.Lang.Double maxZoom, ScreenCoordinate offset, Kotlin.Jvm.Functions.IFunction1 result)
		{
			IntPtr nativeCoordinates = global::Android.Runtime.JavaList<Point>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [6];
				args [0] = new JniArgumentValue (nativeCoordinates);
				args [1] = ToArgument (camera);
				args [2] = ToArgument (coordinatesPadding);
				args [3] = ToArgument (maxZoom);
				args [4] = ToArgument (offset);
				// Here result is the callback argument, not a return value, so it is packed as the
				// sixth parameter and kept alive like the others.
				args [5] = ToArgument (result);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cameraForCoordinates.(Ljava/util/List;Lcom/mapbox/maps/CameraOptions;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Lcom/mapbox/maps/ScreenCoordinate;Lkotlin/jvm/functions/Function1;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCoordinates);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (camera);
				GC.KeepAlive (coordinatesPadding);
				GC.KeepAlive (maxZoom);
				GC.KeepAlive (offset);
				GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Three-argument form: the coordinate list, a CameraOptions and a ScreenBox, converted and
		/// released the same way as the other coordinate overloads.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("cameraForCoordinates", "(Ljava/util/List;Lcom/mapbox/maps/CameraOptions;Lcom/mapbox/maps/ScreenBox;)Lcom/mapbox/maps/CameraOptions;", "")]
		public unsafe CameraOptions CameraForCoordinates (IList<Point> coordinates, CameraOptions camera, ScreenBox box)
		{
			IntPtr nativeCoordinates = global::Android.Runtime.JavaList<Point>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeCoordinates);
				args [1] = ToArgument (camera);
				args [2] = ToArgument (box);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("cameraForCoordinates.(Ljava/util/List;Lcom/mapbox/maps/CameraOptions;Lcom/mapbox/maps/ScreenBox;)Lcom/mapbox/maps/CameraOptions;", this, args);
				return Java.Lang.Object.GetObject<CameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCoordinates);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (camera);
				GC.KeepAlive (box);
			}
		}

		/// <summary>
		/// Takes padding and the boxed bearing and pitch values but no CameraOptions; the four
		/// overloads are told apart by the C# parameter types, each of which maps to a different
		/// Java descriptor.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("cameraForCoordinates", "(Ljava/util/List;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mapbox/maps/CameraOptions;", "")]
		public unsafe CameraOptions CameraForCoordinates (IList<Point> coordinates, EdgeInsets coordinatesPadding, Java.Lang.Double bearing, Java.Lang.Double pitch)
		{
			IntPtr nativeCoordinates = global::Android.Runtime.JavaList<Point>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeCoordinates);
				args [1] = ToArgument (coordinatesPadding);
				args [2] = ToArgument (bearing);
				args [3] = ToArgument (pitch);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("cameraForCoordinates.(Ljava/util/List;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mapbox/maps/CameraOptions;", this, args);
				return Java.Lang.Object.GetObject<CameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCoordinates);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (coordinatesPadding);
				GC.KeepAlive (bearing);
				GC.KeepAlive (pitch);
			}
		}

		/// <summary>
		/// Two screen coordinates in, one CameraOptions out; no list or string conversion, so only
		/// KeepAlive is needed in finally.
		/// </summary>
		[Register ("cameraForDrag", "(Lcom/mapbox/maps/ScreenCoordinate;Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CameraOptions;", "")]
		public unsafe CameraOptions CameraForDrag (ScreenCoordinate fromPoint, ScreenCoordinate toPoint)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = ToArgument (fromPoint);
				args [1] = ToArgument (toPoint);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("cameraForDrag.(Lcom/mapbox/maps/ScreenCoordinate;Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CameraOptions;", this, args);
				return Java.Lang.Object.GetObject<CameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (fromPoint);
				GC.KeepAlive (toPoint);
			}
		}

		/// <summary>
		/// IGeometry is a geojson interface that extends IJavaObject, so ToArgument accepts it like
		/// any other peer.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("cameraForGeometry", "(Lcom/mapbox/geojson/Geometry;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mapbox/maps/CameraOptions;", "")]
		public unsafe CameraOptions CameraForGeometry (IGeometry geometry, EdgeInsets geometryPadding, Java.Lang.Double bearing, Java.Lang.Double pitch)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = ToArgument (geometry);
				args [1] = ToArgument (geometryPadding);
				args [2] = ToArgument (bearing);
				args [3] = ToArgument (pitch);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("cameraForGeometry.(Lcom/mapbox/geojson/Geometry;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mapbox/maps/CameraOptions;", this, args);
				return Java.Lang.Object.GetObject<CameraOptions> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (geometry);
				GC.KeepAlive (geometryPadding);
				GC.KeepAlive (bearing);
				GC.KeepAlive (pitch);
			}
		}

		/// <summary>
		/// Static, so the call goes through StaticMethods and needs no MapboxMap instance or map
		/// handle; the callback peer is kept alive only until this call returns.
		/// </summary>
		[Register ("clearData", "(Lcom/mapbox/maps/AsyncOperationResultCallback;)V", "")]
		public static unsafe void ClearData (IAsyncOperationResultCallback callback)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = ToArgument (callback);
				// A static call passes no this; only the one-slot argument array goes to Java.
				_members.StaticMethods.InvokeVoidMethod ("clearData.(Lcom/mapbox/maps/AsyncOperationResultCallback;)V", args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The four bounds methods that take a CameraOptions differ only in their Java key and
		/// result type, and each is one InvokeAbstractObject call; a null camera is sent as Java
		/// null.
		/// </summary>
		[Register ("coordinateBoundsForCamera", "(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBounds;", "")]
		public CoordinateBounds CoordinateBoundsForCamera (CameraOptions camera)
		{
			return InvokeAbstractObject<CoordinateBounds> ("coordinateBoundsForCamera.(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBounds;", camera);
		}

		[Register ("coordinateBoundsForCameraUnwrapped", "(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBounds;", "")]
		public CoordinateBounds CoordinateBoundsForCameraUnwrapped (CameraOptions camera)
		{
			return InvokeAbstractObject<CoordinateBounds> ("coordinateBoundsForCameraUnwrapped.(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBounds;", camera);
		}

		/// <summary>
		/// Android.Graphics.RectF is an Android Java type, so it passes through ToArgument in the
		/// same way as the map types.
		/// </summary>
		[Register ("coordinateBoundsForRect", "(Landroid/graphics/RectF;)Lcom/mapbox/maps/CoordinateBounds;", "")]
		public CoordinateBounds CoordinateBoundsForRect (global::Android.Graphics.RectF rectF)
		{
			return InvokeAbstractObject<CoordinateBounds> ("coordinateBoundsForRect.(Landroid/graphics/RectF;)Lcom/mapbox/maps/CoordinateBounds;", rectF);
		}

		/// <summary>
		/// Returns a CoordinateBoundsZoom instead of a CoordinateBounds; otherwise the same call
		/// shape as CoordinateBoundsForCamera.
		/// </summary>
		[Register ("coordinateBoundsZoomForCamera", "(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBoundsZoom;", "")]
		public CoordinateBoundsZoom CoordinateBoundsZoomForCamera (CameraOptions camera)
		{
			return InvokeAbstractObject<CoordinateBoundsZoom> ("coordinateBoundsZoomForCamera.(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBoundsZoom;", camera);
		}

		[Register ("coordinateBoundsZoomForCameraUnwrapped", "(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBoundsZoom;", "")]
		public CoordinateBoundsZoom CoordinateBoundsZoomForCameraUnwrapped (CameraOptions camera)
		{
			return InvokeAbstractObject<CoordinateBoundsZoom> ("coordinateBoundsZoomForCameraUnwrapped.(Lcom/mapbox/maps/CameraOptions;)Lcom/mapbox/maps/CoordinateBoundsZoom;", camera);
		}

		/// <summary>
		/// Single-point conversion with one JNI call per pixel; CoordinatesForPixels below handles
		/// a whole list in one call.
		/// </summary>
		[Register ("coordinateForPixel", "(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/geojson/Point;", "")]
		public Point CoordinateForPixel (ScreenCoordinate pixel)
		{
			return InvokeAbstractObject<Point> ("coordinateForPixel.(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/geojson/Point;", pixel);
		}

		[Register ("coordinateForProjectedMeters", "(Lcom/mapbox/maps/ProjectedMeters;)Lcom/mapbox/geojson/Point;", "")]
		public Point CoordinateForProjectedMeters (ProjectedMeters projectedMeters)
		{
			return InvokeAbstractObject<Point> ("coordinateForProjectedMeters.(Lcom/mapbox/maps/ProjectedMeters;)Lcom/mapbox/geojson/Point;", projectedMeters);
		}

		/// <summary>
		/// Same argument as CoordinateForPixel but returns a CoordinateInfo wrapper instead of a
		/// bare Point.
		/// </summary>
		[Register ("coordinateInfoForPixel", "(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CoordinateInfo;", "")]
		public CoordinateInfo CoordinateInfoForPixel (ScreenCoordinate pixel)
		{
			return InvokeAbstractObject<CoordinateInfo> ("coordinateInfoForPixel.(Lcom/mapbox/maps/ScreenCoordinate;)Lcom/mapbox/maps/CoordinateInfo;", pixel);
		}

		/// <summary>
		/// Batch form: the pixel list is converted once, sent in one JNI call, and the returned
		/// Java list is wrapped as IList&lt;Point&gt;; n pixels cost one crossing instead of n
		/// calls to CoordinateForPixel.
		/// </summary>
		[Register ("coordinatesForPixels", "(Ljava/util/List;)Ljava/util/List;", "")]
		public unsafe IList<Point> CoordinatesForPixels (IList<ScreenCoordinate> pixels)
		{
			IntPtr nativePixels = global::Android.Runtime.JavaList<ScreenCoordinate>.ToLocalJniHandle (pixels);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativePixels);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("coordinatesForPixels.(Ljava/util/List;)Ljava/util/List;", this, args);
				return global::Android.Runtime.JavaList<Point>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the input list is deleted here; the returned list's reference was handed to
				// its wrapper by TransferLocalRef.
				JNIEnv.DeleteLocalRef (nativePixels);
				GC.KeepAlive (pixels);
			}
		}

		/// <summary>
		/// Same shape as CoordinatesForPixels, but the wrapped result holds CoordinateInfo
		/// elements.
		/// </summary>
		[Register ("coordinatesInfoForPixels", "(Ljava/util/List;)Ljava/util/List;", "")]
		public unsafe IList<CoordinateInfo> CoordinatesInfoForPixels (IList<ScreenCoordinate> pixels)
		{
			IntPtr nativePixels = global::Android.Runtime.JavaList<ScreenCoordinate>.ToLocalJniHandle (pixels);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativePixels);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("coordinatesInfoForPixels.(Ljava/util/List;)Ljava/util/List;", this, args);
				return global::Android.Runtime.JavaList<CoordinateInfo>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativePixels);
				GC.KeepAlive (pixels);
			}
		}

		[Register ("createRecorder", "()Lcom/mapbox/maps/MapboxMapRecorder;", "")]
		public unsafe MapboxMapRecorder CreateRecorder ()
		{
			// A nonvirtual call with no arguments; the returned MapboxMapRecorder wrapper owns the
			// reference Java handed back.
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createRecorder.()Lcom/mapbox/maps/MapboxMapRecorder;", this, null);
			return Java.Lang.Object.GetObject<MapboxMapRecorder> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes the runnable to Java through InvokeAbstractVoid; its managed peer is kept alive
		/// only for this call, so the caller must hold it if it needs to outlive the call.
		/// </summary>
		[Register ("executeOnRenderThread", "(Ljava/lang/Runnable;)V", "")]
		public void ExecuteOnRenderThread (Java.Lang.IRunnable runnable)
		{
			InvokeAbstractVoid ("executeOnRenderThread.(Ljava/lang/Runnable;)V", runnable);
		}

		/// <summary>
		/// Same pattern as CameraAnimationsPlugin: a Kotlin Function1 goes in and an untyped Object
		/// comes back, which the caller must cast.
		/// </summary>
		[Register ("gesturesPlugin", "(Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", "")]
		public Java.Lang.Object GesturesPlugin (Kotlin.Jvm.Functions.IFunction1 function)
		{
			return InvokeAbstractObject<Java.Lang.Object> ("gesturesPlugin.(Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", function);
		}

		/// <summary>
		/// Returns a boxed java.lang.Double, so the result is null when Java returns null; callers
		/// must check before converting it to a double.
		/// </summary>
		[Register ("getElevation", "(Lcom/mapbox/geojson/Point;)Ljava/lang/Double;", "")]
		public unsafe Java.Lang.Double GetElevation (Point coordinate)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = ToArgument (coordinate);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getElevation.(Lcom/mapbox/geojson/Point;)Ljava/lang/Double;", this, args);
				return Java.Lang.Object.GetObject<Java.Lang.Double> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (coordinate);
			}
		}

		[Register ("getFeatureState", "(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/QueryFeatureStateCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetFeatureState (string sourceId, string featureId, IQueryFeatureStateCallback callback)
		{
			// Each string becomes a new Java string local reference before the try, and the
			// finally deletes both after the call.
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeFeatureId);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeatureState.(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/QueryFeatureStateCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				// The returned ICancelable wraps the Java Cancelable for this request; the actual
				// state arrives later through callback.
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Adds a source layer id between the source and feature ids; the three strings are placed
		/// in the slots in that order, matching the three String types in the descriptor.
		/// </summary>
		[Register ("getFeatureState", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/QueryFeatureStateCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetFeatureState (string sourceId, string sourceLayerId, string featureId, IQueryFeatureStateCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeSourceLayerId = JNIEnv.NewString (sourceLayerId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeSourceLayerId);
				args [2] = new JniArgumentValue (nativeFeatureId);
				args [3] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeatureState.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/QueryFeatureStateCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeSourceLayerId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The three cluster queries share one shape: a source id string, a cluster Feature and a
		/// QueryFeatureExtensionCallback in, a Cancelable out; only the Java method name differs.
		/// </summary>
		[Register ("getGeoJsonClusterChildren", "(Ljava/lang/String;Lcom/mapbox/geojson/Feature;Lcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetGeoJsonClusterChildren (string sourceIdentifier, Feature cluster, IQueryFeatureExtensionCallback callback)
		{
			IntPtr nativeSourceIdentifier = JNIEnv.NewString (sourceIdentifier);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceIdentifier);
				args [1] = ToArgument (cluster);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGeoJsonClusterChildren.(Ljava/lang/String;Lcom/mapbox/geojson/Feature;Lcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceIdentifier);
				GC.KeepAlive (cluster);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Only the Java key differs from GetGeoJsonClusterChildren; the string is freed in
		/// finally, and the Feature and the callback are kept alive there.
		/// </summary>
		[Register ("getGeoJsonClusterExpansionZoom", "(Ljava/lang/String;Lcom/mapbox/geojson/Feature;Lcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetGeoJsonClusterExpansionZoom (string sourceIdentifier, Feature cluster, IQueryFeatureExtensionCallback callback)
		{
			IntPtr nativeSourceIdentifier = JNIEnv.NewString (sourceIdentifier);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceIdentifier);
				args [1] = ToArgument (cluster);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGeoJsonClusterExpansionZoom.(Ljava/lang/String;Lcom/mapbox/geojson/Feature;Lcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceIdentifier);
				GC.KeepAlive (cluster);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// No limit or offset is passed in this form, so any defaults are chosen on the Java side.
		/// </summary>
		[Register ("getGeoJsonClusterLeaves", "(Ljava/lang/String;Lcom/mapbox/geojson/Feature;Lcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetGeoJsonClusterLeaves (string sourceIdentifier, Feature cluster, IQueryFeatureExtensionCallback callback)
		{
			IntPtr nativeSourceIdentifier = JNIEnv.NewString (sourceIdentifier);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceIdentifier);
				args [1] = ToArgument (cluster);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGeoJsonClusterLeaves.(Ljava/lang/String;Lcom/mapbox/geojson/Feature;Lcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceIdentifier);
				GC.KeepAlive (cluster);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// limit is a primitive Java long (the J in the descriptor), so it goes in by value and
		/// needs no KeepAlive.
		/// </summary>
		[Register ("getGeoJsonClusterLeaves", "(Ljava/lang/String;Lcom/mapbox/geojson/Feature;JLcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetGeoJsonClusterLeaves (string sourceIdentifier, Feature cluster, long limit, IQueryFeatureExtensionCallback callback)
		{
			IntPtr nativeSourceIdentifier = JNIEnv.NewString (sourceIdentifier);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeSourceIdentifier);
				args [1] = ToArgument (cluster);
				args [2] = new JniArgumentValue (limit);
				args [3] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGeoJsonClusterLeaves.(Ljava/lang/String;Lcom/mapbox/geojson/Feature;JLcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceIdentifier);
				GC.KeepAlive (cluster);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Two J entries in the descriptor: limit, then offset, both primitive longs. For example,
		/// limit 10 and offset 20 are written to slots 2 and 3, between the cluster Feature and the
		/// callback.
		/// </summary>
		[Register ("getGeoJsonClusterLeaves", "(Ljava/lang/String;Lcom/mapbox/geojson/Feature;JJLcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable GetGeoJsonClusterLeaves (string sourceIdentifier, Feature cluster, long limit, long offset, IQueryFeatureExtensionCallback callback)
		{
			IntPtr nativeSourceIdentifier = JNIEnv.NewString (sourceIdentifier);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (nativeSourceIdentifier);
				args [1] = ToArgument (cluster);
				args [2] = new JniArgumentValue (limit);
				args [3] = new JniArgumentValue (offset);
				args [4] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGeoJsonClusterLeaves.(Ljava/lang/String;Lcom/mapbox/geojson/Feature;JJLcom/mapbox/maps/QueryFeatureExtensionCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceIdentifier);
				GC.KeepAlive (cluster);
				GC.KeepAlive (callback);
			}
		}

		[Register ("getMetersPerPixelAtLatitude", "(D)D", "")]
		public unsafe double GetMetersPerPixelAtLatitude (double latitude)
		{
			// (D)D means one double in and a double out; no references are involved, so there is
			// no try or finally.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (latitude);
			return _members.InstanceMethods.InvokeAbstractDoubleMethod ("getMetersPerPixelAtLatitude.(D)D", this, args);
		}

		/// <summary>
		/// (DD)D takes latitude and then zoom; swapping the two arguments would pass the zoom as
		/// the latitude, since both are plain doubles.
		/// </summary>
		[Register ("getMetersPerPixelAtLatitude", "(DD)D", "")]
		public unsafe double GetMetersPerPixelAtLatitude (double latitude, double zoom)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (latitude);
			args [1] = new JniArgumentValue (zoom);
			return _members.InstanceMethods.InvokeAbstractDoubleMethod ("getMetersPerPixelAtLatitude.(DD)D", this, args);
		}

		/// <summary>
		/// Nonvirtual; the Style is not returned here but handed to onStyleLoaded, so callers wait
		/// for that callback instead of reading a value.
		/// </summary>
		[Register ("getStyle", "(Lcom/mapbox/maps/Style$OnStyleLoaded;)V", "")]
		public void GetStyle (Style.IOnStyleLoaded onStyleLoaded)
		{
			InvokeNonvirtualVoid ("getStyle.(Lcom/mapbox/maps/Style$OnStyleLoaded;)V", onStyleLoaded);
		}

		/// <summary>
		/// Passes only the style extension; the single-argument helper is enough because no
		/// callback is given.
		/// </summary>
		[Register ("loadStyle", "(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;)V", "")]
		public void LoadStyle (IStyleContract.IStyleExtension styleExtension)
		{
			InvokeNonvirtualVoid ("loadStyle.(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;)V", styleExtension);
		}

		/// <summary>
		/// Extension plus callback, both object arguments, kept alive together in finally.
		/// </summary>
		[Register ("loadStyle", "(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", "")]
		public unsafe void LoadStyle (IStyleContract.IStyleExtension styleExtension, Style.IOnStyleLoaded onStyleLoaded)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = ToArgument (styleExtension);
				args [1] = ToArgument (onStyleLoaded);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyle.(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", this, args);
			} finally {
				GC.KeepAlive (styleExtension);
				GC.KeepAlive (onStyleLoaded);
			}
		}

		/// <summary>
		/// Adds an OnMapLoadErrorListener as a third object argument, which is how this deprecated
		/// form reports load errors.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("loadStyle", "(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public unsafe void LoadStyle (IStyleContract.IStyleExtension styleExtension, Style.IOnStyleLoaded onStyleLoaded, IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = ToArgument (styleExtension);
				args [1] = ToArgument (onStyleLoaded);
				args [2] = ToArgument (onMapLoadErrorListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyle.(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", this, args);
			} finally {
				GC.KeepAlive (styleExtension);
				GC.KeepAlive (onStyleLoaded);
				GC.KeepAlive (onMapLoadErrorListener);
			}
		}

		/// <summary>
		/// Four object arguments in descriptor order: extension, transition options, loaded
		/// callback, error listener.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("loadStyle", "(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;Lcom/mapbox/maps/TransitionOptions;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public unsafe void LoadStyle (IStyleContract.IStyleExtension styleExtension, TransitionOptions styleTransitionOptions, Style.IOnStyleLoaded onStyleLoaded, IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = ToArgument (styleExtension);
				args [1] = ToArgument (styleTransitionOptions);
				args [2] = ToArgument (onStyleLoaded);
				args [3] = ToArgument (onMapLoadErrorListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyle.(Lcom/mapbox/maps/extension/style/StyleContract$StyleExtension;Lcom/mapbox/maps/TransitionOptions;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", this, args);
			} finally {
				GC.KeepAlive (styleExtension);
				GC.KeepAlive (styleTransitionOptions);
				GC.KeepAlive (onStyleLoaded);
				GC.KeepAlive (onMapLoadErrorListener);
			}
		}

		/// <summary>
		/// Only a Java string is created here, so the finally needs a DeleteLocalRef and no
		/// KeepAlive.
		/// </summary>
		[Register ("loadStyle", "(Ljava/lang/String;)V", "")]
		public unsafe void LoadStyle (string style)
		{
			IntPtr nativeStyle = JNIEnv.NewString (style);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeStyle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyle.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyle);
			}
		}

		/// <summary>
		/// A string style plus a callback: the string is deleted and the callback kept alive in the
		/// same finally.
		/// </summary>
		[Register ("loadStyle", "(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", "")]
		public unsafe void LoadStyle (string style, Style.IOnStyleLoaded onStyleLoaded)
		{
			IntPtr nativeStyle = JNIEnv.NewString (style);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeStyle);
				args [1] = ToArgument (onStyleLoaded);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyle.(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyle);
				GC.KeepAlive (onStyleLoaded);
			}
		}

		/// <summary>
		/// The deprecated JSON loaders follow the same string-then-delete pattern as
		/// LoadStyle(string); only the Java key differs.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("loadStyleJson", "(Ljava/lang/String;)V", "")]
		public unsafe void LoadStyleJson (string styleJson)
		{
			IntPtr nativeStyleJson = JNIEnv.NewString (styleJson);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeStyleJson);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleJson.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleJson);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("loadStyleJson", "(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", "")]
		public unsafe void LoadStyleJson (string styleJson, Style.IOnStyleLoaded onStyleLoaded)
		{
			// The Java string is created before the try, so the finally always has a reference to
			// delete.
			IntPtr nativeStyleJson = JNIEnv.NewString (styleJson);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeStyleJson);
				args [1] = ToArgument (onStyleLoaded);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleJson.(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleJson);
				GC.KeepAlive (onStyleLoaded);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("loadStyleJson", "(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public unsafe void LoadStyleJson (string styleJson, Style.IOnStyleLoaded onStyleLoaded, IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			// The error listener travels as a third argument, after the loaded callback.
			IntPtr nativeStyleJson = JNIEnv.NewString (styleJson);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeStyleJson);
				args [1] = ToArgument (onStyleLoaded);
				args [2] = ToArgument (onMapLoadErrorListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleJson.(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleJson);
				GC.KeepAlive (onStyleLoaded);
				GC.KeepAlive (onMapLoadErrorListener);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("loadStyleJson", "(Ljava/lang/String;Lcom/mapbox/maps/TransitionOptions;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public unsafe void LoadStyleJson (string styleJson, TransitionOptions styleTransitionOptions, Style.IOnStyleLoaded onStyleLoaded, IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			// The transition options sit between the JSON string and the two callbacks, as in the
			// descriptor.
			IntPtr nativeStyleJson = JNIEnv.NewString (styleJson);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeStyleJson);
				args [1] = ToArgument (styleTransitionOptions);
				args [2] = ToArgument (onStyleLoaded);
				args [3] = ToArgument (onMapLoadErrorListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleJson.(Ljava/lang/String;Lcom/mapbox/maps/TransitionOptions;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleJson);
				GC.KeepAlive (styleTransitionOptions);
				GC.KeepAlive (onStyleLoaded);
				GC.KeepAlive (onMapLoadErrorListener);
			}
		}

		/// <summary>
		/// The deprecated URI loaders mirror the JSON loaders argument for argument, with
		/// loadStyleUri keys in place of loadStyleJson.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("loadStyleUri", "(Ljava/lang/String;)V", "")]
		public unsafe void LoadStyleUri (string styleUri)
		{
			IntPtr nativeStyleUri = JNIEnv.NewString (styleUri);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeStyleUri);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleUri.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleUri);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("loadStyleUri", "(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", "")]
		public unsafe void LoadStyleUri (string styleUri, Style.IOnStyleLoaded onStyleLoaded)
		{
			// One Java string for the URI plus a callback peer; the string is freed and the
			// callback kept alive after the call.
			IntPtr nativeStyleUri = JNIEnv.NewString (styleUri);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeStyleUri);
				args [1] = ToArgument (onStyleLoaded);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleUri.(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleUri);
				GC.KeepAlive (onStyleLoaded);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("loadStyleUri", "(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public unsafe void LoadStyleUri (string styleUri, Style.IOnStyleLoaded onStyleLoaded, IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			// The URI, the loaded callback and the error listener are written to the slots in the
			// order the Java method declares them.
			IntPtr nativeStyleUri = JNIEnv.NewString (styleUri);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeStyleUri);
				args [1] = ToArgument (onStyleLoaded);
				args [2] = ToArgument (onMapLoadErrorListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleUri.(Ljava/lang/String;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleUri);
				GC.KeepAlive (onStyleLoaded);
				GC.KeepAlive (onMapLoadErrorListener);
			}
		}

		[Obsolete ("deprecated")]
		[Register ("loadStyleUri", "(Ljava/lang/String;Lcom/mapbox/maps/TransitionOptions;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public unsafe void LoadStyleUri (string styleUri, TransitionOptions styleTransitionOptions, Style.IOnStyleLoaded onStyleLoaded, IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			// The four-argument URI form: string, transition options, loaded callback and error
			// listener.
			IntPtr nativeStyleUri = JNIEnv.NewString (styleUri);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeStyleUri);
				args [1] = ToArgument (styleTransitionOptions);
				args [2] = ToArgument (onStyleLoaded);
				args [3] = ToArgument (onMapLoadErrorListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadStyleUri.(Ljava/lang/String;Lcom/mapbox/maps/TransitionOptions;Lcom/mapbox/maps/Style$OnStyleLoaded;Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeStyleUri);
				GC.KeepAlive (styleTransitionOptions);
				GC.KeepAlive (onStyleLoaded);
				GC.KeepAlive (onMapLoadErrorListener);
			}
		}

		/// <summary>
		/// The reverse direction of CoordinateForPixel; it is one InvokeAbstractObject call with
		/// the Point as its only argument.
		/// </summary>
		[Register ("pixelForCoordinate", "(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ScreenCoordinate;", "")]
		public ScreenCoordinate PixelForCoordinate (Point coordinate)
		{
			return InvokeAbstractObject<ScreenCoordinate> ("pixelForCoordinate.(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ScreenCoordinate;", coordinate);
		}

		[Register ("pixelsForCoordinates", "(Ljava/util/List;)Ljava/util/List;", "")]
		public unsafe IList<ScreenCoordinate> PixelsForCoordinates (IList<Point> coordinates)
		{
			// The Point list is turned into a temporary Java list; the ScreenCoordinate list that
			// comes back is wrapped with its own reference.
			IntPtr nativeCoordinates = global::Android.Runtime.JavaList<Point>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeCoordinates);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("pixelsForCoordinates.(Ljava/util/List;)Ljava/util/List;", this, args);
				return global::Android.Runtime.JavaList<ScreenCoordinate>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeCoordinates);
				GC.KeepAlive (coordinates);
			}
		}

		/// <summary>
		/// point is an object argument while zoomScale is a primitive double, so only point is kept
		/// alive in finally.
		/// </summary>
		[Register ("project", "(Lcom/mapbox/geojson/Point;D)Lcom/mapbox/maps/MercatorCoordinate;", "")]
		public unsafe MercatorCoordinate Project (Point point, double zoomScale)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = ToArgument (point);
				args [1] = new JniArgumentValue (zoomScale);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("project.(Lcom/mapbox/geojson/Point;D)Lcom/mapbox/maps/MercatorCoordinate;", this, args);
				return Java.Lang.Object.GetObject<MercatorCoordinate> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// One Point in, ProjectedMeters out, through the shared single-argument helper.
		/// </summary>
		[Register ("projectedMetersForCoordinate", "(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ProjectedMeters;", "")]
		public ProjectedMeters ProjectedMetersForCoordinate (Point point)
		{
			return InvokeAbstractObject<ProjectedMeters> ("projectedMetersForCoordinate.(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/ProjectedMeters;", point);
		}

		/// <summary>
		/// Returns a Cancelable at once; the matching features arrive through callback, not as a
		/// return value.
		/// </summary>
		[Register ("queryRenderedFeatures", "(Lcom/mapbox/maps/RenderedQueryGeometry;Lcom/mapbox/maps/RenderedQueryOptions;Lcom/mapbox/maps/QueryRenderedFeaturesCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable QueryRenderedFeatures (RenderedQueryGeometry geometry, RenderedQueryOptions options, IQueryRenderedFeaturesCallback callback)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = ToArgument (geometry);
				args [1] = ToArgument (options);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryRenderedFeatures.(Lcom/mapbox/maps/RenderedQueryGeometry;Lcom/mapbox/maps/RenderedQueryOptions;Lcom/mapbox/maps/QueryRenderedFeaturesCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (geometry);
				GC.KeepAlive (options);
				GC.KeepAlive (callback);
			}
		}

		[Register ("querySourceFeatures", "(Ljava/lang/String;Lcom/mapbox/maps/SourceQueryOptions;Lcom/mapbox/maps/QuerySourceFeaturesCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable QuerySourceFeatures (string sourceId, SourceQueryOptions options, IQuerySourceFeaturesCallback callback)
		{
			// The source id string is created and freed around the call, while options and
			// callback are kept alive, since they are peers.
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = ToArgument (options);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("querySourceFeatures.(Ljava/lang/String;Lcom/mapbox/maps/SourceQueryOptions;Lcom/mapbox/maps/QuerySourceFeaturesCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				GC.KeepAlive (options);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// No arguments and no result; the call's effect is entirely on the Java side.
		/// </summary>
		[Register ("reduceMemoryUse", "()V", "")]
		public unsafe void ReduceMemoryUse ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reduceMemoryUse.()V", this, null);
		}

		/// <summary>
		/// Three overloads remove feature state with two, three or four strings; each creates all
		/// its Java strings before the try and deletes every one in finally.
		/// </summary>
		[Register ("removeFeatureState", "(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable RemoveFeatureState (string sourceId, string featureId, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeFeatureId);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeFeatureState.(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The middle form adds sourceLayerId between the source and feature ids.
		/// </summary>
		[Register ("removeFeatureState", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable RemoveFeatureState (string sourceId, string sourceLayerId, string featureId, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeSourceLayerId = JNIEnv.NewString (sourceLayerId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeSourceLayerId);
				args [2] = new JniArgumentValue (nativeFeatureId);
				args [3] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeFeatureState.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeSourceLayerId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Four strings: source, source layer, feature and state key; all four Java strings are
		/// freed in finally in the order they were created.
		/// </summary>
		[Register ("removeFeatureState", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable RemoveFeatureState (string sourceId, string sourceLayerId, string featureId, string stateKey, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeSourceLayerId = JNIEnv.NewString (sourceLayerId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			IntPtr nativeStateKey = JNIEnv.NewString (stateKey);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeSourceLayerId);
				args [2] = new JniArgumentValue (nativeFeatureId);
				args [3] = new JniArgumentValue (nativeStateKey);
				args [4] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("removeFeatureState.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeSourceLayerId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				JNIEnv.DeleteLocalRef (nativeStateKey);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The deprecated removal methods mirror the add methods one to one, each with its own Java
		/// key and the same single-argument path.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("removeOnCameraChangeListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnCameraChangeListener;)V", "")]
		public void RemoveOnCameraChangeListener (IOnCameraChangeListener onCameraChangeListener)
		{
			InvokeAbstractVoid ("removeOnCameraChangeListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnCameraChangeListener;)V", onCameraChangeListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnMapIdleListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapIdleListener;)V", "")]
		public void RemoveOnMapIdleListener (IOnMapIdleListener onMapIdleListener)
		{
			// Removes an idle listener; pass the same object that was given to
			// AddOnMapIdleListener.
			InvokeAbstractVoid ("removeOnMapIdleListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapIdleListener;)V", onMapIdleListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnMapLoadErrorListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", "")]
		public void RemoveOnMapLoadErrorListener (IOnMapLoadErrorListener onMapLoadErrorListener)
		{
			InvokeAbstractVoid ("removeOnMapLoadErrorListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadErrorListener;)V", onMapLoadErrorListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnMapLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadedListener;)V", "")]
		public void RemoveOnMapLoadedListener (IOnMapLoadedListener onMapLoadedListener)
		{
			InvokeAbstractVoid ("removeOnMapLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnMapLoadedListener;)V", onMapLoadedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnRenderFrameFinishedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameFinishedListener;)V", "")]
		public void RemoveOnRenderFrameFinishedListener (IOnRenderFrameFinishedListener onRenderFrameFinishedListener)
		{
			// Removal forms for the frame and source listeners follow, with the same path and the
			// same null handling as their add counterparts.
			InvokeAbstractVoid ("removeOnRenderFrameFinishedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameFinishedListener;)V", onRenderFrameFinishedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnRenderFrameStartedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameStartedListener;)V", "")]
		public void RemoveOnRenderFrameStartedListener (IOnRenderFrameStartedListener onRenderFrameStartedListener)
		{
			InvokeAbstractVoid ("removeOnRenderFrameStartedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnRenderFrameStartedListener;)V", onRenderFrameStartedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnSourceAddedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceAddedListener;)V", "")]
		public void RemoveOnSourceAddedListener (IOnSourceAddedListener onSourceAddedListener)
		{
			InvokeAbstractVoid ("removeOnSourceAddedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceAddedListener;)V", onSourceAddedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnSourceDataLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceDataLoadedListener;)V", "")]
		public void RemoveOnSourceDataLoadedListener (IOnSourceDataLoadedListener onSourceDataLoadedListener)
		{
			InvokeAbstractVoid ("removeOnSourceDataLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceDataLoadedListener;)V", onSourceDataLoadedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnSourceRemovedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceRemovedListener;)V", "")]
		public void RemoveOnSourceRemovedListener (IOnSourceRemovedListener onSourceRemovedListener)
		{
			InvokeAbstractVoid ("removeOnSourceRemovedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnSourceRemovedListener;)V", onSourceRemovedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnStyleDataLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleDataLoadedListener;)V", "")]
		public void RemoveOnStyleDataLoadedListener (IOnStyleDataLoadedListener onStyleDataLoadedListener)
		{
			// Style-data removal, matching AddOnStyleDataLoadedListener.
			InvokeAbstractVoid ("removeOnStyleDataLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleDataLoadedListener;)V", onStyleDataLoadedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnStyleImageMissingListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageMissingListener;)V", "")]
		public void RemoveOnStyleImageMissingListener (IOnStyleImageMissingListener onStyleImageMissingListener)
		{
			InvokeAbstractVoid ("removeOnStyleImageMissingListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageMissingListener;)V", onStyleImageMissingListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnStyleImageUnusedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageUnusedListener;)V", "")]
		public void RemoveOnStyleImageUnusedListener (IOnStyleImageUnusedListener onStyleImageUnusedListener)
		{
			InvokeAbstractVoid ("removeOnStyleImageUnusedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleImageUnusedListener;)V", onStyleImageUnusedListener);
		}

		[Obsolete ("deprecated")]
		[Register ("removeOnStyleLoadedListener", "(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleLoadedListener;)V", "")]
		public void RemoveOnStyleLoadedListener (IOnStyleLoadedListener onStyleLoadedListener)
		{
			// The last deprecated removal method; the Subscribe methods below return an
			// ICancelable instead of using add and remove pairs.
			InvokeAbstractVoid ("removeOnStyleLoadedListener.(Lcom/mapbox/maps/plugin/delegates/listeners/OnStyleLoadedListener;)V", onStyleLoadedListener);
		}

		/// <summary>
		/// Resets the feature states of a source; the overload below adds a source layer id.
		/// </summary>
		[Register ("resetFeatureStates", "(Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable ResetFeatureStates (string sourceId, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("resetFeatureStates.(Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				GC.KeepAlive (callback);
			}
		}

		[Register ("resetFeatureStates", "(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable ResetFeatureStates (string sourceId, string sourceLayerId, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeSourceLayerId = JNIEnv.NewString (sourceLayerId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeSourceLayerId);
				args [2] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("resetFeatureStates.(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeSourceLayerId);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Returns a bindgen Expected wrapper instead of void, so the outcome of setting the bounds
		/// is in the returned object.
		/// </summary>
		[Register ("setBounds", "(Lcom/mapbox/maps/CameraBoundsOptions;)Lcom/mapbox/bindgen/Expected;", "")]
		public Expected SetBounds (CameraBoundsOptions options)
		{
			return InvokeAbstractObject<Expected> ("setBounds.(Lcom/mapbox/maps/CameraBoundsOptions;)Lcom/mapbox/bindgen/Expected;", options);
		}

		/// <summary>
		/// The two SetCamera overloads map to different Java descriptors by argument type; a call
		/// with a bare null literal does not compile in C#, because both parameter types accept
		/// null.
		/// </summary>
		[Register ("setCamera", "(Lcom/mapbox/maps/CameraOptions;)V", "")]
		public void SetCamera (CameraOptions cameraOptions)
		{
			InvokeAbstractVoid ("setCamera.(Lcom/mapbox/maps/CameraOptions;)V", cameraOptions);
		}

		[Register ("setCamera", "(Lcom/mapbox/maps/FreeCameraOptions;)V", "")]
		public void SetCamera (FreeCameraOptions freeCameraOptions)
		{
			InvokeAbstractVoid ("setCamera.(Lcom/mapbox/maps/FreeCameraOptions;)V", freeCameraOptions);
		}

		/// <summary>
		/// ConstrainMode is passed as an object, not as an int, since the descriptor names the
		/// ConstrainMode class.
		/// </summary>
		[Register ("setConstrainMode", "(Lcom/mapbox/maps/ConstrainMode;)V", "")]
		public void SetConstrainMode (ConstrainMode constrainMode)
		{
			InvokeAbstractVoid ("setConstrainMode.(Lcom/mapbox/maps/ConstrainMode;)V", constrainMode);
		}

		[Obsolete ("deprecated")]
		[Register ("setDebug", "(Ljava/util/List;Z)V", "")]
		public unsafe void SetDebug (IList<MapDebugOptions> debugOptions, bool enabled)
		{
			// The debug list is converted and freed around the call, and enabled is packed as a
			// JNI boolean in the second slot.
			IntPtr nativeDebugOptions = global::Android.Runtime.JavaList<MapDebugOptions>.ToLocalJniHandle (debugOptions);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeDebugOptions);
				args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDebug.(Ljava/util/List;Z)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeDebugOptions);
				GC.KeepAlive (debugOptions);
			}
		}

		/// <summary>
		/// state is a bindgen Value peer passed by reference; it and the callback are kept alive
		/// while both Java strings are deleted in finally.
		/// </summary>
		[Register ("setFeatureState", "(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/bindgen/Value;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable SetFeatureState (string sourceId, string featureId, Value state, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeFeatureId);
				args [2] = ToArgument (state);
				args [3] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setFeatureState.(Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/bindgen/Value;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				GC.KeepAlive (state);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The five-argument form adds sourceLayerId; the strings fill slots 0 to 2, then come
		/// state and the callback.
		/// </summary>
		[Register ("setFeatureState", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/bindgen/Value;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable SetFeatureState (string sourceId, string sourceLayerId, string featureId, Value state, IFeatureStateOperationCallback callback)
		{
			IntPtr nativeSourceId = JNIEnv.NewString (sourceId);
			IntPtr nativeSourceLayerId = JNIEnv.NewString (sourceLayerId);
			IntPtr nativeFeatureId = JNIEnv.NewString (featureId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (nativeSourceId);
				args [1] = new JniArgumentValue (nativeSourceLayerId);
				args [2] = new JniArgumentValue (nativeFeatureId);
				args [3] = ToArgument (state);
				args [4] = ToArgument (callback);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setFeatureState.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mapbox/bindgen/Value;Lcom/mapbox/maps/FeatureStateOperationCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeSourceId);
				JNIEnv.DeleteLocalRef (nativeSourceLayerId);
				JNIEnv.DeleteLocalRef (nativeFeatureId);
				GC.KeepAlive (state);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// A NorthOrientation object goes in through the virtual single-argument helper.
		/// </summary>
		[Register ("setNorthOrientation", "(Lcom/mapbox/maps/NorthOrientation;)V", "")]
		public void SetNorthOrientation (NorthOrientation northOrientation)
		{
			InvokeAbstractVoid ("setNorthOrientation.(Lcom/mapbox/maps/NorthOrientation;)V", northOrientation);
		}

		/// <summary>
		/// Nonvirtual, unlike the neighbouring setters such as SetViewportMode, which dispatch
		/// virtually.
		/// </summary>
		[Register ("setTileCacheBudget", "(Lcom/mapbox/maps/TileCacheBudget;)V", "")]
		public void SetTileCacheBudget (TileCacheBudget tileCacheBudget)
		{
			InvokeNonvirtualVoid ("setTileCacheBudget.(Lcom/mapbox/maps/TileCacheBudget;)V", tileCacheBudget);
		}

		[Register ("setViewportMode", "(Lcom/mapbox/maps/ViewportMode;)V", "")]
		public void SetViewportMode (ViewportMode viewportMode)
		{
			InvokeAbstractVoid ("setViewportMode.(Lcom/mapbox/maps/ViewportMode;)V", viewportMode);
		}

		/// <summary>
		/// Options and callback are both peers and stay alive only for this call;
		/// StopPerformanceStatisticsCollection is the matching no-argument call.
		/// </summary>
		[Register ("startPerformanceStatisticsCollection", "(Lcom/mapbox/maps/PerformanceStatisticsOptions;Lcom/mapbox/maps/PerformanceStatisticsCallback;)V", "")]
		public unsafe void StartPerformanceStatisticsCollection (PerformanceStatisticsOptions options, IPerformanceStatisticsCallback callback)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = ToArgument (options);
				args [1] = ToArgument (callback);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startPerformanceStatisticsCollection.(Lcom/mapbox/maps/PerformanceStatisticsOptions;Lcom/mapbox/maps/PerformanceStatisticsCallback;)V", this, args);
			} finally {
				GC.KeepAlive (options);
				GC.KeepAlive (callback);
			}
		}

		[Register ("stopPerformanceStatisticsCollection", "()V", "")]
		public unsafe void StopPerformanceStatisticsCollection ()
		{
			// No arguments, so null is passed for args.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopPerformanceStatisticsCollection.()V", this, null);
		}

		/// <summary>
		/// The Subscribe methods return the Java Cancelable for their subscription, wrapped as
		/// ICancelable; each takes its callback through InvokeAbstractObject.
		/// </summary>
		[Register ("subscribeCameraChanged", "(Lcom/mapbox/maps/CameraChangedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeCameraChanged (ICameraChangedCallback cameraChangedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeCameraChanged.(Lcom/mapbox/maps/CameraChangedCallback;)Lcom/mapbox/common/Cancelable;", cameraChangedCallback);
		}

		[Register ("subscribeGenericEvent", "(Ljava/lang/String;Lcom/mapbox/maps/GenericEventCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public unsafe ICancelable SubscribeGenericEvent (string eventName, IGenericEventCallback genericEventCallback)
		{
			// The event name becomes a Java string and is deleted after the call, while the
			// callback is kept alive.
			IntPtr nativeEventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeEventName);
				args [1] = ToArgument (genericEventCallback);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("subscribeGenericEvent.(Ljava/lang/String;Lcom/mapbox/maps/GenericEventCallback;)Lcom/mapbox/common/Cancelable;", this, args);
				return Java.Lang.Object.GetObject<ICancelable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeEventName);
				GC.KeepAlive (genericEventCallback);
			}
		}

		[Register ("subscribeMapIdle", "(Lcom/mapbox/maps/MapIdleCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeMapIdle (IMapIdleCallback mapIdleCallback)
		{
			// Idle and loaded subscriptions use the same single-callback path with different keys.
			return InvokeAbstractObject<ICancelable> ("subscribeMapIdle.(Lcom/mapbox/maps/MapIdleCallback;)Lcom/mapbox/common/Cancelable;", mapIdleCallback);
		}

		[Register ("subscribeMapLoaded", "(Lcom/mapbox/maps/MapLoadedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeMapLoaded (IMapLoadedCallback mapLoadedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeMapLoaded.(Lcom/mapbox/maps/MapLoadedCallback;)Lcom/mapbox/common/Cancelable;", mapLoadedCallback);
		}

		[Register ("subscribeMapLoadingError", "(Lcom/mapbox/maps/MapLoadingErrorCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeMapLoadingError (IMapLoadingErrorCallback mapLoadingErrorCallback)
		{
			// The error subscription takes a MapLoadingErrorCallback, a different type from the
			// deprecated OnMapLoadErrorListener.
			return InvokeAbstractObject<ICancelable> ("subscribeMapLoadingError.(Lcom/mapbox/maps/MapLoadingErrorCallback;)Lcom/mapbox/common/Cancelable;", mapLoadingErrorCallback);
		}

		[Register ("subscribeRenderFrameFinished", "(Lcom/mapbox/maps/RenderFrameFinishedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeRenderFrameFinished (IRenderFrameFinishedCallback renderFrameFinishedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeRenderFrameFinished.(Lcom/mapbox/maps/RenderFrameFinishedCallback;)Lcom/mapbox/common/Cancelable;", renderFrameFinishedCallback);
		}

		[Register ("subscribeRenderFrameStarted", "(Lcom/mapbox/maps/RenderFrameStartedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeRenderFrameStarted (IRenderFrameStartedCallback renderFrameStartedCallback)
		{
			// Frame-started and frame-finished subscriptions differ only in their callback type
			// and Java key.
			return InvokeAbstractObject<ICancelable> ("subscribeRenderFrameStarted.(Lcom/mapbox/maps/RenderFrameStartedCallback;)Lcom/mapbox/common/Cancelable;", renderFrameStartedCallback);
		}

		[Register ("subscribeResourceRequest", "(Lcom/mapbox/maps/ResourceRequestCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeResourceRequest (IResourceRequestCallback resourceRequestCallback)
		{
			// The resource request subscription follows the same path; the returned ICancelable is
			// the handle for this subscription.
			return InvokeAbstractObject<ICancelable> ("subscribeResourceRequest.(Lcom/mapbox/maps/ResourceRequestCallback;)Lcom/mapbox/common/Cancelable;", resourceRequestCallback);
		}

		[Register ("subscribeSourceAdded", "(Lcom/mapbox/maps/SourceAddedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeSourceAdded (ISourceAddedCallback sourceAddedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeSourceAdded.(Lcom/mapbox/maps/SourceAddedCallback;)Lcom/mapbox/common/Cancelable;", sourceAddedCallback);
		}

		[Register ("subscribeSourceDataLoaded", "(Lcom/mapbox/maps/SourceDataLoadedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeSourceDataLoaded (ISourceDataLoadedCallback sourceDataLoadedCallback)
		{
			// The source subscriptions each have their own callback interface, so one callback
			// type cannot serve all three methods.
			return InvokeAbstractObject<ICancelable> ("subscribeSourceDataLoaded.(Lcom/mapbox/maps/SourceDataLoadedCallback;)Lcom/mapbox/common/Cancelable;", sourceDataLoadedCallback);
		}

		[Register ("subscribeSourceRemoved", "(Lcom/mapbox/maps/SourceRemovedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeSourceRemoved (ISourceRemovedCallback sourceRemovedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeSourceRemoved.(Lcom/mapbox/maps/SourceRemovedCallback;)Lcom/mapbox/common/Cancelable;", sourceRemovedCallback);
		}

		[Register ("subscribeStyleDataLoaded", "(Lcom/mapbox/maps/StyleDataLoadedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeStyleDataLoaded (IStyleDataLoadedCallback styleDataLoadedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeStyleDataLoaded.(Lcom/mapbox/maps/StyleDataLoadedCallback;)Lcom/mapbox/common/Cancelable;", styleDataLoadedCallback);
		}

		[Register ("subscribeStyleImageMissing", "(Lcom/mapbox/maps/StyleImageMissingCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeStyleImageMissing (IStyleImageMissingCallback styleImageMissingCallback)
		{
			// The style image subscriptions use the same single-argument path as the other
			// Subscribe methods.
			return InvokeAbstractObject<ICancelable> ("subscribeStyleImageMissing.(Lcom/mapbox/maps/StyleImageMissingCallback;)Lcom/mapbox/common/Cancelable;", styleImageMissingCallback);
		}

		[Register ("subscribeStyleImageRemoveUnused", "(Lcom/mapbox/maps/StyleImageRemoveUnusedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeStyleImageRemoveUnused (IStyleImageRemoveUnusedCallback styleImageRemoveUnusedCallback)
		{
			return InvokeAbstractObject<ICancelable> ("subscribeStyleImageRemoveUnused.(Lcom/mapbox/maps/StyleImageRemoveUnusedCallback;)Lcom/mapbox/common/Cancelable;", styleImageRemoveUnusedCallback);
		}

		[Register ("subscribeStyleLoaded", "(Lcom/mapbox/maps/StyleLoadedCallback;)Lcom/mapbox/common/Cancelable;", "")]
		public ICancelable SubscribeStyleLoaded (IStyleLoadedCallback styleLoadedCallback)
		{
			// The last Subscribe method; the callback peer is kept alive by the helper only while
			// this call runs.
			return InvokeAbstractObject<ICancelable> ("subscribeStyleLoaded.(Lcom/mapbox/maps/StyleLoadedCallback;)Lcom/mapbox/common/Cancelable;", styleLoadedCallback);
		}

		/// <summary>
		/// Both arguments are object peers; the resulting Java list of CanonicalTileID values is
		/// wrapped without converting the elements.
		/// </summary>
		[Register ("tileCover", "(Lcom/mapbox/maps/TileCoverOptions;Lcom/mapbox/maps/CameraOptions;)Ljava/util/List;", "")]
		public unsafe IList<CanonicalTileID> TileCover (TileCoverOptions tileCoverOptions, CameraOptions cameraOptions)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = ToArgument (tileCoverOptions);
				args [1] = ToArgument (cameraOptions);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tileCover.(Lcom/mapbox/maps/TileCoverOptions;Lcom/mapbox/maps/CameraOptions;)Ljava/util/List;", this, args);
				return global::Android.Runtime.JavaList<CanonicalTileID>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tileCoverOptions);
				GC.KeepAlive (cameraOptions);
			}
		}

		[Register ("triggerRepaint", "()V", "")]
		public unsafe void TriggerRepaint ()
		{
			// A nonvirtual call with no arguments and no result.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("triggerRepaint.()V", this, null);
		}

		/// <summary>
		/// Takes the same primitive zoomScale double as Project, together with a
		/// MercatorCoordinate, and returns a Point.
		/// </summary>
		[Register ("unproject", "(Lcom/mapbox/maps/MercatorCoordinate;D)Lcom/mapbox/geojson/Point;", "")]
		public unsafe Point Unproject (MercatorCoordinate coordinate, double zoomScale)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = ToArgument (coordinate);
				args [1] = new JniArgumentValue (zoomScale);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("unproject.(Lcom/mapbox/maps/MercatorCoordinate;D)Lcom/mapbox/geojson/Point;", this, args);
				return Java.Lang.Object.GetObject<Point> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (coordinate);
			}
		}

		/// <summary>
		/// Wraps the Kotlin companion object of MapboxMap; it has its own member table, separate
		/// from the outer class, and the instance that CompanionField returns comes from the Java
		/// static field.
		/// </summary>
		[Register ("com/mapbox/maps/MapboxMap$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object
		{
			/// <summary>
			/// Member table for com/mapbox/maps/MapboxMap$Companion; the companion's instance
			/// methods are looked up here, not in the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/MapboxMap$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping an existing Java companion object, such as the one read through
			/// CompanionField.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The same two-step creation as the outer constructors, with the Kotlin marker as the
			/// only argument.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// The same mapping as ToArgument: a null marker becomes a zero handle, which
					// Java sees as null.
					args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
					// SetHandle comes between the start and finish steps, as in the outer class,
					// so the peer owns the object before construction completes.
					SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (signature, this, args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// A nonvirtual instance call on a Companion, such as the one from CompanionField;
			/// MapboxMap.ClearData calls a static Java method of the same name without needing any
			/// instance.
			/// </summary>
			[Register ("clearData", "(Lcom/mapbox/maps/AsyncOperationResultCallback;)V", "")]
			public unsafe void ClearData (IAsyncOperationResultCallback callback)
			{
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// A null callback is sent as Java null; the callback is kept alive in finally
					// until the call returns.
					args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : callback.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("clearData.(Lcom/mapbox/maps/AsyncOperationResultCallback;)V", this, args);
				} finally {
					GC.KeepAlive (callback);
				}
			}
		}
	}
}

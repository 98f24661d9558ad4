#pragma warning disable 1591

using System;
using Java.Interop;

namespace Com.Mapbox.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotStyleListener']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotStyleListener", "", "Com.Mapbox.Maps.ISnapshotStyleListenerInvoker")]
	public interface ISnapshotStyleListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java calls find this member by its Java name and signature. The third argument names the
		/// connector method and the invoker type, in the Com.Mapbox.Maps.Android assembly, that
		/// route those calls into a managed implementation. The signature (Ljava/lang/String;)V
		/// means one string argument and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("onDidFailLoadingStyle", "(Ljava/lang/String;)V", "GetOnDidFailLoadingStyle_Ljava_lang_String_Handler:Com.Mapbox.Maps.ISnapshotStyleListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnDidFailLoadingStyle (string message);
		/// <summary>
		/// Uses the same wiring as the member above, but the argument is a Style peer object, so
		/// the signature names com/mapbox/maps/Style instead of a string.
		/// </summary>
		[global::Android.Runtime.Register ("onDidFinishLoadingStyle", "(Lcom/mapbox/maps/Style;)V", "GetOnDidFinishLoadingStyle_Lcom_mapbox_maps_Style_Handler:Com.Mapbox.Maps.ISnapshotStyleListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnDidFinishLoadingStyle (global::Com.Mapbox.Maps.Style style);
		[global::Android.Runtime.Register ("onDidFullyLoadStyle", "(Lcom/mapbox/maps/Style;)V", "GetOnDidFullyLoadStyle_Lcom_mapbox_maps_Style_Handler:Com.Mapbox.Maps.ISnapshotStyleListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnDidFullyLoadStyle (global::Com.Mapbox.Maps.Style style);
		/// <summary>
		/// The image id arrives from Java as a java.lang.String, as the signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("onStyleImageMissing", "(Ljava/lang/String;)V", "GetOnStyleImageMissing_Ljava_lang_String_Handler:Com.Mapbox.Maps.ISnapshotStyleListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnStyleImageMissing (string imageId);
		/// <summary>
		/// DoNotGenerateAcw=true registers this class as a wrapper over the existing Java class
		/// SnapshotStyleListener$DefaultImpls rather than producing a new callable wrapper. Its
		/// static methods forward to that class's static methods, which take the listener as an
		/// explicit first argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotStyleListener$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier hides the base member of the same name. The handle is read from the
			/// static _members field, which the language initializes before any member of this
			/// class is used.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the shared member table, so base Java.Lang.Object logic resolves members
			/// against the DefaultImpls Java class. The attributes hide the property from debuggers
			/// and editors.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold overrides report this class's own Java class handle and managed type
			/// to the base Java.Lang.Object, and both read them from the same _members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer tells the base constructor how to treat
			/// ownership of that handle. The constructor is internal, and the static forwarders
			/// below need no instance.
			/// </summary>
			internal DefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotStyleListener']/method[@name='onDidFailLoadingStyle' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.SnapshotStyleListener'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onDidFailLoadingStyle", "(Lcom/mapbox/maps/SnapshotStyleListener;Ljava/lang/String;)V", "")]
			public static unsafe void OnDidFailLoadingStyle (global::Com.Mapbox.Maps.ISnapshotStyleListener _this, string message)
			{
				// The Java string local reference is created before the try, so the finally can
				// delete it whether or not the call throws.
				IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					// There are two slots, the listener then the message, in the order of the JNI
					// signature below. stackalloc places the array on the stack, so it needs no
					// freeing and lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null listener becomes a null JNI reference. Otherwise the cast requires
					// the implementation to derive from Java.Lang.Object, because only its Handle
					// is passed.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (native_message);
					// The lookup key joins the Java method name and the JNI signature with a dot,
					// and _members uses it to find the static method on the DefaultImpls Java
					// class. Both parts must match that class exactly.
					_members.StaticMethods.InvokeVoidMethod ("onDidFailLoadingStyle.(Lcom/mapbox/maps/SnapshotStyleListener;Ljava/lang/String;)V", __args);
				} finally {
					// The local reference is freed even if the Java call throws, so repeated calls
					// do not fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
					// Keeps the managed listener reachable until the call returns. Without this,
					// the garbage collector could collect it and release the handle copied into
					// __args while Java is still using it.
					global::System.GC.KeepAlive (_this);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotStyleListener']/method[@name='onDidFullyLoadStyle' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.SnapshotStyleListener'] and parameter[2][@type='com.mapbox.maps.Style']]"
			[global::Android.Runtime.Register ("onDidFullyLoadStyle", "(Lcom/mapbox/maps/SnapshotStyleListener;Lcom/mapbox/maps/Style;)V", "")]
			public static unsafe void OnDidFullyLoadStyle (global::Com.Mapbox.Maps.ISnapshotStyleListener _this, global::Com.Mapbox.Maps.Style style)
			{
				// There is no string argument here, so nothing needs to be created or deleted;
				// both parameters are existing peers with their own handles.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// A null style is passed to Java as a null reference.
					__args [1] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onDidFullyLoadStyle.(Lcom/mapbox/maps/SnapshotStyleListener;Lcom/mapbox/maps/Style;)V", __args);
				} finally {
					// Both peers are kept alive because only their raw handles were handed to JNI.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (style);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotStyleListener']/method[@name='onStyleImageMissing' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.SnapshotStyleListener'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onStyleImageMissing", "(Lcom/mapbox/maps/SnapshotStyleListener;Ljava/lang/String;)V", "")]
			public static unsafe void OnStyleImageMissing (global::Com.Mapbox.Maps.ISnapshotStyleListener _this, string imageId)
			{
				// Follows the same pattern as OnDidFailLoadingStyle: the image id becomes a Java
				// string local reference, and the finally deletes it.
				IntPtr native_imageId = global::Android.Runtime.JNIEnv.NewString (imageId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (native_imageId);
					_members.StaticMethods.InvokeVoidMethod ("onStyleImageMissing.(Lcom/mapbox/maps/SnapshotStyleListener;Ljava/lang/String;)V", __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageId);
					global::System.GC.KeepAlive (_this);
				}
			}

			/// <summary>
			/// This member table is bound to the Java class by its JNI name, and every property and
			/// static method in this class goes through it. The name must match the Java class for
			/// these lookups to find it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/SnapshotStyleListener$DefaultImpls", typeof (DefaultImpls));
		}
	}

}

namespace Com.Mapbox.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotOverlayCallback']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotOverlayCallback", "", "Com.Mapbox.Maps.ISnapshotOverlayCallbackInvoker")]
	public interface ISnapshotOverlayCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// A single-method callback that receives a SnapshotOverlay peer; Java calls reach a
		/// managed implementation through the connector named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("onSnapshotOverlay", "(Lcom/mapbox/maps/SnapshotOverlay;)V", "GetOnSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_Handler:Com.Mapbox.Maps.ISnapshotOverlayCallbackInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnSnapshotOverlay (global::Com.Mapbox.Maps.SnapshotOverlay overlay);
	}

}

namespace Com.Mapbox.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotResultCallback']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotResultCallback", "", "Com.Mapbox.Maps.ISnapshotResultCallbackInvoker")]
	public interface ISnapshotResultCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java signature passes a Bitmap and a String, and the nullable annotations tell
		/// implementers that either one may be absent.
		/// </summary>
		[global::Android.Runtime.Register ("onSnapshotResult", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", "GetOnSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_Handler:Com.Mapbox.Maps.ISnapshotResultCallbackInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnSnapshotResult (global::Android.Graphics.Bitmap? snapshot, string? errorMessage);
	}

}

namespace Com.Mapbox.Maps.Renderer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps.renderer']/interface[@name='OnFpsChangedListener']"
	[global::Android.Runtime.Register ("com/mapbox/maps/renderer/OnFpsChangedListener", "", "Com.Mapbox.Maps.Renderer.IOnFpsChangedListenerInvoker")]
	public interface IOnFpsChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature (D)V carries a single Java double, which arrives as a C# double with no
		/// conversion. It has the same argument shape as the _JniMarshal_PPD_V delegate below.
		/// </summary>
		[global::Android.Runtime.Register ("onFpsChanged", "(D)V", "GetOnFpsChanged_DHandler:Com.Mapbox.Maps.Renderer.IOnFpsChangedListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnFpsChanged (double fps);
	}

}

namespace Com.Mapbox.Maps.Renderer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps.renderer']/interface[@name='RendererSetupErrorListener']"
	[global::Android.Runtime.Register ("com/mapbox/maps/renderer/RendererSetupErrorListener", "", "Com.Mapbox.Maps.Renderer.IRendererSetupErrorListenerInvoker")]
	public interface IRendererSetupErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The error may be null on the C# side; otherwise it is a RendererError peer.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/mapbox/maps/renderer/RendererError;)V", "GetOnError_Lcom_mapbox_maps_renderer_RendererError_Handler:Com.Mapbox.Maps.Renderer.IRendererSetupErrorListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnError (global::Com.Mapbox.Maps.Renderer.RendererError? error);
	}

}

namespace Com.Mapbox.Maps.Viewannotation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/interface[@name='OnViewAnnotationUpdatedListener']"
	[global::Android.Runtime.Register ("com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener", "", "Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListenerInvoker")]
	public interface IOnViewAnnotationUpdatedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The view and the geographic Point are both nullable peers; the signature names
		/// android/view/View and com/mapbox/geojson/Point in that order.
		/// </summary>
		[global::Android.Runtime.Register ("onViewAnnotationAnchorCoordinateUpdated", "(Landroid/view/View;Lcom/mapbox/geojson/Point;)V", "GetOnViewAnnotationAnchorCoordinateUpdated_Landroid_view_View_Lcom_mapbox_geojson_Point_Handler:Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnViewAnnotationAnchorCoordinateUpdated (global::Android.Views.View? view, global::Com.Mapbox.Geojson.Point? anchorCoordinate);
		[global::Android.Runtime.Register ("onViewAnnotationAnchorUpdated", "(Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationAnchorConfig;)V", "GetOnViewAnnotationAnchorUpdated_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationAnchorConfig_Handler:Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnViewAnnotationAnchorUpdated (global::Android.Views.View? view, global::Com.Mapbox.Maps.ViewAnnotationAnchorConfig? anchor);
		/// <summary>
		/// The signature ends in DD for the width and height doubles, which follow the screen
		/// coordinate, so the parameter order here must stay in step with it.
		/// </summary>
		[global::Android.Runtime.Register ("onViewAnnotationPositionUpdated", "(Landroid/view/View;Lcom/mapbox/maps/ScreenCoordinate;DD)V", "GetOnViewAnnotationPositionUpdated_Landroid_view_View_Lcom_mapbox_maps_ScreenCoordinate_DDHandler:Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnViewAnnotationPositionUpdated (global::Android.Views.View? view, global::Com.Mapbox.Maps.ScreenCoordinate? leftTopCoordinate, double width, double height);
		/// <summary>
		/// The Z in the signature is a Java boolean, which maps to the C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("onViewAnnotationVisibilityUpdated", "(Landroid/view/View;Z)V", "GetOnViewAnnotationVisibilityUpdated_Landroid_view_View_ZHandler:Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListenerInvoker, Com.Mapbox.Maps.Android")]
		unsafe void OnViewAnnotationVisibilityUpdated (global::Android.Views.View? view, bool visible);
		/// <summary>
		/// Plays the same role as SnapshotStyleListener.DefaultImpls: it holds static forwarders to
		/// the Java DefaultImpls class, with the listener passed as the first argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Resolved through this class's own _members table, in the same way as the class
			/// above.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides expose this class's member table, Java class handle and
			/// managed type to the base class, and are hidden from debuggers and editors.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference under the given ownership rule. No instance is
			/// needed to call the static methods below.
			/// </summary>
			internal DefaultImpls (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/interface[@name='OnViewAnnotationUpdatedListener']/method[@name='onViewAnnotationAnchorCoordinateUpdated' and count(parameter)=3 and parameter[1][@type='com.mapbox.maps.viewannotation.OnViewAnnotationUpdatedListener'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.mapbox.geojson.Point']]"
			[global::Android.Runtime.Register ("onViewAnnotationAnchorCoordinateUpdated", "(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Lcom/mapbox/geojson/Point;)V", "")]
			public static unsafe void OnViewAnnotationAnchorCoordinateUpdated (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener _this, global::Android.Views.View? view, global::Com.Mapbox.Geojson.Point? anchorCoordinate)
			{
				// All three arguments are objects and none is a string, so the finally only has
				// KeepAlive work and no local reference to delete.
				try {
					// The slot order of listener, view and coordinate must match the JNI signature
					// passed to InvokeVoidMethod.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// A null coordinate reaches Java as a null reference, the same as the null
					// view above.
					__args [2] = new JniArgumentValue ((anchorCoordinate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchorCoordinate).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onViewAnnotationAnchorCoordinateUpdated.(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Lcom/mapbox/geojson/Point;)V", __args);
				} finally {
					// Every managed peer whose raw handle went into __args is kept alive until
					// Java returns.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (anchorCoordinate);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/interface[@name='OnViewAnnotationUpdatedListener']/method[@name='onViewAnnotationAnchorUpdated' and count(parameter)=3 and parameter[1][@type='com.mapbox.maps.viewannotation.OnViewAnnotationUpdatedListener'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.mapbox.maps.ViewAnnotationAnchorConfig']]"
			[global::Android.Runtime.Register ("onViewAnnotationAnchorUpdated", "(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationAnchorConfig;)V", "")]
			public static unsafe void OnViewAnnotationAnchorUpdated (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener _this, global::Android.Views.View? view, global::Com.Mapbox.Maps.ViewAnnotationAnchorConfig? anchor)
			{
				// Uses the same layout as the method above, with a ViewAnnotationAnchorConfig peer
				// in the third slot.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// A null anchor becomes a null JNI reference.
					__args [2] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
					_members.StaticMethods.InvokeVoidMethod ("onViewAnnotationAnchorUpdated.(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationAnchorConfig;)V", __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (anchor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/interface[@name='OnViewAnnotationUpdatedListener']/method[@name='onViewAnnotationPositionUpdated' and count(parameter)=5 and parameter[1][@type='com.mapbox.maps.viewannotation.OnViewAnnotationUpdatedListener'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.mapbox.maps.ScreenCoordinate'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
			[global::Android.Runtime.Register ("onViewAnnotationPositionUpdated", "(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Lcom/mapbox/maps/ScreenCoordinate;DD)V", "")]
			public static unsafe void OnViewAnnotationPositionUpdated (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener _this, global::Android.Views.View? view, global::Com.Mapbox.Maps.ScreenCoordinate? leftTopCoordinate, double width, double height)
			{
				// There are five slots: the three object handles, then width and height as
				// doubles, in signature order. For example, a 120 by 40 view fills slots 3 and 4
				// with 120.0 and 40.0.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [2] = new JniArgumentValue ((leftTopCoordinate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leftTopCoordinate).Handle);
					// The doubles are copied into the argument array by value, so they need no
					// KeepAlive below.
					__args [3] = new JniArgumentValue (width);
					__args [4] = new JniArgumentValue (height);
					// The key's DD suffix must match the two double slots, or the lookup finds no
					// method.
					_members.StaticMethods.InvokeVoidMethod ("onViewAnnotationPositionUpdated.(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Lcom/mapbox/maps/ScreenCoordinate;DD)V", __args);
				} finally {
					// Only the three reference arguments are kept alive; width and height already
					// live in __args.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
					global::System.GC.KeepAlive (leftTopCoordinate);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/interface[@name='OnViewAnnotationUpdatedListener']/method[@name='onViewAnnotationVisibilityUpdated' and count(parameter)=3 and parameter[1][@type='com.mapbox.maps.viewannotation.OnViewAnnotationUpdatedListener'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean']]"
			[global::Android.Runtime.Register ("onViewAnnotationVisibilityUpdated", "(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Z)V", "")]
			public static unsafe void OnViewAnnotationVisibilityUpdated (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener _this, global::Android.Views.View? view, bool visible)
			{
				// The listener and view go in as handles, and the visibility flag goes in by
				// value.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// The bool is stored by value as a JNI boolean, matching the Z in the
					// signature.
					__args [2] = new JniArgumentValue (visible);
					_members.StaticMethods.InvokeVoidMethod ("onViewAnnotationVisibilityUpdated.(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;Landroid/view/View;Z)V", __args);
				} finally {
					// Only the objects are kept alive; the bool needs no tracking.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// The member table is bound to the OnViewAnnotationUpdatedListener$DefaultImpls Java
			/// class, and every lookup in this class goes through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener$DefaultImpls", typeof (DefaultImpls));
		}
	}

}

delegate void _JniMarshal_PPD_V (nint jnienv, nint klass, double p0);
delegate void _JniMarshal_PPF_V (nint jnienv, nint klass, float p0);
delegate void _JniMarshal_PPIIII_V (nint jnienv, nint klass, int p0, int p1, int p2, int p3);
delegate void _JniMarshal_PPII_V (nint jnienv, nint klass, int p0, int p1);
/// <summary>
/// Takes an int and one reference and returns a reference, the L after the underscore.
/// </summary>
delegate nint _JniMarshal_PPIL_L (nint jnienv, nint klass, int p0, nint p1);
delegate void _JniMarshal_PPI_V (nint jnienv, nint klass, int p0);
/// <summary>
/// Two references followed by two doubles with a void return, the same argument shape as
/// onViewAnnotationPositionUpdated after its view and coordinate.
/// </summary>
delegate void _JniMarshal_PPLLDD_V (nint jnienv, nint klass, nint p0, nint p1, double p2, double p3);
delegate void _JniMarshal_PPLLLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4);
delegate nint _JniMarshal_PPLLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
/// <summary>
/// Takes two references and returns void, a shape shared by callbacks such as onSnapshotResult and
/// the two anchor updates.
/// </summary>
delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// The Z after the underscore means this shape returns a bool.
/// </summary>
delegate bool _JniMarshal_PPLL_Z (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// One reference followed by a bool, the same argument shape as onViewAnnotationVisibilityUpdated.
/// </summary>
delegate void _JniMarshal_PPLZ_V (nint jnienv, nint klass, nint p0, bool p1);
delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
/// <summary>
/// Takes one reference and returns void, like onError or onSnapshotOverlay.
/// </summary>
delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
/// <summary>
/// Takes no arguments beyond the two pointers and returns a float.
/// </summary>
delegate float _JniMarshal_PP_F (nint jnienv, nint klass);
delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
/// <summary>
/// Takes only the JNIEnv and class pointers and returns nothing.
/// </summary>
delegate void _JniMarshal_PP_V (nint jnienv, nint klass);

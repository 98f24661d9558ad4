/*
 * Describes the .NET side of a Java interface that places Android views on a map as annotations,
 * keyed by the view and described by ViewAnnotationOptions. Each member's Register attribute gives
 * the Java method name, its JNI type signature and a handler to look up on
 * IViewAnnotationManagerInvoker, so a call crosses JNI to the Java object. The two static
 * properties read Java static fields through the shared _members cache on every get. The nested
 * Companion and DefaultImpls types wrap Java nested classes and carry only the plumbing that
 * Java.Lang.Object needs to reach their Java peers.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps.Viewannotation
{
	[Register("com/mapbox/maps/viewannotation/ViewAnnotationManager", "", "Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker")]
	public interface IViewAnnotationManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Peer-member cache for the Java interface type; the true argument marks it as an
		/// interface. Both static getters below resolve their fields through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationManager", typeof (IViewAnnotationManager), true);

		/// <summary>
		/// Reads the static field named "Companion" by joining the field name and its JNI type
		/// descriptor with a dot. TransferLocalRef hands the returned local reference to the
		/// wrapper that GetObject produces.
		/// </summary>
		[Register("Companion")]
		public static global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager.Companion CompanionField {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager.Companion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mapbox/maps/viewannotation/ViewAnnotationManager$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java static field again on every get and caches nothing, so each call performs
		/// a fresh field lookup and wrap.
		/// </summary>
		[Register("DEFAULT_UPDATE_MODE")]
		public static global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode DefaultUpdateMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode> (_members.StaticFields.GetObjectValue ("DEFAULT_UPDATE_MODE.Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the Java nested class ViewAnnotationManager$Companion. DoNotGenerateAcw stops a
		/// Java-side callable wrapper from being produced for this managed type.
		/// </summary>
		[Register ("com/mapbox/maps/viewannotation/ViewAnnotationManager$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Cache keyed by the nested class's own JNI name, kept separate from the interface's
			/// _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationManager$Companion", typeof (Companion));

			/// <summary>
			/// Raw JNI handle of the Java class, read from the peer-member cache.
			/// </summary>
			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wraps an existing Java reference. It is internal and creates no Java object, so
			/// instances come from Java, for example through CompanionField.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wraps ViewAnnotationManager$DefaultImpls using the same pattern as Companion. It exposes
		/// no callable members beyond the peer plumbing.
		/// </summary>
		[Register ("com/mapbox/maps/viewannotation/ViewAnnotationManager$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationManager$DefaultImpls", typeof (DefaultImpls));

			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Maps Java getAnnotations, which returns a java.util.Map, to a read-only property whose
		/// dictionary pairs each annotated View with its options.
		/// </summary>
		global::System.Collections.Generic.IDictionary<global::Android.Views.View, global::Com.Mapbox.Maps.ViewAnnotationOptions> Annotations {
			[global::Android.Runtime.Register ("getAnnotations","()Ljava/util/Map;","GetGetAnnotationsHandler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
			get;
		}

		/// <summary>
		/// The getter and the setter are bound separately to the Java getViewAnnotationUpdateMode
		/// and setViewAnnotationUpdateMode methods.
		/// </summary>
		global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode ViewAnnotationUpdateMode {
			[global::Android.Runtime.Register ("getViewAnnotationUpdateMode","()Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;","GetGetViewAnnotationUpdateModeHandler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
			get;
			[global::Android.Runtime.Register ("setViewAnnotationUpdateMode","(Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;)V","GetSetViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
			set;
		}

		/// <summary>
		/// Registers a listener through the Java addOnViewAnnotationUpdatedListener.
		/// RemoveOnViewAnnotationUpdatedListener below is its counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("addOnViewAnnotationUpdatedListener","(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;)V","GetAddOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		void AddOnViewAnnotationUpdatedListener (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener listener);

		/// <summary>
		/// Attaches an existing View with the given options. This overload returns nothing, unlike
		/// the resource-id overload.
		/// </summary>
		[global::Android.Runtime.Register ("addViewAnnotation","(Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationOptions;)V","GetAddViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		void AddViewAnnotation (global::Android.Views.View view, global::Com.Mapbox.Maps.ViewAnnotationOptions options);

		[global::Android.Runtime.Register ("addViewAnnotation","(ILcom/mapbox/maps/ViewAnnotationOptions;)Landroid/view/View;","GetAddViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		global::Android.Views.View AddViewAnnotation (int resId, global::Com.Mapbox.Maps.ViewAnnotationOptions options);

		/// <summary>
		/// Synchronous form that returns CameraOptions directly. The two trailing parameters are
		/// boxed java.lang.Double values, so null can be passed for either.
		/// </summary>
		[global::Android.Runtime.Register ("cameraForAnnotations","(Ljava/util/List;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mapbox/maps/CameraOptions;","GetCameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		global::Com.Mapbox.Maps.CameraOptions CameraForAnnotations (global::System.Collections.Generic.IList<global::Android.Views.View> annotations, global::Com.Mapbox.Maps.EdgeInsets edgeInsets, global::Java.Lang.Double? p2, global::Java.Lang.Double? p3);

		/// <summary>
		/// Callback form that returns void and delivers its outcome through the Kotlin Function1
		/// passed as result, instead of through a return value.
		/// </summary>
		[global::Android.Runtime.Register ("cameraForAnnotations","(Ljava/util/List;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;Lkotlin/jvm/functions/Function1;)V","GetCameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		void CameraForAnnotations (global::System.Collections.Generic.IList<global::Android.Views.View> annotations, global::Com.Mapbox.Maps.EdgeInsets edgeInsets, global::Java.Lang.Double? p2, global::Java.Lang.Double? p3, global::Kotlin.Jvm.Functions.IFunction1 result);

		/// <summary>
		/// Looks up the annotation view by an AnnotatedLayerFeature rather than by a View.
		/// </summary>
		[global::Android.Runtime.Register ("getViewAnnotation","(Lcom/mapbox/maps/AnnotatedLayerFeature;)Landroid/view/View;","GetGetViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		global::Android.Views.View GetViewAnnotation (global::Com.Mapbox.Maps.AnnotatedLayerFeature annotatedLayerFeature);

		/// <summary>
		/// Options lookup keyed by the View itself.
		/// </summary>
		[global::Android.Runtime.Register ("getViewAnnotationOptions","(Landroid/view/View;)Lcom/mapbox/maps/ViewAnnotationOptions;","GetGetViewAnnotationOptions_Landroid_view_View_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		global::Com.Mapbox.Maps.ViewAnnotationOptions GetViewAnnotationOptions (global::Android.Views.View view);

		/// <summary>
		/// Overload of the options lookup keyed by AnnotatedLayerFeature. It mirrors
		/// GetViewAnnotation.
		/// </summary>
		[global::Android.Runtime.Register ("getViewAnnotationOptions","(Lcom/mapbox/maps/AnnotatedLayerFeature;)Lcom/mapbox/maps/ViewAnnotationOptions;","GetGetViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		global::Com.Mapbox.Maps.ViewAnnotationOptions GetViewAnnotationOptions (global::Com.Mapbox.Maps.AnnotatedLayerFeature annotatedLayerFeature);

		/// <summary>
		/// Takes no arguments and returns nothing, so there is no per-view result as there is with
		/// RemoveViewAnnotation.
		/// </summary>
		[global::Android.Runtime.Register ("removeAllViewAnnotations","()V","GetRemoveAllViewAnnotationsHandler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		void RemoveAllViewAnnotations ();

		[global::Android.Runtime.Register ("removeOnViewAnnotationUpdatedListener","(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;)V","GetRemoveOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		void RemoveOnViewAnnotationUpdatedListener (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener listener);

		/// <summary>
		/// The Z in the signature is a Java boolean, which is surfaced here as the bool result.
		/// </summary>
		[global::Android.Runtime.Register ("removeViewAnnotation","(Landroid/view/View;)Z","GetRemoveViewAnnotation_Landroid_view_View_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		bool RemoveViewAnnotation (global::Android.Views.View view);

		/// <summary>
		/// Also returns a Java boolean. It takes the same View and options pair as the View-based
		/// AddViewAnnotation.
		/// </summary>
		[global::Android.Runtime.Register ("updateViewAnnotation","(Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationOptions;)Z","GetUpdateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_Handler:Com.Mapbox.Maps.Viewannotation.IViewAnnotationManagerInvoker, Com.Mapbox.Maps.Android")]
		bool UpdateViewAnnotation (global::Android.Views.View view, global::Com.Mapbox.Maps.ViewAnnotationOptions options);
	}
}

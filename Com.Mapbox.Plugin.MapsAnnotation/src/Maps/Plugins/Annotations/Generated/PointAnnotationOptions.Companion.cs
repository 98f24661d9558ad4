/*
 * Lets .NET code call the fromFeature factory on the Java companion object of
 * PointAnnotationOptions. The static _members table locates the nested Java class and caches
 * method lookups by "name.signature" key. Instances normally come from
 * PointAnnotationOptions.CompanionField, which reads the Java static field and wraps it with the
 * internal handle constructor. FromFeature sends a Feature's JNI handle to the Java method without
 * virtual dispatch. It wraps the options object that comes back, or yields null when Java returns
 * null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated
{
	public sealed partial class PointAnnotationOptions
	{
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1034:Nested types should not be visible", Justification = "Mirrors the nested Java class")]
		[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// One lookup table for the whole class. The name must be the Java binary name, with $
			/// before the nested class, or every lookup through it fails.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions$Companion", typeof (Companion));

			/// <summary>
			/// JNI handle of the companion's Java class, read from the shared table. It is static,
			/// so it needs no instance.
			/// </summary>
			internal static new nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the shared table to the Java.Lang.Object base, so the base reuses the same
				// cached class and member lookups.
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type
			/// to the base class. Both read from _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion. The transfer argument says whether the wrapper
			/// takes over the passed reference or leaves it with the caller.
			/// </summary>
			internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java companion. The base call leaves the wrapper without a handle, and
			/// the steps below attach one.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a peer is already attached, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null marker goes to Java as null (IntPtr.Zero).
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) _constructor_marker) is null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Start creates the object, SetHandle gives the wrapper ownership of the new
					// local reference, and Finish completes construction. Finish must use the same
					// signature key as Start.
					var __ret = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until JNI has finished with its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions.Companion']/method[@name='fromFeature' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature']]"
			[global::Android.Runtime.Register ("fromFeature", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
			public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? FromFeature (global::Com.Mapbox.Geojson.Feature? feature)
			{
				// The key is the method name plus its JNI signature: one Feature in, one
				// PointAnnotationOptions out.
				const string __id = "fromFeature.(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) feature) is null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned local reference passes to the new wrapper. A zero handle gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (feature);
				}
			}

		}
	}
}

/*
 * Binds a Java class to managed code with only the peer plumbing: a peer-members table keyed by
 * the class's JNI name, the class handle, and the class and type reports that the base class
 * reads. No public constructor or member is declared, so instances arise only when the runtime
 * wraps an existing Java object.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Renderer.Widget {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPositionKt']"
	[global::Android.Runtime.Register ("com/mapbox/maps/renderer/widget/WidgetPositionKt", DoNotGenerateAcw=true)]
	public sealed partial class WidgetPositionKt : global::Java.Lang.Object {


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/widget/WidgetPositionKt", typeof (WidgetPositionKt));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The runtime calls this when it wraps a Java reference of this class; the ownership flag
		/// says whether the wrapper takes over that reference.
		/// </summary>
		internal WidgetPositionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
#pragma warning restore 1591

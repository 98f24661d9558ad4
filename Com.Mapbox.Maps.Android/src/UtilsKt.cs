/*
 * Binds the Java class com/mapbox/maps/UtilsKt to a managed peer type so the Android runtime can
 * wrap references to it. The class has no members of its own beyond this plumbing, and every
 * lookup goes through the single shared _members table.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps {

	[global::Android.Runtime.Register ("com/mapbox/maps/UtilsKt", DoNotGenerateAcw=true)]
	public sealed class UtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches the Java class by its JNI name. class_ref, ThresholdClass and
		/// ThresholdType all read from this one table, so the name string must match the Register
		/// attribute exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/UtilsKt", typeof (UtilsKt));

		internal static new IntPtr class_ref {
			get {
				// Returns the raw JNI class handle held by the peer table. Nothing here creates or
				// frees a reference.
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

		// This empty constructor prevents the class from being constructed.
		// It shouldn't be, as it contains only static members.
		internal UtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

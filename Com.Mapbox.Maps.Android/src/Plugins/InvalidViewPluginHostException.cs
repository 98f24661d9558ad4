/*
 * Lets managed code create, throw and catch a Java exception class as a Java.Lang.Exception. A
 * static peer-members table finds the Java class once. The message constructor turns the string
 * into a JNI local reference, creates the Java instance through its single-string constructor,
 * binds this object to it, then frees the string reference. The internal handle constructor lets
 * the runtime wrap an instance that Java has already created.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins {
	[global::Android.Runtime.Register ("com/mapbox/maps/plugin/InvalidViewPluginHostException", DoNotGenerateAcw=true)]
	public sealed partial class InvalidViewPluginHostException : global::Java.Lang.Exception {


		/// <summary>
		/// Binds this type to its Java class by JNI name; the constructor below finds its method ID
		/// through this table, using the signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/InvalidViewPluginHostException", typeof (InvalidViewPluginHostException));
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
		/// The runtime uses this when it wraps a Java exception that already exists, such as one
		/// raised on the Java side; no Java constructor runs.
		/// </summary>
		internal InvalidViewPluginHostException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.plugin']/class[@name='InvalidViewPluginHostException']/constructor[@name='InvalidViewPluginHostException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InvalidViewPluginHostException (string? message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance was attached before this body ran, so a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when construction throws; SetHandle adopts only the new exception's
				// reference, not this string reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
#pragma warning restore 1591

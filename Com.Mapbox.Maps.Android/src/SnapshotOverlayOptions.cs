/*
 * Wraps a final Java options object that carries two booleans, showLogo and showAttributes. Each
 * constructor creates the matching Java instance through JNI and binds it to the new wrapper. The
 * getters and the component and copy methods then call the Java methods nonvirtually by signature.
 * Copy returns a further wrapped Java object built from the two flags passed to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mapbox.Maps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotOverlayOptions", DoNotGenerateAcw=true)]
	public sealed class SnapshotOverlayOptions : global::Java.Lang.Object {
		/// <summary>
		/// JNI metadata for the Java options class; every method call below is looked up through it
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/SnapshotOverlayOptions", typeof (SnapshotOverlayOptions));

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
		/// Wraps an existing Java options object instead of creating one; transfer decides who owns
		/// javaReference.
		/// </summary>
		internal SnapshotOverlayOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/constructor[@name='SnapshotOverlayOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SnapshotOverlayOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally zero here; this
			// check keeps a second Java instance from being created if a handle is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps with the same "()V" signature: StartCreateInstance gets
			// the Java object reference, SetHandle binds it to this wrapper and takes over the
			// local reference, and FinishCreateInstance completes the constructor call.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/constructor[@name='SnapshotOverlayOptions' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe SnapshotOverlayOptions (bool showLogo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The boolean fills a single JNI argument slot, matching the one Z in the "(Z)V"
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showLogo);
			var __id = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/constructor[@name='SnapshotOverlayOptions' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(ZZ)V", "")]
		public unsafe SnapshotOverlayOptions (bool showLogo, bool showAttributes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The slot order must match "(ZZ)V": showLogo goes first and showAttributes second;
			// swapping them would silently swap the two flags.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (showLogo);
			__args [1] = new JniArgumentValue (showAttributes);
			var __id = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", this.GetType (), __args);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __args);
		}

		public unsafe bool ShowAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/method[@name='getShowAttributes' and count(parameter)=0]"
			[Register ("getShowAttributes", "()Z", "")]
			get {
				// Nonvirtual call to the Java getter; the class is sealed, so no override has to
				// be honored.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShowAttributes.()Z", this, null);
			}
		}

		public unsafe bool ShowLogo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/method[@name='getShowLogo' and count(parameter)=0]"
			[Register ("getShowLogo", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShowLogo.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// Returns whatever boolean the Java component1 method yields, called nonvirtually with
			// no arguments.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component1.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='SnapshotOverlayOptions']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("copy", "(ZZ)Lcom/mapbox/maps/SnapshotOverlayOptions;", "")]
		public unsafe global::Com.Mapbox.Maps.SnapshotOverlayOptions Copy (bool showLogo, bool showAttributes)
		{
			// The arguments go in the same order as the two-flag constructor: showLogo, then
			// showAttributes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (showLogo);
			__args [1] = new JniArgumentValue (showAttributes);
			// The returned local reference is owned by the new wrapper; the null-forgiving
			// operator treats the Java result as never null.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.SnapshotOverlayOptions> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZZ)Lcom/mapbox/maps/SnapshotOverlayOptions;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}

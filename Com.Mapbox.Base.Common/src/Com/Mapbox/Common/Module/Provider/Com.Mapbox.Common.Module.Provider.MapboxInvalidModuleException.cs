/*
 * Makes the Java MapboxInvalidModuleException, a RuntimeException built from a MapboxModuleType,
 * usable from C#, so C# code can create, copy, compare, hash and print it. Each member forwards to
 * the Java object through the shared peer-member table, and the C# side keeps no state beyond the
 * handle. Object arguments are sent as raw handles, and a null argument becomes a null Java
 * reference. GC.KeepAlive keeps each argument's wrapper alive until the call returns, so its
 * handle stays valid throughout.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Mapbox.Common.Module.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxInvalidModuleException']"
	[global::Android.Runtime.Register ("com/mapbox/common/module/provider/MapboxInvalidModuleException", DoNotGenerateAcw=true)]
	public sealed class MapboxInvalidModuleException : global::Java.Lang.RuntimeException {

		/// <summary>
		/// Borrowed JNI handle of the Java class, resolved through the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/common/module/provider/MapboxInvalidModuleException", typeof (MapboxInvalidModuleException));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an exception object that already exists in Java; no Java
		/// constructor runs.
		/// </summary>
		internal MapboxInvalidModuleException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxInvalidModuleException']/constructor[@name='MapboxInvalidModuleException' and count(parameter)=1 and parameter[1][@type='com.mapbox.annotation.module.MapboxModuleType']]"
		[Register (".ctor", "(Lcom/mapbox/annotation/module/MapboxModuleType;)V", "")]
		public unsafe MapboxInvalidModuleException (global::Com.Mapbox.Annotation.Module.MapboxModuleType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null type is sent as a null Java reference; whether that is accepted is up to
				// the Java constructor.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mapbox/annotation/module/MapboxModuleType;)V", GetType (), __args);
				// The wrapper takes over the local reference between Start and Finish, because
				// Finish needs the handle in place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mapbox/annotation/module/MapboxModuleType;)V", this, __args);
			} finally {
				// Without KeepAlive the collector could finalize type while JNI is still using its
				// raw handle.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxInvalidModuleException']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.mapbox.annotation.module.MapboxModuleType']]"
		[Register ("copy", "(Lcom/mapbox/annotation/module/MapboxModuleType;)Lcom/mapbox/common/module/provider/MapboxInvalidModuleException;", "")]
		public unsafe global::Com.Mapbox.Common.Module.Provider.MapboxInvalidModuleException Copy (global::Com.Mapbox.Annotation.Module.MapboxModuleType type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Called nonvirtually because the class is sealed and has no C# overrides.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/mapbox/annotation/module/MapboxModuleType;)Lcom/mapbox/common/module/provider/MapboxInvalidModuleException;", this, __args);
				// The result arrives as a local reference, and GetObject takes it over through
				// TransferLocalRef, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Common.Module.Provider.MapboxInvalidModuleException> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxInvalidModuleException']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Equals (global::Java.Lang.Object? other)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Equality is decided by the Java equals method, not by C# reference identity; a
				// null other is sent as a null Java reference.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxInvalidModuleException']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public override unsafe int GetHashCode ()
		{
			// The hash comes from the Java hashCode, so it stays consistent with the Java equals
			// used above.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("hashCode.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxInvalidModuleException']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			// The Java string arrives as a local reference. GetString copies it into a C# string
			// and, because of TransferLocalRef, releases that reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}

/*
 * Makes the Java ModuleProviderArgument usable from C#. It is a pair of an expected Java class and
 * an argument instance. The constructor builds the Java pair from two C# wrappers. The two
 * properties and the Component1 and Component2 methods read the parts back. Copy asks Java for a
 * pair built from two given values. Every read goes through JNI and wraps the returned local
 * reference in a C# peer, so the C# side stores only the handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Mapbox.Common.Module.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']"
	[global::Android.Runtime.Register ("com/mapbox/common/module/provider/ModuleProviderArgument", DoNotGenerateAcw=true)]
	public sealed class ModuleProviderArgument : global::Java.Lang.Object {

		/// <summary>
		/// Borrowed JNI handle of the Java class, resolved through the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type table, keyed by the Java class name, used by the constructor, the getters, the
		/// components and Copy.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/common/module/provider/ModuleProviderArgument", typeof (ModuleProviderArgument));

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
		/// Used by the runtime to wrap a pair that already exists in Java, for example one returned
		/// by Copy.
		/// </summary>
		internal ModuleProviderArgument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']/constructor[@name='ModuleProviderArgument' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Object;)V", "")]
		public unsafe ModuleProviderArgument (global::Java.Lang.Class expectedArgumentClass, global::Java.Lang.Object argumentInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The order must match the signature string, class first and instance second,
				// because JNI matches arguments by position only.
				__args [0] = new JniArgumentValue (expectedArgumentClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) expectedArgumentClass).Handle);
				__args [1] = new JniArgumentValue (argumentInstance == null ? IntPtr.Zero : ((global::Java.Lang.Object) argumentInstance).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Ljava/lang/Object;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference before Finish runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java constructor has used their
				// handles.
				global::System.GC.KeepAlive (expectedArgumentClass);
				global::System.GC.KeepAlive (argumentInstance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']/method[@name='getArgumentInstance' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object? ArgumentInstance {
			// Each read calls the Java getter; nothing is cached here, so every access crosses
			// JNI.
			[Register ("getArgumentInstance", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getArgumentInstance.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper; a null
					// result yields a null wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']/method[@name='getExpectedArgumentClass' and count(parameter)=0]"
		public unsafe global::Java.Lang.Class? ExpectedArgumentClass {
			[Register ("getExpectedArgumentClass", "()Ljava/lang/Class;", "")]
			get {
				// Same pattern as ArgumentInstance, but the result is wrapped as a Java Class.
				const string __id = "getExpectedArgumentClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/Class;", "")]
		public unsafe global::Java.Lang.Class? Component1 ()
		{
			// Reads the pair's first part; it has the same Java return type as
			// ExpectedArgumentClass.
			const string __id = "component1.()Ljava/lang/Class;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Component2 ()
		{
			// Reads the pair's second part; it has the same Java return type as ArgumentInstance.
			const string __id = "component2.()Ljava/lang/Object;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='ModuleProviderArgument']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[Register ("copy", "(Ljava/lang/Class;Ljava/lang/Object;)Lcom/mapbox/common/module/provider/ModuleProviderArgument;", "")]
		public unsafe global::Com.Mapbox.Common.Module.Provider.ModuleProviderArgument Copy (global::Java.Lang.Class expectedArgumentClass, global::Java.Lang.Object argumentInstance)
		{
			// Passes the two new values to the Java copy method and wraps the pair it returns as a
			// separate C# peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The same class-then-instance order as the constructor; a null value is sent as a
				// null Java reference.
				__args [0] = new JniArgumentValue (expectedArgumentClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) expectedArgumentClass).Handle);
				__args [1] = new JniArgumentValue (argumentInstance == null ? IntPtr.Zero : ((global::Java.Lang.Object) argumentInstance).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/Class;Ljava/lang/Object;)Lcom/mapbox/common/module/provider/ModuleProviderArgument;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Common.Module.Provider.ModuleProviderArgument> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both argument wrappers alive until Java has finished with their handles.
				global::System.GC.KeepAlive (expectedArgumentClass);
				global::System.GC.KeepAlive (argumentInstance);
			}
		}

	}
}

/*
 * Gives C# code access to the Java MapboxModuleProvider singleton and its createModule method.
 * Instance reads the Java static INSTANCE field on every access and returns a wrapper for it.
 * CreateModule passes a module type and a Kotlin one-argument function to the Java side. It
 * returns whatever object Java builds, typed only as a plain Java object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Mapbox.Common.Module.Provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxModuleProvider']"
	[global::Android.Runtime.Register ("com/mapbox/common/module/provider/MapboxModuleProvider", DoNotGenerateAcw=true)]
	public sealed class MapboxModuleProvider : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxModuleProvider']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public unsafe static global::Com.Mapbox.Common.Module.Provider.MapboxModuleProvider? Instance {
			// Each get reads the static field again through JNI instead of caching it; a null
			// field value yields null.
			get {
				const string __id = "INSTANCE.Lcom/mapbox/common/module/provider/MapboxModuleProvider;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes over the local reference returned by the field read, so it
					// is released along with the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Common.Module.Provider.MapboxModuleProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared per-type table through which the static field read and the instance call are
		/// routed.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/common/module/provider/MapboxModuleProvider", typeof (MapboxModuleProvider));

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
		/// The only constructor, used by the runtime to wrap the existing Java object; C# code
		/// reaches the provider through Instance.
		/// </summary>
		internal MapboxModuleProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.common.module.provider']/class[@name='MapboxModuleProvider']/method[@name='createModule' and count(parameter)=2 and parameter[1][@type='com.mapbox.annotation.module.MapboxModuleType'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("createModule", "(Lcom/mapbox/annotation/module/MapboxModuleType;Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public unsafe global::Java.Lang.Object? CreateModule (global::Com.Mapbox.Annotation.Module.MapboxModuleType type, global::Kotlin.Jvm.Functions.IFunction1 paramsProvider)
		{
			// The Java method is generic in T, so the result comes back as a plain Java object and
			// the caller must cast it to the module type it expects. Null arguments are sent as
			// null Java references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (paramsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) paramsProvider).Handle);
				// Called nonvirtually since the class is sealed; the order of the argument array
				// must match the two parameters in the signature string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createModule.(Lcom/mapbox/annotation/module/MapboxModuleType;Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both KeepAlive calls keep the argument wrappers reachable until JNI has finished
				// using their handles.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (paramsProvider);
			}
		}

	}
}

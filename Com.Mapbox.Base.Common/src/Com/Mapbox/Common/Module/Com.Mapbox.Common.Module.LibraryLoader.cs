/*
 * Wraps any Java object that implements the LibraryLoader interface, so C# code can call its load
 * method and Java can call into a C# implementation with the same signature. Each invoker holds a
 * global reference to the wrapped object's own class, uses it to look up the method ID, and
 * releases it on dispose. Load turns the library name into a Java string, calls the Java method,
 * then frees that string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Mapbox.Common.Module {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.common.module']/interface[@name='LibraryLoader' and count(have-extra-members)=0 and count(have-type-parameters)=0]"
	[global::Android.Runtime.Register ("com/mapbox/common/module/LibraryLoader", DoNotGenerateAcw=true)]
	internal class ILibraryLoaderInvoker : global::Java.Lang.Object, global::Com.Mapbox.Common.Module.ILibraryLoader {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface;
		/// set in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/common/module/LibraryLoader", typeof (ILibraryLoaderInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Mapbox.Common.Module.ILibraryLoader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Common.Module.ILibraryLoader> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.common.module.LibraryLoader"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILibraryLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_load_Ljava_lang_String_;
		/// <summary>
		/// The delegate is created on first request and cached in a static field, which keeps it
		/// reachable for the life of the process.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java into a C# implementation. It finds the C# object without
		/// taking ownership of either reference and copies the argument into a C# string.
		/// </summary>
		static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName)
		{
			global::Com.Mapbox.Common.Module.ILibraryLoader __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Common.Module.ILibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			__this.Load (libraryName!);
		}

		IntPtr id_load_Ljava_lang_String_;
		public unsafe void Load (string libraryName)
		{
			const string __id = "(Ljava/lang/String;)V";
			// The method ID is looked up on the first call and cached per instance; it is tied to
			// class_ref, so the two must stay paired.
			if (id_load_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", __id);
			// The local string reference is deleted right after the call, so repeated loads do not
			// pile up local references.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_libraryName);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_load_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_libraryName);
		}

	}
}

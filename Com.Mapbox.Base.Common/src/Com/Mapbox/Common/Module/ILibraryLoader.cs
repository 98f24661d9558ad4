/*
 * Binds a Java interface whose single method loads a library by name through JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Mapbox.Common.Module {
	/// <java-name>com/mapbox/common/module/LibraryLoader</java-name>
	[Register ("com/mapbox/common/module/LibraryLoader", "", "Com.Mapbox.Common.Module.ILibraryLoaderInvoker")]
	public interface ILibraryLoader : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Maps to Java load(String) returning void, and the handler names the invoker used for
		/// managed implementations.
		/// </summary>
		[Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler:Com.Mapbox.Common.Module.ILibraryLoaderInvoker, Com.Mapbox.Base.Common")]
		void Load (string? libraryName);

	}
}

/*
 * Gives C# a static way to get the compass plugin from a map's plugin provider. It calls the Java
 * static method getCompass through JNI and wraps the Java object it returns as ICompassPlugin. A
 * null provider reaches Java as a zero handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Mapbox.Maps.Plugins.Delegates;

namespace Com.Mapbox.Maps.Plugins.Compass {
	[Register ("com/mapbox/maps/plugin/compass/CompassUtils", DoNotGenerateAcw = true)]
	public sealed class CompassUtils : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/compass/CompassUtils", typeof (CompassUtils));

		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal CompassUtils (nint javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("getCompass", "(Lcom/mapbox/maps/plugin/delegates/MapPluginProviderDelegate;)Lcom/mapbox/maps/plugin/compass/CompassPlugin;", "")]
		public static unsafe ICompassPlugin GetCompass (IMapPluginProviderDelegate obj)
		{
			const string id = "getCompass.(Lcom/mapbox/maps/plugin/delegates/MapPluginProviderDelegate;)Lcom/mapbox/maps/plugin/compass/CompassPlugin;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// The provider is an interface, so this cast reaches its handle; an implementation
				// that does not derive from Java.Lang.Object makes the cast throw
				// InvalidCastException.
				args[0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((Java.Lang.Object) obj).Handle);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				// The wrapper takes over the local reference from the call; a zero handle from
				// Java gives null.
				return Java.Lang.Object.GetObject<ICompassPlugin> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the provider wrapper reachable until the call returns, so its Java
				// reference is not released while the raw handle is still in use.
				GC.KeepAlive (obj);
			}
		}
	}
}

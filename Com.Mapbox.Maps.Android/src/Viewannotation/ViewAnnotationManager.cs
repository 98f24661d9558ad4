/*
 * Exposes two static Java fields of the ViewAnnotationManager class, the Companion object and
 * DEFAULT_UPDATE_MODE, and marks both obsolete in favour of IViewAnnotationManager. Each getter
 * reads its field through the shared peer table, using a key made of the name plus the type
 * signature, and wraps the returned reference. The class is abstract and its only constructor is
 * internal, so it cannot be created directly or derived from outside this assembly.
 */
using System;
using Android.Runtime;
using Com.Mapbox.Geojson;

namespace Com.Mapbox.Maps.Viewannotation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationManager']"
        [Register ("com/mapbox/maps/viewannotation/ViewAnnotationManager", DoNotGenerateAcw=true)]
        [Obsolete ("Use the 'Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager' type. This class will be removed in a future release.")]
        public abstract class ViewAnnotationManager : global::Java.Lang.Object {

		/// <summary>
		/// Peer table that resolves the Java class by name; both static field reads below go
		/// through its StaticFields.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationManager", typeof (ViewAnnotationManager));

                // Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationManager']/field[@name='Companion']"
                [Register ("Companion")]
                [Obsolete ("Use 'Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager.CompanionField'. This class will be removed in a future release.")]
                public static global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager.Companion CompanionField {
                        get {
                                // The key is the field name, a dot, and then the field's JNI type
                                // descriptor. If it does not match the Java field, the lookup
                                // fails.
                                const string __id = "Companion.Lcom/mapbox/maps/viewannotation/ViewAnnotationManager$Companion;";
				// TransferLocalRef hands the local reference returned by GetObjectValue over to
				// the wrapper, and the ! treats the result as non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager.Companion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                        }
                }


                // Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationManager']/field[@name='DEFAULT_UPDATE_MODE']"
                [Register ("DEFAULT_UPDATE_MODE")]
                [Obsolete ("Use 'Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager.DefaultUpdateMode'. This class will be removed in a future release.")]
                public static global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode DefaultUpdateMode {
                        get {
                                const string __id = "DEFAULT_UPDATE_MODE.Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;";
				// Same read pattern as CompanionField, typed as ViewAnnotationUpdateMode. Each
				// access fetches the field again instead of caching it.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                        }
                }

		// This empty constructor prevents the class from being constructed.
		// It shouldn't be, as it contains only static members.
		internal ViewAnnotationManager () {}
        }
}

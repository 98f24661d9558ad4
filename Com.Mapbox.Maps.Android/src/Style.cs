/*
 * Binds the Java Style class, a MapboxStyleManager subclass, so managed code can call its
 * style-editing methods. Each method follows one path: strings, lists and dictionaries become JNI
 * local references, while peer objects contribute their handles, or zero when null. All of these
 * are packed into a stack array in the order of the JNI signature. The call goes through the
 * shared _members using a "name.signature" key. The returned Expected is wrapped as a managed peer
 * that takes over the returned local reference, and a finally block deletes the local references
 * and keeps the managed arguments alive until the call is done. The nested Companion and
 * CompanionField expose the Kotlin companion object.
 */
using System;
using Android.Runtime;
using Com.Mapbox.Bindgen;
using Com.Mapbox.Geojson;
using Java.Interop;
using Java.Util;
using Kotlin.Jvm.Internal;

namespace Com.Mapbox.Maps
{
    [Register("com/mapbox/maps/Style", DoNotGenerateAcw = true)]
    public sealed partial class Style : MapboxStyleManager
    {
#pragma warning disable CS0169, CS0649, CS0414, CS8618 // Field is never used
        /// <summary>
        /// Hides the base class's member table so every lookup below resolves against the Java
        /// Style class rather than MapboxStyleManager.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/mapbox/maps/Style", typeof(Style));
#pragma warning restore CS0169, CS0649, CS0414, CS8618 // Field is never used

        /// <summary>
        /// Handle of the Java Style class taken from the member table, hiding the base class's
        /// value.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Both threshold members read the same member table, so the class and the managed type
            // they report always agree.
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor here: it wraps an existing Java object handle, with transfer
        /// deciding whether this wrapper takes over that reference.
        /// </summary>
        internal Style(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Kotlin companion class of Style
        /// </summary>
        [Register("com/mapbox/maps/Style$Companion", DoNotGenerateAcw = true)]
        public new sealed class Companion : Java.Lang.Object
        {
#pragma warning disable CS0169, CS0649, CS0414, CS8618 // Field is never used
            /// <summary>
            /// Separate member table for the companion class, hiding the outer one inside this
            /// nested type.
            /// </summary>
            internal new static readonly JniPeerMembers _members = new XAPeerMembers("com/mapbox/maps/Style$Companion", typeof(Style.Companion));
#pragma warning restore CS0169, CS0649, CS0414, CS8618 // Field is never used

            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing companion handle without creating a Java object.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(DefaultConstructorMarker? _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Key for the Java constructor that takes a DefaultConstructorMarker.
                const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                // When a handle is already set, the Java object exists and this constructor
                // returns without creating another.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null marker is passed to Java as a null reference.
                    __args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : ((Java.Lang.Object)_constructor_marker).Handle);
                    // StartCreateInstance creates the Java object, SetHandle lets this wrapper
                    // take over its local reference, and FinishCreateInstance completes
                    // construction with the wrapper already bound.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the marker's managed wrapper from being collected before Java has used
                    // its handle.
                    GC.KeepAlive(_constructor_marker);
                }
            }
        }

        /// <summary>
        /// Static field for accessing the companion in the JVM
        /// </summary>
        [Register("Companion")]
        public new static Companion CompanionField => GetObject<Companion>(_members.StaticFields.GetObjectValue("Companion.Lcom/mapbox/maps/Style$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Whether or not the Style is valid (i.e. loaded and not terminated)
        /// </summary>
        public unsafe bool IsValid
        {
            // The getter reads isValid, which takes no arguments and returns a JNI boolean.
            [Register("isValid", "()Z", "")]
            get
            {
                const string __id = "isValid.()Z";
                // The nonvirtual call runs the Java Style implementation directly, without looking
                // up an override; the null argument array matches the empty parameter list.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }


        /// <summary>
        /// Adds features data of GeoJSON source in a more efficient way.
        /// Check https://docs.mapbox.com/android/maps/api/current/com.mapbox.maps/-style/add-geo-j-s-o-n-source-features.html
        /// </summary>
        [Register("addGeoJSONSourceFeatures", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? AddGeoJSONSourceFeatures(string sourceId, string dataId, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Feature> features)
        {
            // The key joins the Java method name and its JNI signature, so a changed parameter
            // list needs both this key and the Register attribute updated to match.
            const string __id = "addGeoJSONSourceFeatures.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;";
            // Each of these three creates a JNI local reference that is deleted in the finally
            // block below.
            var native_sourceId = JNIEnv.NewString(sourceId);
            var native_dataId = JNIEnv.NewString(dataId);
            var native_features = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Feature>.ToLocalJniHandle(features);
            try
            {
                // Argument order follows the signature: source id, data id, then the feature list.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_sourceId);
                __args[1] = new JniArgumentValue(native_dataId);
                __args[2] = new JniArgumentValue(native_features);
                // The abstract invoke dispatches through the Java object, so the implementation of
                // addGeoJSONSourceFeatures is chosen on the Java side.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the new Expected wrapper,
                // so it is not deleted here; the return type is nullable.
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether the call returns or throws, so no local reference made in this
                // method outlives it.
                JNIEnv.DeleteLocalRef(native_sourceId);
                JNIEnv.DeleteLocalRef(native_dataId);
                JNIEnv.DeleteLocalRef(native_features);
                // Keeps the caller's list reachable until Java has finished with the handle made
                // from it.
                GC.KeepAlive(features);
            }
        }

        /// <summary>
        /// Adds an image to the style.
        /// </summary>
        [Register("addStyleImage", "(Ljava/lang/String;FLcom/mapbox/maps/Image;ZLjava/util/List;Ljava/util/List;Lcom/mapbox/maps/ImageContent;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? AddStyleImage(string imageId, float scale, global::Com.Mapbox.Maps.Image image, bool sdf, global::System.Collections.Generic.IList<global::Com.Mapbox.Maps.ImageStretches> stretchX, global::System.Collections.Generic.IList<global::Com.Mapbox.Maps.ImageStretches> stretchY, global::Com.Mapbox.Maps.ImageContent? content)
        {
            // Seven arguments in this order: string, float, Image, boolean, two Lists and
            // ImageContent.
            const string __id = "addStyleImage.(Ljava/lang/String;FLcom/mapbox/maps/Image;ZLjava/util/List;Ljava/util/List;Lcom/mapbox/maps/ImageContent;)Lcom/mapbox/bindgen/Expected;";
            var native_imageId = JNIEnv.NewString(imageId);
            // Both stretch lists become local references, while image and content pass their
            // existing handles without conversion.
            var native_stretchX = global::Android.Runtime.JavaList<global::Com.Mapbox.Maps.ImageStretches>.ToLocalJniHandle(stretchX);
            var native_stretchY = global::Android.Runtime.JavaList<global::Com.Mapbox.Maps.ImageStretches>.ToLocalJniHandle(stretchY);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_imageId);
                __args[1] = new JniArgumentValue(scale);
                // A null image or content is sent as a null Java reference instead of failing
                // here.
                __args[2] = new JniArgumentValue(image == null ? IntPtr.Zero : ((Java.Lang.Object)image).Handle);
                // sdf is passed as a JNI boolean and scale as a JNI float, matching the Z and F in
                // the signature.
                __args[3] = new JniArgumentValue(sdf);
                __args[4] = new JniArgumentValue(native_stretchX);
                __args[5] = new JniArgumentValue(native_stretchY);
                __args[6] = new JniArgumentValue(content == null ? IntPtr.Zero : ((Java.Lang.Object)content).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the three converted values own local references here; image and content
                // keep their own handles and are only kept alive.
                JNIEnv.DeleteLocalRef(native_imageId);
                JNIEnv.DeleteLocalRef(native_stretchX);
                JNIEnv.DeleteLocalRef(native_stretchY);
                GC.KeepAlive(image);
                GC.KeepAlive(stretchX);
                GC.KeepAlive(stretchY);
                GC.KeepAlive(content);
            }
        }

        /// <summary>
        /// Adds style import to the style.
        /// </summary>
        [Register("addStyleImportFromJSON", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcom/mapbox/maps/ImportPosition;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? AddStyleImportFromJSON(string importId, string json, global::System.Collections.Generic.IDictionary<string, global::Com.Mapbox.Bindgen.Value>? config, global::Com.Mapbox.Maps.ImportPosition? importPosition)
        {
            // Same argument layout as AddStyleImportFromURI, except that the second string carries
            // JSON text instead of a URI.
            const string __id = "addStyleImportFromJSON.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcom/mapbox/maps/ImportPosition;)Lcom/mapbox/bindgen/Expected;";
            var native_importId = JNIEnv.NewString(importId);
            var native_json = JNIEnv.NewString(json);
            // config is nullable and goes through the same conversion as a filled dictionary.
            var native_config = global::Android.Runtime.JavaDictionary<string, Com.Mapbox.Bindgen.Value>.ToLocalJniHandle(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_importId);
                __args[1] = new JniArgumentValue(native_json);
                __args[2] = new JniArgumentValue(native_config);
                // importPosition is optional; null becomes a null Java reference.
                __args[3] = new JniArgumentValue(importPosition == null ? IntPtr.Zero : ((Java.Lang.Object)importPosition).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_importId);
                JNIEnv.DeleteLocalRef(native_json);
                JNIEnv.DeleteLocalRef(native_config);
                // config and importPosition stay reachable until the call ends; the two strings
                // need no keep-alive because only new Java strings made from them were passed.
                GC.KeepAlive(config);
                GC.KeepAlive(importPosition);
            }
        }

        /// <summary>
        /// Adds style import to the style.
        /// </summary>
        [Register("addStyleImportFromURI", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcom/mapbox/maps/ImportPosition;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? AddStyleImportFromURI(string importId, string uri, global::System.Collections.Generic.IDictionary<string, global::Com.Mapbox.Bindgen.Value>? config, global::Com.Mapbox.Maps.ImportPosition? importPosition)
        {
            // Differs from AddStyleImportFromJSON only in the Java method called and in the second
            // string being a URI.
            const string __id = "addStyleImportFromURI.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Lcom/mapbox/maps/ImportPosition;)Lcom/mapbox/bindgen/Expected;";
            var native_importId = JNIEnv.NewString(importId);
            var native_uri = JNIEnv.NewString(uri);
            var native_config = global::Android.Runtime.JavaDictionary<string, Com.Mapbox.Bindgen.Value>.ToLocalJniHandle(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_importId);
                __args[1] = new JniArgumentValue(native_uri);
                __args[2] = new JniArgumentValue(native_config);
                __args[3] = new JniArgumentValue(importPosition == null ? IntPtr.Zero : ((Java.Lang.Object)importPosition).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_importId);
                JNIEnv.DeleteLocalRef(native_uri);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(config);
                GC.KeepAlive(importPosition);
            }
        }

        /// <summary>
        /// Removes features data from a GeoJSON source.
        /// </summary>
        [Register("removeGeoJSONSourceFeatures", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? RemoveGeoJSONSourceFeatures(string sourceId, string dataId, global::System.Collections.Generic.IList<string> featureIds)
        {
            // The third argument is a list of feature id strings rather than features.
            const string __id = "removeGeoJSONSourceFeatures.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;";
            var native_sourceId = JNIEnv.NewString(sourceId);
            var native_dataId = JNIEnv.NewString(dataId);
            // Converts the id list into a local reference to a Java list of strings.
            var native_featureIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(featureIds);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_sourceId);
                __args[1] = new JniArgumentValue(native_dataId);
                __args[2] = new JniArgumentValue(native_featureIds);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_sourceId);
                JNIEnv.DeleteLocalRef(native_dataId);
                JNIEnv.DeleteLocalRef(native_featureIds);
                GC.KeepAlive(featureIds);
            }
        }

        /// <summary>
        /// Sets tile data for tile of tile-region in custom geometry source.
        ///
        /// Only use this method if you need to manually provide featureCollection for given tileId,
        /// typically you would want to use fetchTileData callback instead.
        /// </summary>
        [Register("setStyleCustomGeometrySourceTileData", "(Ljava/lang/String;Lcom/mapbox/maps/CanonicalTileID;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? SetStyleCustomGeometrySourceTileData(string sourceId, global::Com.Mapbox.Maps.CanonicalTileID tileId, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Feature> featureCollection)
        {
            // tileId is a peer object, so its handle is passed directly, while the source id and
            // features are converted.
            const string __id = "setStyleCustomGeometrySourceTileData.(Ljava/lang/String;Lcom/mapbox/maps/CanonicalTileID;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;";
            var native_sourceId = JNIEnv.NewString(sourceId);
            var native_featureCollection = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Feature>.ToLocalJniHandle(featureCollection);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_sourceId);
                // A null tileId becomes a null Java reference even though the parameter type is
                // not nullable.
                __args[1] = new JniArgumentValue(tileId == null ? IntPtr.Zero : ((Java.Lang.Object)tileId).Handle);
                __args[2] = new JniArgumentValue(native_featureCollection);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // No local reference was created for tileId here, so it is only kept alive.
                JNIEnv.DeleteLocalRef(native_sourceId);
                JNIEnv.DeleteLocalRef(native_featureCollection);
                GC.KeepAlive(tileId);
                GC.KeepAlive(featureCollection);
            }
        }

        /// <summary>
        /// Sets tile data for one or more tiles of tile-region in local raster source.
        ///
        /// Only use this method if you need to manually provide featureCollection for given tiles,
        /// typically you would want to use fetchTileData callback instead.
        /// </summary>
        [Register("setStyleCustomRasterSourceTileData", "(Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? SetStyleCustomRasterSourceTileData(string sourceId, global::System.Collections.Generic.IList<global::Com.Mapbox.Maps.CustomRasterSourceTileData> tiles)
        {
            // Two-argument call: the source id and a list of raster tile data entries.
            const string __id = "setStyleCustomRasterSourceTileData.(Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;";
            var native_sourceId = JNIEnv.NewString(sourceId);
            var native_tiles = global::Android.Runtime.JavaList<global::Com.Mapbox.Maps.CustomRasterSourceTileData>.ToLocalJniHandle(tiles);
            try
            {
                // The array size equals the parameter count in the signature, here two.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_sourceId);
                __args[1] = new JniArgumentValue(native_tiles);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_sourceId);
                JNIEnv.DeleteLocalRef(native_tiles);
                GC.KeepAlive(tiles);
            }
        }

        /// <summary>
        /// Sets the configuration properties of the given import.
        /// The given properties replace existing properties in the import configuration.
        /// </summary>
        [Register("setStyleImportConfigProperties", "(Ljava/lang/String;Ljava/util/HashMap;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? SetStyleImportConfigProperties(string importId, global::System.Collections.Generic.IDictionary<string, global::Com.Mapbox.Bindgen.Value> configs)
        {
            // Both arguments are converted: the import id to a Java string and the configs to a
            // local reference for a Java map.
            const string __id = "setStyleImportConfigProperties.(Ljava/lang/String;Ljava/util/HashMap;)Lcom/mapbox/bindgen/Expected;";
            var native_importId = JNIEnv.NewString(importId);
            var native_configs = global::Android.Runtime.JavaDictionary<string, Com.Mapbox.Bindgen.Value>.ToLocalJniHandle(configs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_importId);
                __args[1] = new JniArgumentValue(native_configs);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_importId);
                JNIEnv.DeleteLocalRef(native_configs);
                GC.KeepAlive(configs);
            }
        }

        /// <summary>
        /// Updates GeoJSON source.
        /// If feature with given id exists it will be updated,
        /// otherwise it will be inserted.
        /// </summary>
        [Register("updateGeoJSONSourceFeatures", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? UpdateGeoJSONSourceFeatures(string sourceId, string dataId, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Feature> features)
        {
            // Same argument layout and cleanup as AddGeoJSONSourceFeatures; only the Java method
            // differs.
            const string __id = "updateGeoJSONSourceFeatures.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mapbox/bindgen/Expected;";
            var native_sourceId = JNIEnv.NewString(sourceId);
            var native_dataId = JNIEnv.NewString(dataId);
            var native_features = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Feature>.ToLocalJniHandle(features);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_sourceId);
                __args[1] = new JniArgumentValue(native_dataId);
                __args[2] = new JniArgumentValue(native_features);
                // Whether each feature is inserted or updated is decided on the Java side; this
                // wrapper only forwards the list.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_sourceId);
                JNIEnv.DeleteLocalRef(native_dataId);
                JNIEnv.DeleteLocalRef(native_features);
                GC.KeepAlive(features);
            }
        }

        /// <summary>
        /// Updates style import to the style.
        /// </summary>
        [Register("updateStyleImportWithJSON", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? UpdateStyleImportWithJSON(string importId, string json, global::System.Collections.Generic.IDictionary<string, global::Com.Mapbox.Bindgen.Value>? config)
        {
            // Like UpdateStyleImportWithURI but with JSON text. There is no ImportPosition
            // argument, so the array holds three values.
            const string __id = "updateStyleImportWithJSON.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/mapbox/bindgen/Expected;";
            var native_importId = JNIEnv.NewString(importId);
            var native_json = JNIEnv.NewString(json);
            var native_config = global::Android.Runtime.JavaDictionary<string, Com.Mapbox.Bindgen.Value>.ToLocalJniHandle(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_importId);
                __args[1] = new JniArgumentValue(native_json);
                __args[2] = new JniArgumentValue(native_config);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_importId);
                JNIEnv.DeleteLocalRef(native_json);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Updates style import to the style.
        /// </summary>
        [Register("updateStyleImportWithURI", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/mapbox/bindgen/Expected;", "")]
        public unsafe global::Com.Mapbox.Bindgen.Expected? UpdateStyleImportWithURI(string importId, string uri, global::System.Collections.Generic.IDictionary<string, global::Com.Mapbox.Bindgen.Value>? config)
        {
            // Same layout as UpdateStyleImportWithJSON, with a URI as the second string.
            const string __id = "updateStyleImportWithURI.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)Lcom/mapbox/bindgen/Expected;";
            var native_importId = JNIEnv.NewString(importId);
            var native_uri = JNIEnv.NewString(uri);
            var native_config = global::Android.Runtime.JavaDictionary<string, Com.Mapbox.Bindgen.Value>.ToLocalJniHandle(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_importId);
                __args[1] = new JniArgumentValue(native_uri);
                __args[2] = new JniArgumentValue(native_config);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return GetObject<Com.Mapbox.Bindgen.Expected>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Cleanup mirrors the three conversions above, and config is kept alive because a
                // handle made from it was passed to Java.
                JNIEnv.DeleteLocalRef(native_importId);
                JNIEnv.DeleteLocalRef(native_uri);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(config);
            }
        }
    }
}

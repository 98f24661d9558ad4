/*
 * Exposes a Java polyline-annotation options object to C# by forwarding each member across JNI to
 * the matching Java method or field. Styling values can be read and written through the property
 * getters and setters, or chained through the With* methods, each of which returns the options
 * object that Java hands back. DoBuild, reached through Build, passes an id and an annotation
 * manager to Java's build and wraps the annotation it returns. All calls share the static _members
 * table, which resolves Java members from the "name.signature" strings held in each __id constant.
 * The nested Companion type wraps the Java companion object, which is read through CompanionField
 * and whose FromFeature produces options from a GeoJSON feature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated;

/// <summary>
/// DoNotGenerateAcw=true means no Java callable wrapper is emitted for this type. The attribute
/// only ties this C# class to the existing Java class at the given path, so each instance fronts a
/// Java object of that class.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions", DoNotGenerateAcw=true)]
public sealed class PolylineAnnotationOptions : global::Java.Lang.Object, global::Com.Mapbox.Maps.Plugins.Annotations.IAnnotationOptions {

	
	
	/// <summary>
	/// Each constant pairs a C# name with the Java static field named in its attribute, and holds a
	/// style property key string. Because these are const, the value is compiled into callers, so
	/// changing a string here does not reach assemblies already built against it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_BLUR")]
	
	
	public const string PropertyLineBlur = (string) "line-blur";
	
	
	/// <summary>
	/// The key for border colour. The matching property takes a string, while the With* overloads
	/// further down accept either a string or an int.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_BORDER_COLOR")]
	
	
	public const string PropertyLineBorderColor = (string) "line-border-color";
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_BORDER_WIDTH")]
	
	
	public const string PropertyLineBorderWidth = (string) "line-border-width";
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_COLOR")]
	
	
	public const string PropertyLineColor = (string) "line-color";
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_GAP_WIDTH")]
	
	
	public const string PropertyLineGapWidth = (string) "line-gap-width";
	
	
	/// <summary>
	/// The key for line join. The matching property and With* method take a LineJoin wrapper object
	/// rather than a plain string or number.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_JOIN")]
	
	
	public const string PropertyLineJoin = (string) "line-join";
	
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_OFFSET")]
	
	
	public const string PropertyLineOffset = (string) "line-offset";
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_OPACITY")]
	
	
	public const string PropertyLineOpacity = (string) "line-opacity";
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_PATTERN")]
	
	
	public const string PropertyLinePattern = (string) "line-pattern";
	
	
	/// <summary>
	/// The key for the sort key value. Like the other keys it is a plain string, so a mistyped key
	/// in calling code is not caught at compile time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_SORT_KEY")]
	
	
	public const string PropertyLineSortKey = (string) "line-sort-key";
	
	
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_WIDTH")]
	
	
	public const string PropertyLineWidth = (string) "line-width";
	
	
	/// <summary>
	/// The last of the twelve property-key constants declared in this class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("PROPERTY_LINE_Z_OFFSET")]
	
	
	public const string PropertyLineZOffset = (string) "line-z-offset";
	
	/// <summary>
	/// Forwards to DoBuild. This method declares its return type as Java.Lang.Object, while DoBuild
	/// declares the more specific PolylineAnnotation, so the object returned is the same either
	/// way.
	/// </summary>
	public global::Java.Lang.Object? Build (string? id, global::Com.Mapbox.Maps.Plugins.Annotations.IAnnotationManager? annotationManager)
	{
		return DoBuild (id, annotationManager);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='build' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.maps.plugin.annotation.AnnotationManager']]"
	[global::Android.Runtime.Register("build", "(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotation;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation? DoBuild (string? id, global::Com.Mapbox.Maps.Plugins.Annotations.IAnnotationManager? annotationManager)
	{
		// The id is the Java method name, a dot, then its JNI descriptor: two parameters, a String
		// and an AnnotationManager, returning a PolylineAnnotation. _members uses this string to
		// find the Java method.
		const string __id = "build.(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotation;";
		// The C# id is copied into a new Java string local reference. The finally block deletes it
		// after the call, whether build returns or throws.
		IntPtr native_id = JNIEnv.NewString (id);
		try {
			// There are two argument slots on the stack, one per parameter in the descriptor, so
			// no heap array is allocated for each call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_id);
			// A null manager is passed to Java as IntPtr.Zero, the JNI null. Otherwise the
			// wrapper's raw handle is sent, which is why the manager is kept alive in the finally
			// block.
			__args [1] = new JniArgumentValue ((annotationManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationManager).Handle);
			// Unlike the property and With* calls, build goes through the abstract-method path,
			// which dispatches virtually on the Java side instead of calling this class's own Java
			// body directly.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the wrapper lookup, which
			// takes ownership of it. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_id);
			// Keeps the manager's wrapper reachable until after the JNI call, so the handle read
			// above is not released by a collection while Java is still using it.
			global::System.GC.KeepAlive (annotationManager);
		}
	}
	
	/// <summary>
	/// Reads the Java static field Companion each time the getter runs. Nothing is cached on the C#
	/// side, so every read does a JNI field access and wraps the result.
	/// </summary>
	[global::Android.Runtime.Register ("Companion")]
	public static global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions.Companion? CompanionField {
		get {
			// A field id is the field name, a dot, then the field's type descriptor. The $ in the
			// descriptor marks Companion as a class nested inside the Java options class.
			const string __id = "Companion.Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions$Companion;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions.Companion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	
    /// <summary>
    /// Read-only in C#: the JSON payload has no setter here and is supplied through WithData
    /// instead.
    /// </summary>
    public unsafe global::GoogleGson.JsonElement? Data {
            [global::Android.Runtime.Register ("getData", "()Lcom/google/gson/JsonElement;", "")]
            get {
                const string __id = "getData.()Lcom/google/gson/JsonElement;";
                // The nonvirtual invocation calls this Java class's getData body directly,
                // bypassing Java virtual dispatch. Passing null for the arguments matches the
                // empty parameter list in the descriptor.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
	

    public unsafe bool Draggable {
            [global::Android.Runtime.Register ("getDraggable", "()Z", "")]
            get {
                // The descriptor ()Z means no arguments and a Java boolean result. The result
                // arrives as a C# bool, so there is no object to wrap and no reference to free.
                const string __id = "getDraggable.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }
	

    /// <summary>
    /// Read-only here. The geometry is set through WithGeometry, and the getter wraps the returned
    /// Java LineString as a C# peer, or returns null if Java returns null.
    /// </summary>
    public unsafe global::Com.Mapbox.Geojson.LineString? Geometry {
            [global::Android.Runtime.Register ("getGeometry", "()Lcom/mapbox/geojson/LineString;", "")]
            get {
                const string __id = "getGeometry.()Lcom/mapbox/geojson/LineString;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
	

    /// <summary>
    /// The type is Java.Lang.Double rather than double so a Java null can come back as a C# null
    /// and can be passed back to Java as null. The other Double properties below follow the same
    /// pattern.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineBlur {
            [global::Android.Runtime.Register ("getLineBlur", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineBlur.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The setter descriptor (Ljava/lang/Double;)V takes one boxed Double and returns void,
            // so the call gives back no reference that would need wrapping.
            [global::Android.Runtime.Register ("setLineBlur", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineBlur.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as IntPtr.Zero. A non-null value sends the handle of
                    // the boxed Java Double.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // The raw handle alone does not keep the managed wrapper alive, so KeepAlive
                    // holds the boxed Double until the JNI call has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// Exposed here as a string only, although WithLineBorderColor also has an int overload. The
    /// getter copies the Java string into a C# string.
    /// </summary>
    public unsafe string? LineBorderColor {
            [global::Android.Runtime.Register ("getLineBorderColor", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLineBorderColor.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // JNIEnv.GetString copies the Java characters into a managed string. Because of
                // TransferLocalRef, it also releases the returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineBorderColor", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setLineBorderColor.(Ljava/lang/String;)V";
                // Each set creates a fresh Java string local reference and deletes it in the
                // finally block. No KeepAlive is needed because the argument is this new
                // reference, not a handle borrowed from a managed peer.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
	

    /// <summary>
    /// Border width uses the same boxed-Double get/set pattern as LineBlur.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineBorderWidth {
            [global::Android.Runtime.Register ("getLineBorderWidth", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineBorderWidth.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineBorderWidth", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineBorderWidth.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// The string form of the line colour. The int form exists only as a WithLineColor overload,
    /// not as a property.
    /// </summary>
    public unsafe string? LineColor {
            [global::Android.Runtime.Register ("getLineColor", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLineColor.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineColor", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setLineColor.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
	

    /// <summary>
    /// Gap width follows the boxed-Double pattern, so null is accepted and forwarded as the JNI
    /// null.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineGapWidth {
            [global::Android.Runtime.Register ("getLineGapWidth", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineGapWidth.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineGapWidth", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineGapWidth.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// LineJoin is a Java object wrapper, not a C# enum, so null is a possible value in both
    /// directions and is passed to Java as IntPtr.Zero.
    /// </summary>
    public unsafe global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.LineJoin? LineJoin {
            [global::Android.Runtime.Register ("getLineJoin", "()Lcom/mapbox/maps/extension/style/layers/properties/generated/LineJoin;", "")]
            get {
                const string __id = "getLineJoin.()Lcom/mapbox/maps/extension/style/layers/properties/generated/LineJoin;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.LineJoin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineJoin", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/LineJoin;)V", "")]
            set {
                const string __id = "setLineJoin.(Lcom/mapbox/maps/extension/style/layers/properties/generated/LineJoin;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The join object's own handle is sent, so its wrapper is kept alive in the
                    // finally block below, just as the Double setters keep theirs.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// Line offset follows the same boxed-Double get/set pattern.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineOffset {
            [global::Android.Runtime.Register ("getLineOffset", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineOffset.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineOffset", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineOffset.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// The value is passed through unchanged. Nothing in this wrapper checks it against a range, so
    /// any limits on opacity are left to the Java side.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineOpacity {
            [global::Android.Runtime.Register ("getLineOpacity", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineOpacity.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineOpacity", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineOpacity.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// The pattern is a string property handled like LineColor: the set path makes a Java string
    /// and deletes it afterwards.
    /// </summary>
    public unsafe string? LinePattern {
            [global::Android.Runtime.Register ("getLinePattern", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getLinePattern.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLinePattern", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setLinePattern.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
	

    /// <summary>
    /// Sort key follows the boxed-Double pattern, and null is forwarded as the JNI null.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineSortKey {
            [global::Android.Runtime.Register ("getLineSortKey", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineSortKey.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineSortKey", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineSortKey.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// Line width follows the boxed-Double pattern.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineWidth {
            [global::Android.Runtime.Register ("getLineWidth", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineWidth.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineWidth", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineWidth.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// The last boxed-Double property. Its getter and setter map to getLineZOffset and
    /// setLineZOffset.
    /// </summary>
    public unsafe global::Java.Lang.Double? LineZOffset {
            [global::Android.Runtime.Register ("getLineZOffset", "()Ljava/lang/Double;", "")]
            get {
                const string __id = "getLineZOffset.()Ljava/lang/Double;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setLineZOffset", "(Ljava/lang/Double;)V", "")]
            set {
                const string __id = "setLineZOffset.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }
	

    /// <summary>
    /// Read-only list of GeoJSON points, set through WithPoints. The getter wraps the returned
    /// java.util.List as a C# IList of Point.
    /// </summary>
    public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>? Points {
            [global::Android.Runtime.Register ("getPoints", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPoints.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // FromJniHandle takes over the returned local reference because of
                // TransferLocalRef.
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
	
    
	/// <summary>
	/// _members is shared by every instance of this class. It binds the Java class path to this C#
	/// type and resolves each __id string to a Java method or field.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions", typeof (PolylineAnnotationOptions));
	
	/// <summary>
	/// Returning the shared table lets the Java.Lang.Object base find members declared by this
	/// class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	/// <summary>
	/// The new keyword hides the inherited class_ref, so code that asks this type for its Java
	/// class gets this class's reference.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and the C# type this binding stands
	/// for. The Java.Lang.Object base reads them when it dispatches calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	/// <summary>
	/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes over
	/// that reference, as TransferLocalRef does in the GetObject calls, or leaves it with the
	/// caller.
	/// </summary>
	internal PolylineAnnotationOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
		
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/constructor[@name='PolylineAnnotationOptions' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe PolylineAnnotationOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor runs first with a null handle. If a handle is already attached by
		// the time this body runs, no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;
		
		const string __id = "()V";
		// StartCreateInstance allocates the Java object for the runtime type. Because the class is
		// sealed, GetType always yields PolylineAnnotationOptions here.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The local reference from creation is handed to this wrapper before FinishCreateInstance
		// runs, so the Java constructor runs on an object this wrapper already holds.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java no-argument constructor, descriptor ()V, on the allocated object, which
		// completes creation.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withData' and count(parameter)=1 and parameter[1][@type='com.google.gson.JsonElement']]"
	[global::Android.Runtime.Register ("withData", "(Lcom/google/gson/JsonElement;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithData (global::GoogleGson.JsonElement? jsonElement)
	{
		// Sends the JSON element's handle, or the JNI null for a null argument, and wraps whatever
		// options object Java returns. Further chaining should use that returned reference.
		const string __id = "withData.(Lcom/google/gson/JsonElement;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jsonElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonElement).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (jsonElement);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withDraggable' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("withDraggable", "(Z)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithDraggable (bool draggable)
	{
		// The descriptor (Z) means one Java boolean. The bool is passed by value, so there is
		// nothing to free or keep alive and no try/finally is needed.
		const string __id = "withDraggable.(Z)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (draggable);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withGeometry' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.LineString']]"
	[global::Android.Runtime.Register ("withGeometry", "(Lcom/mapbox/geojson/LineString;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithGeometry (global::Com.Mapbox.Geojson.LineString? geometry)
	{
		// Uses the same handle-or-null pattern as WithData, and keeps the geometry alive until the
		// call returns.
		const string __id = "withGeometry.(Lcom/mapbox/geojson/LineString;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (geometry == null ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (geometry);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineBlur' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineBlur", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineBlur (double lineBlur)
	{
		// Worked example of the id format: the name withLineBlur, then (D) for one double
		// parameter, then the L...; return type, which is this options class. WithLineBlur(2.0)
		// sends 2.0 as a Java double and wraps the object returned.
		const string __id = "withLineBlur.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineBlur);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("withLineBorderColor", "(I)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineBorderColor (int lineBorderColor)
	{
		// This overload sends a Java int, descriptor (I), while the next one sends a Java string.
		// Both call Java methods named withLineBorderColor, told apart only by their descriptors.
		const string __id = "withLineBorderColor.(I)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineBorderColor);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineBorderColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withLineBorderColor", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineBorderColor (string? lineBorderColor)
	{
		// Unlike the int overload, the string overload must create a Java string local reference
		// and delete it in the finally block.
		const string __id = "withLineBorderColor.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		IntPtr native_lineBorderColor = JNIEnv.NewString (lineBorderColor);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_lineBorderColor);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_lineBorderColor);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineBorderWidth' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineBorderWidth", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineBorderWidth (double lineBorderWidth)
	{
		// Same by-value double pattern as WithLineBlur: no references are created, so there is no
		// cleanup.
		const string __id = "withLineBorderWidth.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineBorderWidth);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("withLineColor", "(I)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineColor (int lineColor)
	{
		// The int is passed unchanged as a Java int. How it is read as a colour is decided by the
		// Java method, not by this wrapper.
		const string __id = "withLineColor.(I)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineColor);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withLineColor", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineColor (string? lineColor)
	{
		// String colour overload: a Java string is created for the call and its local reference is
		// deleted afterwards.
		const string __id = "withLineColor.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		IntPtr native_lineColor = JNIEnv.NewString (lineColor);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_lineColor);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_lineColor);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineGapWidth' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineGapWidth", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineGapWidth (double lineGapWidth)
	{
		// Gap width is passed by value as a Java double.
		const string __id = "withLineGapWidth.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineGapWidth);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineJoin' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.extension.style.layers.properties.generated.LineJoin']]"
	[global::Android.Runtime.Register ("withLineJoin", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/LineJoin;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineJoin (global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.LineJoin? lineJoin)
	{
		// A null LineJoin is forwarded as the JNI null. The result of that depends on the Java
		// method.
		const string __id = "withLineJoin.(Lcom/mapbox/maps/extension/style/layers/properties/generated/LineJoin;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lineJoin == null ? IntPtr.Zero : ((global::Java.Lang.Object) lineJoin).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (lineJoin);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineOffset' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineOffset", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineOffset (double lineOffset)
	{
		// Offset is passed by value. Negative numbers are forwarded unchanged, since no check is
		// made here.
		const string __id = "withLineOffset.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineOffset);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineOpacity' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineOpacity", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineOpacity (double lineOpacity)
	{
		// Opacity is sent as a raw double. No range is checked here, so values outside any
		// expected range reach Java unchanged.
		const string __id = "withLineOpacity.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineOpacity);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLinePattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withLinePattern", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLinePattern (string? linePattern)
	{
		// The pattern string is converted to a Java string for the call and freed afterwards,
		// matching the LinePattern setter.
		const string __id = "withLinePattern.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		IntPtr native_linePattern = JNIEnv.NewString (linePattern);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_linePattern);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_linePattern);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineSortKey' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineSortKey", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineSortKey (double lineSortKey)
	{
		// The sort key is sent as a raw double. NaN and infinities pass through unchanged.
		const string __id = "withLineSortKey.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineSortKey);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineWidth' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineWidth", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineWidth (double lineWidth)
	{
		// Width is sent as a raw double, and any validation is left to Java.
		const string __id = "withLineWidth.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineWidth);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withLineZOffset' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withLineZOffset", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithLineZOffset (double lineZOffset)
	{
		// The last of the double-valued With* methods, using the same descriptor shape (D).
		const string __id = "withLineZOffset.(D)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (lineZOffset);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions']/method[@name='withPoints' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mapbox.geojson.Point&gt;']]"
	[global::Android.Runtime.Register ("withPoints", "(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? WithPoints (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>? points)
	{
		// The descriptor uses the raw java/util/List type, so the element type Point is enforced
		// only by the C# IList parameter.
		const string __id = "withPoints.(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
		// ToLocalJniHandle converts the C# list into a Java list local reference, which is then
		// passed as the single argument.
		IntPtr native_points = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle (points);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_points);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both cleanups are needed: the local list reference is deleted, and points is kept
			// alive so any Java object behind it is not released during the call.
			JNIEnv.DeleteLocalRef (native_points);
			global::System.GC.KeepAlive (points);
		}
	}
	
	/// <summary>
	/// Wraps the Java companion object nested in the options class. C# code reaches the instance
	/// through CompanionField and then calls FromFeature on it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		
		
		
		
		/// <summary>
		/// A separate member table for the $Companion Java class, so the ids below resolve against
		/// the companion and not the outer options class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions$Companion", typeof (global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions.Companion));
		
		
		
		/// <summary>
		/// Returns the companion's own table, so base-class lookups use the nested Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		
		
		/// <summary>
		/// Hides the inherited class_ref so this nested type reports the companion's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
 		
		/// <summary>
		/// The Java class and C# type reported here are the companion's, not the outer class's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		
		
		/// <summary>
		/// Used to wrap an existing companion reference, for example the one CompanionField obtains
		/// with TransferLocalRef.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions.Companion']/constructor[@name='PolylineAnnotationOptions.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the outer constructor, if a handle is already attached, no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker argument is sent as its handle, or as the JNI null when it is null.
				// It is not otherwise used here.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// The descriptor is written inline rather than in an __id constant. Start and
				// finish use the same string so that both resolve the same Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}
		
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PolylineAnnotationOptions.Companion']/method[@name='fromFeature' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature']]"
		[global::Android.Runtime.Register ("fromFeature", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;", "")]
		public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions? FromFeature (global::Com.Mapbox.Geojson.Feature? feature)
		{
			// The id names fromFeature, taking a GeoJSON Feature and returning a
			// PolylineAnnotationOptions.
			const string __id = "fromFeature.(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotationOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null feature is sent as the JNI null. If Java returns null, the wrapping step
				// below returns null too.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// This is an instance call on the companion object (this), not a static call, so a
				// Companion instance is needed first, for example from CompanionField.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the feature's wrapper alive until the Java method returns, because only
				// its raw handle was passed.
				global::System.GC.KeepAlive (feature);
			}
		}
		
	}
}

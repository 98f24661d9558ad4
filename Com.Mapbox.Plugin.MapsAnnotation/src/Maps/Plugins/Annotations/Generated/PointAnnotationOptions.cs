/*
 * Binds a Java point-annotation options object for .NET. No option value is stored on the managed
 * side: each option property and With* method forwards through JNI to the Java peer held by the
 * wrapper. Reads go through Java getters. Writes go either through property setters, which return
 * nothing, or through With* methods, which return the options object Java hands back so calls can
 * be chained. The static _members table resolves each Java member from a "name.signature" key and
 * is shared by all instances. DoBuild, also reachable through Build, turns finished options into a
 * PointAnnotation. CompanionField gives access to the nested Companion and its FromFeature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated;

[global::Android.Runtime.Register("com/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions", DoNotGenerateAcw=true)]
public sealed partial class PointAnnotationOptions : global::Java.Lang.Object, IAnnotationOptions {
	/// <summary>
	/// Java binary name of the bound class. It is used to build _members and must match the Java
	/// class exactly, or no method or field lookup can resolve.
	/// </summary>
	const string ClassName = "com/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions";
	/// <summary>
	/// One table shared by every instance. It resolves the Java class once and caches each method
	/// and field ID under a key such as "getIconSize.()Ljava/lang/Double;". That key is the Java
	/// name, a dot, and the JNI signature.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers (ClassName, typeof (PointAnnotationOptions));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returned to the Java.Lang.Object base, so the base's own JNI calls reuse the same cached
		// lookups instead of resolving the class again.
		get { return _members; }
	}

	/// <summary>
	/// Raw JNI handle of the Java class, taken from the shared table. It is internal and static, so
	/// callers can reach it without an instance.
	/// </summary>
	internal static new nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the base class this wrapper's Java class and managed
	/// type. Both read from _members, so they stay in step with ClassName.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type that was passed as typeof(PointAnnotationOptions) when _members was
	/// built.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Activation constructor used when a wrapper is needed for an existing Java object, such as a
	/// reference handed to GetObject. The transfer argument decides who owns the passed reference.
	/// </summary>
	internal PointAnnotationOptions (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java object with the no-argument constructor, signature "()V". The base call
	/// starts the wrapper with no handle, and the steps below attach one.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe PointAnnotationOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle can already be present when this wrapper is being built around an existing Java
		// object. In that case no second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		// Start creates the Java object for the "()V" constructor. The null argument array means
		// the constructor takes nothing.
		var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The wrapper takes ownership of the returned local reference here, before Finish. That
		// way the Java object is bound to this wrapper while construction completes, and the local
		// reference must not be deleted separately.
		SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction with the same signature key that Start used. It has to follow
		// SetHandle.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Reads the Java static field named Companion each time the getter runs. The result is wrapped
	/// as the nested Companion type, which is the route to FromFeature.
	/// </summary>
	[global::Android.Runtime.Register ("Companion")]
	public static global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions.Companion CompanionField {
		get {
			const string __id = "Companion.Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions$Companion;";
			// The field key is the name plus the field's JNI type, the nested class
			// PointAnnotationOptions$Companion.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// The local reference from the field read is handed to the wrapper. The ! marks the
			// result as non-null for nullable analysis only and adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions.Companion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Style property names run from PropertyIconAnchor down to PropertyTextTransform. Each
	/// Register attribute ties a constant to the Java field named in it. These are C# constants, so
	/// their values are copied into calling assemblies when those are built, and a changed value
	/// reaches a caller only after it is rebuilt.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_ANCHOR")]
	public const string PropertyIconAnchor = (string) "icon-anchor";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_COLOR")]
	public const string PropertyIconColor = (string) "icon-color";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_EMISSIVE_STRENGTH")]
	public const string PropertyIconEmissiveStrength = (string) "icon-emissive-strength";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_HALO_BLUR")]
	public const string PropertyIconHaloBlur = (string) "icon-halo-blur";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_HALO_COLOR")]
	public const string PropertyIconHaloColor = (string) "icon-halo-color";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_HALO_WIDTH")]
	public const string PropertyIconHaloWidth = (string) "icon-halo-width";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_IMAGE")]
	public const string PropertyIconImage = (string) "icon-image";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_IMAGE_CROSS_FADE")]
	public const string PropertyIconImageCrossFade = (string) "icon-image-cross-fade";

	/// <summary>
	/// Names the option that IconOffset exchanges as a java.util.List of Double rather than as a
	/// single value.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_OFFSET")]
	public const string PropertyIconOffset = (string) "icon-offset";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_OPACITY")]
	public const string PropertyIconOpacity = (string) "icon-opacity";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_ROTATE")]
	public const string PropertyIconRotate = (string) "icon-rotate";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_SIZE")]
	public const string PropertyIconSize = (string) "icon-size";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_TEXT_FIT")]
	public const string PropertyIconTextFit = (string) "icon-text-fit";

	/// <summary>
	/// Names the list-valued padding option that pairs with IconTextFitPadding and
	/// WithIconTextFitPadding.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_ICON_TEXT_FIT_PADDING")]
	public const string PropertyIconTextFitPadding = (string) "icon-text-fit-padding";

	/// <summary>
	/// This is the only constant outside the icon- and text- groups. It pairs with SymbolSortKey
	/// and WithSymbolSortKey.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_SYMBOL_SORT_KEY")]
	public const string PropertySymbolSortKey = (string) "symbol-sort-key";

	/// <summary>
	/// The text constants match the text properties below one to one. Each value is the property
	/// name in kebab case, for example TextLetterSpacing gives "text-letter-spacing".
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_ANCHOR")]
	public const string PropertyTextAnchor = (string) "text-anchor";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_COLOR")]
	public const string PropertyTextColor = (string) "text-color";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_EMISSIVE_STRENGTH")]
	public const string PropertyTextEmissiveStrength = (string) "text-emissive-strength";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_FIELD")]
	public const string PropertyTextField = (string) "text-field";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_HALO_BLUR")]
	public const string PropertyTextHaloBlur = (string) "text-halo-blur";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_HALO_COLOR")]
	public const string PropertyTextHaloColor = (string) "text-halo-color";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_HALO_WIDTH")]
	public const string PropertyTextHaloWidth = (string) "text-halo-width";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_JUSTIFY")]
	public const string PropertyTextJustify = (string) "text-justify";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_LETTER_SPACING")]
	public const string PropertyTextLetterSpacing = (string) "text-letter-spacing";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_LINE_HEIGHT")]
	public const string PropertyTextLineHeight = (string) "text-line-height";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_MAX_WIDTH")]
	public const string PropertyTextMaxWidth = (string) "text-max-width";

	/// <summary>
	/// Names the second list-valued text option, exchanged through TextOffset and WithTextOffset.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_OFFSET")]
	public const string PropertyTextOffset = (string) "text-offset";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_OPACITY")]
	public const string PropertyTextOpacity = (string) "text-opacity";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_RADIAL_OFFSET")]
	public const string PropertyTextRadialOffset = (string) "text-radial-offset";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_ROTATE")]
	public const string PropertyTextRotate = (string) "text-rotate";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_SIZE")]
	public const string PropertyTextSize = (string) "text-size";

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1720:Identifier contains type name", Justification = "Consistent with Android API")]
	[global::Android.Runtime.Register ("PROPERTY_TEXT_TRANSFORM")]
	public const string PropertyTextTransform = (string) "text-transform";

	/// <summary>
	/// Read-only view of the Gson JsonElement that Java getData returns. It can only be changed
	/// through WithData. A zero handle from Java becomes null.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::GoogleGson.JsonElement? Data {
		[global::Android.Runtime.Register ("getData", "()Lcom/google/gson/JsonElement;", "")]
		get {
			const string __id = "getData.()Lcom/google/gson/JsonElement;";
			// The call is non-virtual, so the getData defined on this Java class runs even if a
			// Java subclass overrides it. All getters and With* methods here call this way.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Read-only flag from Java getDraggable, with JNI type Z. The value comes back as a plain
	/// bool, so there is no null case and no reference to release. WithDraggable is the way to
	/// change it.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe bool Draggable {
		[global::Android.Runtime.Register ("getDraggable", "()Z", "")]
		get {
			const string __id = "getDraggable.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Geometry from Java getGeometry, wrapped as a GeoJSON Point. It has no setter, so use
	/// WithGeometry to change it. The Point property further down reads a different Java getter,
	/// getPoint, into the same type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Geojson.Point Geometry {
		[global::Android.Runtime.Register ("getGeometry", "()Lcom/mapbox/geojson/Point;", "")]
		get {
			const string __id = "getGeometry.()Lcom/mapbox/geojson/Point;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference and wraps it as a
			// Com.Mapbox.Geojson.Point.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Anchor option held as an IconAnchor Java object and passed to and from Java by reference.
	/// The declared type is not nullable, but a null assigned at run time still crosses as Java
	/// null through the check in the setter.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.IconAnchor IconAnchor {
		[global::Android.Runtime.Register ("getIconAnchor", "()Lcom/mapbox/maps/extension/style/layers/properties/generated/IconAnchor;", "")]
		get {
			const string __id = "getIconAnchor.()Lcom/mapbox/maps/extension/style/layers/properties/generated/IconAnchor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes ownership of the local reference from getIconAnchor and wraps it as
			// IconAnchor.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.IconAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// The setter sends the value's handle to setIconAnchor and keeps the value's wrapper
		// reachable for the whole call.
		[global::Android.Runtime.Register ("setIconAnchor", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconAnchor;)V", "")]
		set {
			const string __id = "setIconAnchor.(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconAnchor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null turns into IntPtr.Zero, which JNI passes as Java null. Any other value
				// passes its existing handle, and no new reference is created.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Without KeepAlive the wrapper could be collected and its Java reference released
				// while Java is still using the handle taken from it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Colour held as a Java String. The getter copies the returned jstring into a .NET string, and
	/// the setter copies the .NET string into a new Java string for the call. WithIconColor also
	/// accepts an int, but this property reads and writes only the string form.
	/// </summary>
	public unsafe string? IconColor {
		[global::Android.Runtime.Register ("getIconColor", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIconColor.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString copies the characters and releases the local reference. A zero handle
			// yields null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconColor", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setIconColor.(Ljava/lang/String;)V";
			// NewString makes a JNI local reference, or IntPtr.Zero for null. It is created before
			// the try, so if this line throws there is nothing yet to free.
			var __arg0 = global::Android.Runtime.JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is dropped in finally, even when the Java setter throws, so
				// repeated sets do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}

	/// <summary>
	/// Boxed java.lang.Double rather than double, so it can be null in both directions. A null set
	/// passes Java null, and a null read means Java returned null. WithIconEmissiveStrength takes a
	/// primitive double and cannot express null.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconEmissiveStrength {
		[global::Android.Runtime.Register ("getIconEmissiveStrength", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconEmissiveStrength.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A zero handle from getIconEmissiveStrength gives a null Java.Lang.Double.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconEmissiveStrength", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setIconEmissiveStrength.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A Double's own handle goes straight to Java, so no reference is created here.
				// That is why the finally block holds only KeepAlive, unlike the string setters,
				// which delete a local reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// IconHaloBlur follows the boxed-Double pattern: getIconHaloBlur and setIconHaloBlur both use
	/// Ljava/lang/Double;, and null maps to Java null both ways.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconHaloBlur {
		[global::Android.Runtime.Register ("getIconHaloBlur", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconHaloBlur.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconHaloBlur", "(Ljava/lang/Double;)V", "")]
		set {
			// The setter key carries the same Double type as the getter's return, so a value read
			// here can be set back unchanged.
			const string __id = "setIconHaloBlur.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// String-typed like IconColor. WithIconHaloColor offers int and string forms, while this
	/// property reads and writes only the string form.
	/// </summary>
	public unsafe string? IconHaloColor {
		[global::Android.Runtime.Register ("getIconHaloColor", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIconHaloColor.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconHaloColor", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setIconHaloColor.(Ljava/lang/String;)V";
			// The halo colour string is copied into a Java local reference, which the finally
			// block deletes once setIconHaloColor returns.
			var __arg0 = global::Android.Runtime.JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}

	/// <summary>
	/// Boxed Double width. Passing null is only possible through this setter, because
	/// WithIconHaloWidth takes a primitive double.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconHaloWidth {
		[global::Android.Runtime.Register ("getIconHaloWidth", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconHaloWidth.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Null when getIconHaloWidth returns null, otherwise a wrapper over the returned
			// Double.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconHaloWidth", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setIconHaloWidth.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Image name as a Java String. A Bitmap can only be supplied through the WithIconImage(Bitmap)
	/// overload. This getter returns whatever string getIconImage yields, or null for a zero
	/// handle.
	/// </summary>
	public unsafe string? IconImage {
		[global::Android.Runtime.Register ("getIconImage", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIconImage.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconImage", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setIconImage.(Ljava/lang/String;)V";
			// The name is copied into a Java string, or IntPtr.Zero for null, and freed after
			// setIconImage.
			var __arg0 = global::Android.Runtime.JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}

	/// <summary>
	/// Cross-fade value as a boxed Double, exchanged through getIconImageCrossFade and
	/// setIconImageCrossFade. No range check happens in this wrapper.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconImageCrossFade {
		[global::Android.Runtime.Register ("getIconImageCrossFade", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconImageCrossFade.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconImageCrossFade", "(Ljava/lang/Double;)V", "")]
		set {
			// Same setter shape as the other Double options: the handle goes in, with KeepAlive in
			// finally.
			const string __id = "setIconImageCrossFade.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// List of boxed Doubles carried across JNI as java.util.List. For example, assigning a
	/// two-item list holding new Java.Lang.Double(2.0) and new Java.Lang.Double(-1.0) makes
	/// ToLocalJniHandle produce a Java list handle holding those two values for setIconOffset. The
	/// number of items is not checked here.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double>? IconOffset {
		[global::Android.Runtime.Register ("getIconOffset", "()Ljava/util/List;", "")]
		get {
			const string __id = "getIconOffset.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned java.util.List as an IList. A zero handle gives
			// null.
			return global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconOffset", "(Ljava/util/List;)V", "")]
		set {
			const string __id = "setIconOffset.(Ljava/util/List;)V";
			// Produces a Java list local reference for the .NET list. A null list becomes
			// IntPtr.Zero.
			var __arg0 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Two cleanups are needed. DeleteLocalRef frees the reference from
				// ToLocalJniHandle, and KeepAlive keeps the source list reachable until the call
				// ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Opacity as a boxed Double through getIconOpacity and setIconOpacity. This wrapper checks no
	/// range, and any value, including null, is passed through.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconOpacity {
		[global::Android.Runtime.Register ("getIconOpacity", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconOpacity.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconOpacity", "(Ljava/lang/Double;)V", "")]
		set {
			// The key ends in ")V", so setIconOpacity returns nothing. The options cannot be
			// chained from here, unlike WithIconOpacity.
			const string __id = "setIconOpacity.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Rotation as a boxed Double. Like the other Double setters, it passes the Double's own handle
	/// rather than creating a new reference.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconRotate {
		[global::Android.Runtime.Register ("getIconRotate", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconRotate.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconRotate", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setIconRotate.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Size as a boxed Double. For example, IconSize = new Java.Lang.Double(1.5) sends that
	/// wrapper's handle to setIconSize, and reading IconSize afterwards wraps whatever getIconSize
	/// returns.
	/// </summary>
	public unsafe global::Java.Lang.Double? IconSize {
		[global::Android.Runtime.Register ("getIconSize", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getIconSize.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconSize", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setIconSize.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// IconTextFit is a Java object type like IconAnchor, exchanged by handle through
	/// getIconTextFit and setIconTextFit. IconTextFitPadding below holds the related list option.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.IconTextFit IconTextFit {
		[global::Android.Runtime.Register ("getIconTextFit", "()Lcom/mapbox/maps/extension/style/layers/properties/generated/IconTextFit;", "")]
		get {
			const string __id = "getIconTextFit.()Lcom/mapbox/maps/extension/style/layers/properties/generated/IconTextFit;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.IconTextFit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconTextFit", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconTextFit;)V", "")]
		set {
			// A null value is sent as Java null, and the value's wrapper is kept alive until
			// setIconTextFit returns.
			const string __id = "setIconTextFit.(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconTextFit;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Padding list, marshalled like IconOffset: ToLocalJniHandle on set and FromJniHandle on get.
	/// The number of elements is not checked here.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double>? IconTextFitPadding {
		[global::Android.Runtime.Register ("getIconTextFitPadding", "()Ljava/util/List;", "")]
		get {
			const string __id = "getIconTextFitPadding.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIconTextFitPadding", "(Ljava/util/List;)V", "")]
		set {
			const string __id = "setIconTextFitPadding.(Ljava/util/List;)V";
			// The Java list reference made here is owned by this setter and deleted in finally.
			var __arg0 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Read-only value from Java getPoint, which can be set through WithPoint. It shares its Point
	/// type with Geometry but calls a different Java getter.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Geojson.Point Point {
		[global::Android.Runtime.Register ("getPoint", "()Lcom/mapbox/geojson/Point;", "")]
		get {
			const string __id = "getPoint.()Lcom/mapbox/geojson/Point;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned local reference passes to the new Point wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Sort key as a boxed Double. WithSymbolSortKey is the primitive-double route and cannot send
	/// null.
	/// </summary>
	public unsafe global::Java.Lang.Double? SymbolSortKey {
		[global::Android.Runtime.Register ("getSymbolSortKey", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getSymbolSortKey.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setSymbolSortKey", "(Ljava/lang/Double;)V", "")]
		set {
			// The setter sends the Double handle to setSymbolSortKey. A null value becomes Java
			// null.
			const string __id = "setSymbolSortKey.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// TextAnchor mirrors IconAnchor for text. It is a Java object exchanged by handle, with null
	/// crossing as Java null.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextAnchor TextAnchor {
		[global::Android.Runtime.Register ("getTextAnchor", "()Lcom/mapbox/maps/extension/style/layers/properties/generated/TextAnchor;", "")]
		get {
			const string __id = "getTextAnchor.()Lcom/mapbox/maps/extension/style/layers/properties/generated/TextAnchor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextAnchor", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextAnchor;)V", "")]
		set {
			// Same handle-and-KeepAlive setter as IconAnchor, targeting setTextAnchor.
			const string __id = "setTextAnchor.(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextAnchor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Text colour as a Java String, using the same NewString and DeleteLocalRef pattern as
	/// IconColor. The int form exists only as WithTextColor(int).
	/// </summary>
	public unsafe string? TextColor {
		[global::Android.Runtime.Register ("getTextColor", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextColor.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextColor", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextColor.(Ljava/lang/String;)V";
			// The colour is copied into a Java string before the call. A null value gives
			// IntPtr.Zero and therefore Java null.
			var __arg0 = global::Android.Runtime.JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}

	/// <summary>
	/// Boxed Double for text emissive strength, marshalled the same way as IconEmissiveStrength.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextEmissiveStrength {
		[global::Android.Runtime.Register ("getTextEmissiveStrength", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextEmissiveStrength.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextEmissiveStrength", "(Ljava/lang/Double;)V", "")]
		set {
			// Null is allowed here, unlike WithTextEmissiveStrength, which only takes a double.
			const string __id = "setTextEmissiveStrength.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Text field as a Java String. Setting null sends Java null, because NewString returns
	/// IntPtr.Zero for it.
	/// </summary>
	public unsafe string? TextField {
		[global::Android.Runtime.Register ("getTextField", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextField.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextField", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextField.(Ljava/lang/String;)V";
			// The Java copy of the field text lives only for the duration of setTextField and is
			// deleted in finally.
			var __arg0 = global::Android.Runtime.JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}

	/// <summary>
	/// Boxed Double halo blur for text, exchanged through getTextHaloBlur and setTextHaloBlur.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextHaloBlur {
		[global::Android.Runtime.Register ("getTextHaloBlur", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextHaloBlur.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextHaloBlur", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextHaloBlur.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// String halo colour for text. WithTextHaloColor adds the int overload.
	/// </summary>
	public unsafe string? TextHaloColor {
		[global::Android.Runtime.Register ("getTextHaloColor", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextHaloColor.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextHaloColor", "(Ljava/lang/String;)V", "")]
		set {
			// The string is copied to Java, used by setTextHaloColor, and then freed even if the
			// call throws.
			const string __id = "setTextHaloColor.(Ljava/lang/String;)V";
			var __arg0 = global::Android.Runtime.JNIEnv.NewString (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}

	/// <summary>
	/// Boxed Double halo width for text. The getter returns null when Java does.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextHaloWidth {
		[global::Android.Runtime.Register ("getTextHaloWidth", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextHaloWidth.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextHaloWidth", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextHaloWidth.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// TextJustify object exchanged by handle, using the same pattern as TextAnchor.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextJustify TextJustify {
		[global::Android.Runtime.Register ("getTextJustify", "()Lcom/mapbox/maps/extension/style/layers/properties/generated/TextJustify;", "")]
		get {
			const string __id = "getTextJustify.()Lcom/mapbox/maps/extension/style/layers/properties/generated/TextJustify;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextJustify> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextJustify", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextJustify;)V", "")]
		set {
			// The setter sends the TextJustify handle, or Java null, to setTextJustify.
			const string __id = "setTextJustify.(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextJustify;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Letter spacing as a boxed Double. Null can only be sent through this setter.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextLetterSpacing {
		[global::Android.Runtime.Register ("getTextLetterSpacing", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextLetterSpacing.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextLetterSpacing", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextLetterSpacing.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Line height as a boxed Double through getTextLineHeight and setTextLineHeight.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextLineHeight {
		[global::Android.Runtime.Register ("getTextLineHeight", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextLineHeight.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextLineHeight", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextLineHeight.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Maximum width as a boxed Double. No range check happens before the value reaches Java.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextMaxWidth {
		[global::Android.Runtime.Register ("getTextMaxWidth", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextMaxWidth.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextMaxWidth", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextMaxWidth.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Text offset list, using the same JavaList marshalling as IconOffset. The temporary Java list
	/// is deleted after setTextOffset returns.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double>? TextOffset {
		[global::Android.Runtime.Register ("getTextOffset", "()Ljava/util/List;", "")]
		get {
			const string __id = "getTextOffset.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextOffset", "(Ljava/util/List;)V", "")]
		set {
			const string __id = "setTextOffset.(Ljava/util/List;)V";
			// Builds the Java list reference from the .NET list. A null list is passed as Java
			// null.
			var __arg0 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (value);
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (__arg0);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Text opacity as a boxed Double, passed through unchanged in either direction.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextOpacity {
		[global::Android.Runtime.Register ("getTextOpacity", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextOpacity.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextOpacity", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextOpacity.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Radial offset as a single boxed Double, unlike TextOffset, which is a list.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextRadialOffset {
		[global::Android.Runtime.Register ("getTextRadialOffset", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextRadialOffset.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextRadialOffset", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextRadialOffset.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Text rotation as a boxed Double through getTextRotate and setTextRotate.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextRotate {
		[global::Android.Runtime.Register ("getTextRotate", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextRotate.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextRotate", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextRotate.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Text size as a boxed Double. For example, TextSize = new Java.Lang.Double(14.0) passes that
	/// wrapper's handle to setTextSize.
	/// </summary>
	public unsafe global::Java.Lang.Double? TextSize {
		[global::Android.Runtime.Register ("getTextSize", "()Ljava/lang/Double;", "")]
		get {
			const string __id = "getTextSize.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextSize", "(Ljava/lang/Double;)V", "")]
		set {
			const string __id = "setTextSize.(Ljava/lang/Double;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// TextTransform object exchanged by handle through getTextTransform and setTextTransform.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextTransform TextTransform {
		[global::Android.Runtime.Register ("getTextTransform", "()Lcom/mapbox/maps/extension/style/layers/properties/generated/TextTransform;", "")]
		get {
			const string __id = "getTextTransform.()Lcom/mapbox/maps/extension/style/layers/properties/generated/TextTransform;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextTransform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setTextTransform", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextTransform;)V", "")]
		set {
			// The last of the object-typed setters, with the same null-to-Java-null and KeepAlive
			// handling.
			const string __id = "setTextTransform.(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextTransform;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Returns DoBuild's PointAnnotation typed only as Java.Lang.Object. The id and the manager are
	/// passed through unchanged.
	/// </summary>
	public global::Java.Lang.Object Build (string? id, IAnnotationManager? annotationManager)
	{
		// Any exception from DoBuild, including a failed cast of the manager, propagates from
		// here.
		return DoBuild (id, annotationManager);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='build' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mapbox.maps.plugin.annotation.AnnotationManager']]"
	[global::Android.Runtime.Register ("build", "(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotation;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation DoBuild (string? id, IAnnotationManager? annotationManager)
	{
		// Calls Java build(String, AnnotationManager) and wraps the PointAnnotation it returns.
		const string __id = "build.(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotation;";
		// The id becomes a Java string local reference, or IntPtr.Zero for null. It is created
		// before the array and freed in finally.
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (id);
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (__arg0);
		// The manager is an interface, so it is cast to Java.Lang.Object to reach its handle. An
		// implementation that is not a Java.Lang.Object makes this cast throw InvalidCastException
		// before Java is called. Null passes as Java null.
		__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) annotationManager) is null ? IntPtr.Zero : ((global::Java.Lang.Object) annotationManager).Handle);
		try {
			// InvokeAbstractObjectMethod dispatches virtually, unlike the non-virtual calls used
			// by the getters and With* methods.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned local reference passes to a new PointAnnotation wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the id string and keeps the manager's wrapper alive until build has returned,
			// whether it succeeded or threw.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			global::System.GC.KeepAlive (annotationManager);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withData' and count(parameter)=1 and parameter[1][@type='com.google.gson.JsonElement']]"
	[global::Android.Runtime.Register ("withData", "(Lcom/google/gson/JsonElement;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithData (global::GoogleGson.JsonElement? jsonElement)
	{
		// Sets the data through Java withData and returns the options object Java hands back, so
		// calls can be chained. Data is the read side.
		const string __id = "withData.(Lcom/google/gson/JsonElement;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null element goes to Java as null.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) jsonElement) is null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonElement).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The returned reference is wrapped with TransferLocalRef. The result is null if Java
			// returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the JsonElement wrapper alive through the call.
			global::System.GC.KeepAlive (jsonElement);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withDraggable' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("withDraggable", "(Z)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithDraggable (bool draggable)
	{
		// The JNI type of the argument is Z, a primitive boolean. It needs no reference handling,
		// so this method has no try/finally.
		const string __id = "withDraggable.(Z)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		// The bool is copied into the argument slot by value.
		__args [0] = new JniArgumentValue (draggable);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withGeometry' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Point']]"
	[global::Android.Runtime.Register ("withGeometry", "(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithGeometry (global::Com.Mapbox.Geojson.Point? geometry)
	{
		// Sets the geometry from a GeoJSON Point through Java withGeometry. Geometry reads it back
		// through getGeometry.
		const string __id = "withGeometry.(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null Point becomes Java null, and otherwise its existing handle is passed.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) geometry) is null ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (geometry);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconAnchor' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.extension.style.layers.properties.generated.IconAnchor']]"
	[global::Android.Runtime.Register ("withIconAnchor", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconAnchor;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconAnchor (global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.IconAnchor? iconAnchor)
	{
		// Sets the anchor from an IconAnchor object and returns the options for chaining. The
		// IconAnchor setter calls setIconAnchor instead and returns nothing.
		const string __id = "withIconAnchor.(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconAnchor;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) iconAnchor) is null ? IntPtr.Zero : ((global::Java.Lang.Object) iconAnchor).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (iconAnchor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("withIconColor", "(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconColor (int iconColor)
	{
		// The int overload uses signature (I) and passes the 32-bit value unchanged. Overload
		// resolution picks this one for an int argument and the string one below for a string or
		// null.
		const string __id = "withIconColor.(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconColor);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withIconColor", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconColor (string? iconColor)
	{
		// The string overload copies the colour text to a Java string and frees it after the call.
		const string __id = "withIconColor.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (iconColor);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The Java string is deleted in finally, after the returned options have already been
			// wrapped.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconEmissiveStrength' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconEmissiveStrength", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconEmissiveStrength (double iconEmissiveStrength)
	{
		// The argument has JNI type D, a primitive double, so null cannot be passed here. Use the
		// IconEmissiveStrength setter to send a null value.
		const string __id = "withIconEmissiveStrength.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconEmissiveStrength);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconHaloBlur' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconHaloBlur", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconHaloBlur (double iconHaloBlur)
	{
		// Halo blur as a primitive double. The value is copied into the slot, and no cleanup
		// follows.
		const string __id = "withIconHaloBlur.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconHaloBlur);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconHaloColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("withIconHaloColor", "(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconHaloColor (int iconHaloColor)
	{
		// The int form of the halo colour, with signature (I).
		const string __id = "withIconHaloColor.(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconHaloColor);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconHaloColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withIconHaloColor", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconHaloColor (string? iconHaloColor)
	{
		// The string form of the halo colour. The string is copied to Java and freed in finally.
		const string __id = "withIconHaloColor.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (iconHaloColor);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconHaloWidth' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconHaloWidth", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconHaloWidth (double iconHaloWidth)
	{
		// Halo width as a primitive double, passed by value to withIconHaloWidth.
		const string __id = "withIconHaloWidth.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconHaloWidth);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[global::Android.Runtime.Register ("withIconImage", "(Landroid/graphics/Bitmap;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconImage (global::Android.Graphics.Bitmap? iconImageBitmap)
	{
		// The Bitmap overload passes the image by its Java handle and keeps it alive with
		// KeepAlive, and no string is made. The IconImage property cannot take a Bitmap.
		const string __id = "withIconImage.(Landroid/graphics/Bitmap;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) iconImageBitmap) is null ? IntPtr.Zero : ((global::Java.Lang.Object) iconImageBitmap).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (iconImageBitmap);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withIconImage", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconImage (string? iconImage)
	{
		// The name overload passes the string through NewString, like the IconImage setter, but
		// returns the options object.
		const string __id = "withIconImage.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (iconImage);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconImageCrossFade' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconImageCrossFade", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconImageCrossFade (double iconImageCrossFade)
	{
		// Cross-fade as a primitive double. Null can only be sent through the IconImageCrossFade
		// setter.
		const string __id = "withIconImageCrossFade.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconImageCrossFade);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconOffset' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Double&gt;']]"
	[global::Android.Runtime.Register ("withIconOffset", "(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconOffset (global::System.Collections.Generic.IList<global::Java.Lang.Double>? iconOffset)
	{
		// The offset list is converted with ToLocalJniHandle, then freed and kept alive in
		// finally, as in the IconOffset setter.
		const string __id = "withIconOffset.(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (iconOffset);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			global::System.GC.KeepAlive (iconOffset);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconOpacity' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconOpacity", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconOpacity (double iconOpacity)
	{
		// Opacity as a primitive double, copied into the argument slot with no range check.
		const string __id = "withIconOpacity.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconOpacity);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconRotate' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconRotate", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconRotate (double iconRotate)
	{
		// Rotation as a primitive double, passed by value to withIconRotate.
		const string __id = "withIconRotate.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconRotate);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconSize' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withIconSize", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconSize (double iconSize)
	{
		// Size as a primitive double. For example, WithIconSize(1.5) sends 1.5 as JNI D and wraps
		// the options object that comes back.
		const string __id = "withIconSize.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (iconSize);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconTextFit' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.extension.style.layers.properties.generated.IconTextFit']]"
	[global::Android.Runtime.Register ("withIconTextFit", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconTextFit;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconTextFit (global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.IconTextFit? iconTextFit)
	{
		// Text-fit from an IconTextFit object. Null crosses as Java null.
		const string __id = "withIconTextFit.(Lcom/mapbox/maps/extension/style/layers/properties/generated/IconTextFit;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) iconTextFit) is null ? IntPtr.Zero : ((global::Java.Lang.Object) iconTextFit).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (iconTextFit);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withIconTextFitPadding' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Double&gt;']]"
	[global::Android.Runtime.Register ("withIconTextFitPadding", "(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithIconTextFitPadding (global::System.Collections.Generic.IList<global::Java.Lang.Double>? iconTextFitPadding)
	{
		// The padding list is converted to a Java list for the call and released afterwards. The
		// source list is kept alive until then.
		const string __id = "withIconTextFitPadding.(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (iconTextFitPadding);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			global::System.GC.KeepAlive (iconTextFitPadding);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withPoint' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Point']]"
	[global::Android.Runtime.Register ("withPoint", "(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithPoint (global::Com.Mapbox.Geojson.Point? point)
	{
		// Sets the point through Java withPoint, and Point reads it back through getPoint.
		// WithGeometry takes the same type but calls withGeometry.
		const string __id = "withPoint.(Lcom/mapbox/geojson/Point;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) point) is null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (point);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withSymbolSortKey' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withSymbolSortKey", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithSymbolSortKey (double symbolSortKey)
	{
		// Sort key as a primitive double. Null needs the SymbolSortKey setter.
		const string __id = "withSymbolSortKey.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (symbolSortKey);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextAnchor' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.extension.style.layers.properties.generated.TextAnchor']]"
	[global::Android.Runtime.Register ("withTextAnchor", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextAnchor;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextAnchor (global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextAnchor? textAnchor)
	{
		// Sets the text anchor from a TextAnchor object and returns the options for chaining.
		const string __id = "withTextAnchor.(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextAnchor;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) textAnchor) is null ? IntPtr.Zero : ((global::Java.Lang.Object) textAnchor).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (textAnchor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("withTextColor", "(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextColor (int textColor)
	{
		// The int overload of the text colour, with signature (I). The TextColor property has no
		// int form.
		const string __id = "withTextColor.(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textColor);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withTextColor", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextColor (string? textColor)
	{
		// The string overload of the text colour. The Java copy is freed in finally.
		const string __id = "withTextColor.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (textColor);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextEmissiveStrength' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextEmissiveStrength", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextEmissiveStrength (double textEmissiveStrength)
	{
		// Text emissive strength as a primitive double.
		const string __id = "withTextEmissiveStrength.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textEmissiveStrength);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextField' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withTextField", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextField (string? textField)
	{
		// Field text copied to a Java string for withTextField and deleted afterwards. Null is
		// sent as Java null.
		const string __id = "withTextField.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (textField);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextHaloBlur' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextHaloBlur", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextHaloBlur (double textHaloBlur)
	{
		// Text halo blur as a primitive double.
		const string __id = "withTextHaloBlur.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textHaloBlur);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextHaloColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("withTextHaloColor", "(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextHaloColor (int textHaloColor)
	{
		// The int form of the text halo colour.
		const string __id = "withTextHaloColor.(I)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textHaloColor);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextHaloColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("withTextHaloColor", "(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextHaloColor (string? textHaloColor)
	{
		// The string form of the text halo colour, with the same NewString and DeleteLocalRef
		// pairing.
		const string __id = "withTextHaloColor.(Ljava/lang/String;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JNIEnv.NewString (textHaloColor);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextHaloWidth' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextHaloWidth", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextHaloWidth (double textHaloWidth)
	{
		// Text halo width as a primitive double.
		const string __id = "withTextHaloWidth.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textHaloWidth);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextJustify' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.extension.style.layers.properties.generated.TextJustify']]"
	[global::Android.Runtime.Register ("withTextJustify", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextJustify;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextJustify (global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextJustify? textJustify)
	{
		// Sets justification from a TextJustify object, passed by handle and kept alive during the
		// call.
		const string __id = "withTextJustify.(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextJustify;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) textJustify) is null ? IntPtr.Zero : ((global::Java.Lang.Object) textJustify).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (textJustify);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextLetterSpacing' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextLetterSpacing", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextLetterSpacing (double textLetterSpacing)
	{
		// Letter spacing as a primitive double.
		const string __id = "withTextLetterSpacing.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textLetterSpacing);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextLineHeight' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextLineHeight", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextLineHeight (double textLineHeight)
	{
		// Line height as a primitive double.
		const string __id = "withTextLineHeight.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textLineHeight);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextMaxWidth' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextMaxWidth", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextMaxWidth (double textMaxWidth)
	{
		// Maximum text width as a primitive double.
		const string __id = "withTextMaxWidth.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textMaxWidth);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextOffset' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Double&gt;']]"
	[global::Android.Runtime.Register ("withTextOffset", "(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextOffset (global::System.Collections.Generic.IList<global::Java.Lang.Double>? textOffset)
	{
		// The text offset list goes through ToLocalJniHandle. Its Java reference is deleted and
		// the source list kept alive in finally.
		const string __id = "withTextOffset.(Ljava/util/List;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __arg0 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (textOffset);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (__arg0);
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__arg0);
			global::System.GC.KeepAlive (textOffset);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextOpacity' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextOpacity", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextOpacity (double textOpacity)
	{
		// Text opacity as a primitive double.
		const string __id = "withTextOpacity.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textOpacity);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextRadialOffset' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextRadialOffset", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextRadialOffset (double textRadialOffset)
	{
		// Radial offset as one primitive double, not a list.
		const string __id = "withTextRadialOffset.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textRadialOffset);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextRotate' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextRotate", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextRotate (double textRotate)
	{
		// Text rotation as a primitive double.
		const string __id = "withTextRotate.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textRotate);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextSize' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register ("withTextSize", "(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextSize (double textSize)
	{
		// Text size as a primitive double. For example, WithTextSize(14.0) passes 14.0 as JNI D.
		const string __id = "withTextSize.(D)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textSize);
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/class[@name='PointAnnotationOptions']/method[@name='withTextTransform' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.extension.style.layers.properties.generated.TextTransform']]"
	[global::Android.Runtime.Register ("withTextTransform", "(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextTransform;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075", Justification = "Consistent with Android API")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Consistent with Android API")]
	public unsafe global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions? WithTextTransform (global::Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated.TextTransform? textTransform)
	{
		// Sets the text transform from a TextTransform object and returns the options for
		// chaining.
		const string __id = "withTextTransform.(Lcom/mapbox/maps/extension/style/layers/properties/generated/TextTransform;)Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotationOptions;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) textTransform) is null ? IntPtr.Zero : ((global::Java.Lang.Object) textTransform).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the TextTransform wrapper alive until withTextTransform returns.
			global::System.GC.KeepAlive (textTransform);
		}
	}

}

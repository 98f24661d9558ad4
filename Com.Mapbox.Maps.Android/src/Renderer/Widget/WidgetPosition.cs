/*
 * Gives managed code a Java position type that places a widget by horizontal and vertical
 * alignment plus X and Y offsets, along with its builder and two Java enums. Each class keeps its
 * own static peer-members table, which finds its Java class and caches method and field IDs by
 * name and signature. Constructors create the Java instance and attach this object to it. Getters
 * and builder setters call the Java method nonvirtually and wrap the reference it returns. A
 * position comes from a constructor or from Builder: chain setters, then call Build; ToBuilder
 * goes the other way.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Renderer.Widget {
	[global::Android.Runtime.Register ("com/mapbox/maps/renderer/widget/WidgetPosition", DoNotGenerateAcw=true)]
	public sealed partial class WidgetPosition : global::Java.Lang.Object {


		/// <summary>
		/// Resolves the Java class by its JNI name; each __id string below is a method or field
		/// name joined to its JNI signature and looked up through this table, so a wrong signature
		/// fails at call time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/widget/WidgetPosition", typeof (WidgetPosition));
		/// <summary>
		/// The raw JNI class handle for this exact class; declaring it new hides the base member,
		/// so code that names WidgetPosition gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all report this class and its managed
		/// type; the Java.Lang.Object base reads them to learn which Java class and managed type
		/// this peer stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, as GetObject does for positions returned from
		/// Java; the ownership flag tells this object whether it takes over the passed reference or
		/// leaves it to the caller.
		/// </summary>
		internal WidgetPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/constructor[@name='WidgetPosition' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.renderer.widget.WidgetPosition.Horizontal'] and parameter[2][@type='com.mapbox.maps.renderer.widget.WidgetPosition.Vertical']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;)V", "")]
		[System.Obsolete ("deprecated")]
		public unsafe WidgetPosition (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal? horizontal, global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical? vertical)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object was attached before this body ran and
			// must not be replaced by a new one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null alignment is sent as a JNI null reference; whether the Java constructor
				// accepts it is decided on the Java side.
				__args [0] = new JniArgumentValue ((horizontal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontal).Handle);
				__args [1] = new JniArgumentValue ((vertical == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vertical).Handle);
				// StartCreateInstance builds the Java object with the constructor that matches the
				// signature and returns a local reference. SetHandle then adopts it with
				// TransferLocalRef so it does not leak. FinishCreateInstance comes last because it
				// needs this object to have its handle already.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call returns, so the raw handles
				// copied into __args stay valid while Java reads them.
				global::System.GC.KeepAlive (horizontal);
				global::System.GC.KeepAlive (vertical);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/constructor[@name='WidgetPosition' and count(parameter)=5 and parameter[1][@type='com.mapbox.maps.renderer.widget.WidgetPosition.Horizontal'] and parameter[2][@type='com.mapbox.maps.renderer.widget.WidgetPosition.Vertical'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;FFLkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe WidgetPosition (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal? horizontalAlignment, global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical? verticalAlignment, float offsetX, float offsetY, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: if a Java object is already attached,
			// nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five slots follow the order of the JNI signature: two object handles, two
				// floats, then the marker handle; any other order would not match the signature
				// passed to StartCreateInstance.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((horizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalAlignment).Handle);
				__args [1] = new JniArgumentValue ((verticalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verticalAlignment).Handle);
				// The offsets are copied into the slots as JNI floats, so unlike the object
				// arguments they need no KeepAlive in the finally block.
				__args [2] = new JniArgumentValue (offsetX);
				__args [3] = new JniArgumentValue (offsetY);
				// The marker is only passed through; a null marker becomes a JNI null.
				__args [4] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;FFLkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;FFLkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (horizontalAlignment);
				global::System.GC.KeepAlive (verticalAlignment);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Each read calls getHorizontalAlignment through JNI, since nothing is cached on the
		/// managed side; two reads make two calls.
		/// </summary>
		public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal HorizontalAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='getHorizontalAlignment' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHorizontalAlignment", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;", "")]
			get {
				const string __id = "getHorizontalAlignment.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
				// Calls the method as declared on this Java class, with no virtual lookup, using
				// the method ID cached in _members.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference and releases it (TransferLocalRef),
				// reusing a managed peer if one is already registered for that Java object; a Java
				// null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe float OffsetX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='getOffsetX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOffsetX", "()F", "")]
			get {
				const string __id = "getOffsetX.()F";
				// A float comes back as a plain value, so unlike the object getters there is no
				// reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float OffsetY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='getOffsetY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOffsetY", "()F", "")]
			get {
				const string __id = "getOffsetY.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical VerticalAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='getVerticalAlignment' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVerticalAlignment", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;", "")]
			get {
				const string __id = "getVerticalAlignment.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='getHorizontal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHorizontal", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;", "")]
		[System.Obsolete ("deprecated")]
		public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal GetHorizontal ()
		{
			// Calls the Java getHorizontal method, which is a separate method from the
			// getHorizontalAlignment behind HorizontalAlignment, though both return the same Java
			// type.
			const string __id = "getHorizontal.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='getVertical' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVertical", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;", "")]
		[System.Obsolete ("deprecated")]
		public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical GetVertical ()
		{
			// Calls getVertical rather than getVerticalAlignment and wraps the result the same way
			// GetHorizontal does.
			const string __id = "getVertical.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition']/method[@name='toBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBuilder", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;", "")]
		public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder ToBuilder ()
		{
			// Asks Java for a Builder and wraps it; set fields on it and call Build to get a
			// position back from Java.
			const string __id = "toBuilder.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/mapbox/maps/renderer/widget/WidgetPosition$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {


			/// <summary>
			/// The nested Builder keeps its own peer-members table keyed by the $Builder JNI name,
			/// so its method IDs are found apart from those of WidgetPosition.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/widget/WidgetPosition$Builder", typeof (Builder));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one that ToBuilder or a setter returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/constructor[@name='WidgetPosition.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same guard as the position constructors: creation is skipped when a Java
				// object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor has no JNI arguments, so null is passed in place of
				// an argument pointer, and no finally block is needed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Builder getters read the Java builder's current state, so they show the values set
			/// by earlier setter calls on it.
			/// </summary>
			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal HorizontalAlignment {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='getHorizontalAlignment' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getHorizontalAlignment", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;", "")]
				get {
					const string __id = "getHorizontalAlignment.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe float OffsetX {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='getOffsetX' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOffsetX", "()F", "")]
				get {
					const string __id = "getOffsetX.()F";
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			public unsafe float OffsetY {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='getOffsetY' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOffsetY", "()F", "")]
				get {
					const string __id = "getOffsetY.()F";
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical VerticalAlignment {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='getVerticalAlignment' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getVerticalAlignment", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;", "")]
				get {
					const string __id = "getVerticalAlignment.()Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/mapbox/maps/renderer/widget/WidgetPosition;", "")]
			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition Build ()
			{
				// Returns the WidgetPosition that the Java builder creates; GetObject wraps it
				// through the internal handle constructor, not the public ones.
				const string __id = "build.()Lcom/mapbox/maps/renderer/widget/WidgetPosition;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='setHorizontalAlignment' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.renderer.widget.WidgetPosition.Horizontal']]"
			[global::Android.Runtime.Register ("setHorizontalAlignment", "(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;", "")]
			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder SetHorizontalAlignment (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal? horizontalAlignment)
			{
				const string __id = "setHorizontalAlignment.(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a JNI null to setHorizontalAlignment; the Java side
					// decides whether that is accepted.
					__args [0] = new JniArgumentValue ((horizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalAlignment).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The Java method's result is wrapped as a Builder, which lets calls chain,
					// for example new Builder().SetOffsetX(4f).SetOffsetY(8f).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the raw handle of horizontalAlignment went to Java, so the wrapper is
					// kept reachable until after the call.
					global::System.GC.KeepAlive (horizontalAlignment);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='setOffsetX' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setOffsetX", "(F)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;", "")]
			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder SetOffsetX (float offsetX)
			{
				const string __id = "setOffsetX.(F)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;";
				// Float setters need no try/finally because the value is copied into the slot and
				// there is no managed wrapper to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offsetX);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='setOffsetY' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setOffsetY", "(F)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;", "")]
			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder SetOffsetY (float offsetY)
			{
				const string __id = "setOffsetY.(F)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offsetY);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Builder']/method[@name='setVerticalAlignment' and count(parameter)=1 and parameter[1][@type='com.mapbox.maps.renderer.widget.WidgetPosition.Vertical']]"
			[global::Android.Runtime.Register ("setVerticalAlignment", "(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;", "")]
			public unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder SetVerticalAlignment (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical? verticalAlignment)
			{
				const string __id = "setVerticalAlignment.(Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The same null rule as SetHorizontalAlignment: a null alignment is sent as a
					// JNI null reference.
					__args [0] = new JniArgumentValue ((verticalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verticalAlignment).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (verticalAlignment);
				}
			}

		}

		[global::Android.Runtime.Register ("com/mapbox/maps/renderer/widget/WidgetPosition$Horizontal", DoNotGenerateAcw=true)]
		public sealed partial class Horizontal : global::Java.Lang.Enum {

			/// <summary>
			/// Center, Left and Right each read a static field of the Java enum through JNI on
			/// every access; GetObject maps the returned reference to a managed wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("CENTER")]
			public static global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal Center {
				get {
					const string __id = "CENTER.Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("LEFT")]
			public static global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal Left {
				get {
					const string __id = "LEFT.Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RIGHT")]
			public static global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal Right {
				get {
					const string __id = "RIGHT.Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own peer-members table; the static field and method IDs used by the
			/// properties and methods of Horizontal resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/widget/WidgetPosition$Horizontal", typeof (Horizontal));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Horizontal has no public constructor, so values come from the static properties,
			/// ValueOf or Values, and the runtime wraps them here.
			/// </summary>
			internal Horizontal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Horizontal']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;", "")]
			public static unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal ValueOf (string? value)
			{
				// The name becomes a Java string local reference that is passed to the enum's
				// valueOf; it is deleted in finally even when valueOf throws for a name that
				// matches no constant.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Horizontal']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;", "")]
			public static unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal[]? Values ()
			{
				// Calls the Java enum's values, which lists the constants in declaration order,
				// and converts that array to a managed array; TransferLocalRef releases the Java
				// array reference.
				const string __id = "values.()[Lcom/mapbox/maps/renderer/widget/WidgetPosition$Horizontal;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Horizontal));
			}

		}

		[global::Android.Runtime.Register ("com/mapbox/maps/renderer/widget/WidgetPosition$Vertical", DoNotGenerateAcw=true)]
		public sealed partial class Vertical : global::Java.Lang.Enum {

			/// <summary>
			/// Bottom, Center and Top work like the Horizontal constants; Vertical.Center is a
			/// separate Java field, looked up through a different class than Horizontal.Center.
			/// </summary>
			[global::Android.Runtime.Register ("BOTTOM")]
			public static global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical Bottom {
				get {
					const string __id = "BOTTOM.Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CENTER")]
			public static global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical Center {
				get {
					const string __id = "CENTER.Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TOP")]
			public static global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical Top {
				get {
					const string __id = "TOP.Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Keyed by the $Vertical JNI name, so the field and method IDs of Vertical are kept
			/// apart from those of Horizontal.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/widget/WidgetPosition$Vertical", typeof (Vertical));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// As with Horizontal, only the runtime builds Vertical wrappers, for references it
			/// gets back from Java.
			/// </summary>
			internal Vertical (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Vertical']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;", "")]
			public static unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical ValueOf (string? value)
			{
				// The same flow as Horizontal.ValueOf: the name goes to Java as a local reference
				// that is always deleted afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.renderer.widget']/class[@name='WidgetPosition.Vertical']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;", "")]
			public static unsafe global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical[]? Values ()
			{
				// Returns the Java constants as a managed array in the order that Java values
				// gives them.
				const string __id = "values.()[Lcom/mapbox/maps/renderer/widget/WidgetPosition$Vertical;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mapbox.Maps.Renderer.Widget.WidgetPosition.Vertical));
			}

		}
	}
}
#pragma warning restore 1591

/*
 * Exposes a Java logging interface to .NET through JNI. It has one method per level, and each
 * takes a tag, a message and an optional throwable. A Register attribute maps each method to its
 * Java name and signature. A nested peer class wraps the Java DefaultImpls class, and it reads its
 * JNI class handle and managed type from one static member table.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Mapbox.Base.Common.Logger {
	/// <java-name>com/mapbox/base/common/logger/Logger</java-name>
	[Register ("com/mapbox/base/common/logger/Logger", "", "Com.Mapbox.Base.Common.Logger.ILoggerInvoker")]
	public interface ILogger : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The Register strings give the Java name "d" and the JNI signature, which takes Tag,
		/// Message and Throwable and returns void. They also give the handler and invoker type used
		/// when Java calls a managed implementation.
		/// </summary>
		[Register ("d", "(Lcom/mapbox/base/common/logger/model/Tag;Lcom/mapbox/base/common/logger/model/Message;Ljava/lang/Throwable;)V", "GetD_Lcom_mapbox_base_common_logger_model_Tag_Lcom_mapbox_base_common_logger_model_Message_Ljava_lang_Throwable_Handler:Com.Mapbox.Base.Common.Logger.ILoggerInvoker, Com.Mapbox.Base.Common")]
		void D (global::Com.Mapbox.Base.Common.Logger.Model.Tag? tag, global::Com.Mapbox.Base.Common.Logger.Model.Message? msg, global::Java.Lang.Throwable? tr);

		[Register ("e", "(Lcom/mapbox/base/common/logger/model/Tag;Lcom/mapbox/base/common/logger/model/Message;Ljava/lang/Throwable;)V", "GetE_Lcom_mapbox_base_common_logger_model_Tag_Lcom_mapbox_base_common_logger_model_Message_Ljava_lang_Throwable_Handler:Com.Mapbox.Base.Common.Logger.ILoggerInvoker, Com.Mapbox.Base.Common")]
		void E (global::Com.Mapbox.Base.Common.Logger.Model.Tag? tag, global::Com.Mapbox.Base.Common.Logger.Model.Message? msg, global::Java.Lang.Throwable? tr);

		[Register ("i", "(Lcom/mapbox/base/common/logger/model/Tag;Lcom/mapbox/base/common/logger/model/Message;Ljava/lang/Throwable;)V", "GetI_Lcom_mapbox_base_common_logger_model_Tag_Lcom_mapbox_base_common_logger_model_Message_Ljava_lang_Throwable_Handler:Com.Mapbox.Base.Common.Logger.ILoggerInvoker, Com.Mapbox.Base.Common")]
		void I (global::Com.Mapbox.Base.Common.Logger.Model.Tag? tag, global::Com.Mapbox.Base.Common.Logger.Model.Message? msg, global::Java.Lang.Throwable? tr);

		[Register ("v", "(Lcom/mapbox/base/common/logger/model/Tag;Lcom/mapbox/base/common/logger/model/Message;Ljava/lang/Throwable;)V", "GetV_Lcom_mapbox_base_common_logger_model_Tag_Lcom_mapbox_base_common_logger_model_Message_Ljava_lang_Throwable_Handler:Com.Mapbox.Base.Common.Logger.ILoggerInvoker, Com.Mapbox.Base.Common")]
		void V (global::Com.Mapbox.Base.Common.Logger.Model.Tag? tag, global::Com.Mapbox.Base.Common.Logger.Model.Message? msg, global::Java.Lang.Throwable? tr);

		/// <summary>
		/// All five level methods share this signature and differ only in the Java name and
		/// handler. A new level therefore needs its own name, its full JNI signature and a matching
		/// handler.
		/// </summary>
		[Register ("w", "(Lcom/mapbox/base/common/logger/model/Tag;Lcom/mapbox/base/common/logger/model/Message;Ljava/lang/Throwable;)V", "GetW_Lcom_mapbox_base_common_logger_model_Tag_Lcom_mapbox_base_common_logger_model_Message_Ljava_lang_Throwable_Handler:Com.Mapbox.Base.Common.Logger.ILoggerInvoker, Com.Mapbox.Base.Common")]
		void W (global::Com.Mapbox.Base.Common.Logger.Model.Tag? tag, global::Com.Mapbox.Base.Common.Logger.Model.Message? msg, global::Java.Lang.Throwable? tr);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.base.common.logger']/interface[@name='Logger']/class[@name='DefaultImpls']"
		[global::Android.Runtime.Register ("com/mapbox/base/common/logger/Logger$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Returns the JNI class handle from the shared _members table, which is the same value
			/// ThresholdClass reports.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this binding stands for. This lets calls made through a subclass be
			/// told apart from calls on this exact type.
			/// </summary>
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
			/// The runtime calls this to wrap an existing Java object, and transfer says how the
			/// JNI reference passed in is to be owned.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Built once from the JNI class name. Every handle and type property above reads from
			/// it, so the name must match the Java class exactly.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mapbox/base/common/logger/Logger$DefaultImpls", typeof (DefaultImpls));
		}

	}
}

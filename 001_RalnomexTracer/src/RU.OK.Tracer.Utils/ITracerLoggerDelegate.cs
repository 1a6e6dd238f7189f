using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']"
	[Register ("ru/ok/tracer/utils/TracerLoggerDelegate", "", "RU.OK.Tracer.Utils.ITracerLoggerDelegateInvoker")]
	public interface ITracerLoggerDelegate : IJavaObject, IDisposable {
		int MinLogPriority {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']/method[@name='getMinLogPriority' and count(parameter)=0]"
			[Register ("getMinLogPriority", "()I", "GetGetMinLogPriorityHandler:RU.OK.Tracer.Utils.ITracerLoggerDelegateInvoker, Ralnomex.Tracer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']/method[@name='println' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("println", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "GetPrintln_ILjava_lang_String_Ljava_lang_Throwable_Handler:RU.OK.Tracer.Utils.ITracerLoggerDelegateInvoker, Ralnomex.Tracer")]
		void Println (int priority, string? msg, global::Java.Lang.Throwable? tr);

		// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']/interface[@name='DefaultImpls']"
		[Register("ru/ok/tracer/utils/TracerLoggerDelegate$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/utils/TracerLoggerDelegate$DefaultImpls", typeof (DefaultImpls));

			internal static IntPtr class_ref {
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

			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']/interface[@name='DefaultImpls']/method[@name='getMinLogPriority' and count(parameter)=1 and parameter[1][@type='ru.ok.tracer.utils.TracerLoggerDelegate']]"
			[global::Android.Runtime.Register ("getMinLogPriority", "(Lru/ok/tracer/utils/TracerLoggerDelegate;)I", "")]
			public static unsafe int GetMinLogPriority (global::RU.OK.Tracer.Utils.ITracerLoggerDelegate _this)
			{
				const string __id = "getMinLogPriority.(Lru/ok/tracer/utils/TracerLoggerDelegate;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (_this);
				}
			}

		}
	}
}

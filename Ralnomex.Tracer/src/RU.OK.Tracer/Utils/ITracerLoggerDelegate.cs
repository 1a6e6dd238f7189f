/*
 * Binds a Java logging interface with a minimum log priority and a println that takes a priority,
 * a message and an optional Throwable. ITracerLoggerDelegateInvoker forwards both members to a
 * Java implementation. The handler methods named in the Register attributes bind Java calls on a
 * managed implementation to n_GetMinLogPriority and n_Println_..., which call the managed members.
 * The nested DefaultImpls exposes a static Java getMinLogPriority that takes the logger as an
 * explicit argument, letting managed code run the Java-side body of that member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']"
	[Register ("ru/ok/tracer/utils/TracerLoggerDelegate", "", "RU.OK.Tracer.Utils.ITracerLoggerDelegateInvoker")]
	public interface ITracerLoggerDelegate : IJavaObject, IDisposable {
		/// <summary>
		/// A plain Java int; it crosses JNI by value, so no reference handling is needed for it.
		/// </summary>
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
			/// <summary>
			/// Lookup table for the nested Java class, whose name uses $ between the outer and
			/// inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/utils/TracerLoggerDelegate$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// JNI handle of DefaultImpls, taken from the table.
			/// </summary>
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

			/// <summary>
			/// Runtime wrapping constructor; the member used from managed code is static.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='TracerLoggerDelegate']/interface[@name='DefaultImpls']/method[@name='getMinLogPriority' and count(parameter)=1 and parameter[1][@type='ru.ok.tracer.utils.TracerLoggerDelegate']]"
			[global::Android.Runtime.Register ("getMinLogPriority", "(Lru/ok/tracer/utils/TracerLoggerDelegate;)I", "")]
			public static unsafe int GetMinLogPriority (global::RU.OK.Tracer.Utils.ITracerLoggerDelegate _this)
			{
				// Key is the method name plus a descriptor that takes the logger and returns I, a
				// Java int.
				const string __id = "getMinLogPriority.(Lru/ok/tracer/utils/TracerLoggerDelegate;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null logger is sent as a zero handle.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// The int result comes straight back from JNI with no wrapping.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps the logger wrapper alive until Java has returned the value.
					global::System.GC.KeepAlive (_this);
				}
			}

		}
	}

	/// <summary>
	/// No Java wrapper class is generated; this type stands in for Java TracerLoggerDelegate
	/// objects.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/utils/TracerLoggerDelegate", DoNotGenerateAcw=true)]
	internal class ITracerLoggerDelegateInvoker : global::Java.Lang.Object, ITracerLoggerDelegate {

		static IntPtr java_class_ref {
			get { return _members_ru_ok_tracer_utils_TracerLoggerDelegate.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ru_ok_tracer_utils_TracerLoggerDelegate; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_utils_TracerLoggerDelegate.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_utils_TracerLoggerDelegate.ManagedPeerType; }
		}

		/// <summary>
		/// Existing handle plus transfer, which decides whether this wrapper owns the reference.
		/// </summary>
		public ITracerLoggerDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Shared table for the Java interface; both members below resolve their Java methods
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_utils_TracerLoggerDelegate = new XAPeerMembers ("ru/ok/tracer/utils/TracerLoggerDelegate", typeof (ITracerLoggerDelegateInvoker));

		static Delegate? cb_getMinLogPriority_GetMinLogPriority_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetMinLogPriority once, then returns the stored one.
		/// </summary>
		static Delegate GetGetMinLogPriorityHandler ()
		{
			if (cb_getMinLogPriority_GetMinLogPriority_I == null)
				cb_getMinLogPriority_GetMinLogPriority_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinLogPriority);
			return cb_getMinLogPriority_GetMinLogPriority_I;
		}

		static int n_GetMinLogPriority (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this-handle stays owned by the Java caller.
			global::RU.OK.Tracer.Utils.ITracerLoggerDelegate __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Utils.ITracerLoggerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value is returned directly as a Java int.
			return __this.MinLogPriority;
		}
#pragma warning restore 0169

		public unsafe int MinLogPriority {
			get {
				const string __id = "getMinLogPriority.()I";
				// No arguments, so null stands for the argument array; Java dispatches to the
				// object's getMinLogPriority.
				return _members_ru_ok_tracer_utils_TracerLoggerDelegate.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_println_Println_ILjava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument println callback delegate on first request.
		/// </summary>
		static Delegate GetPrintln_ILjava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_println_Println_ILjava_lang_String_Ljava_lang_Throwable_ == null)
				cb_println_Println_ILjava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Println_ILjava_lang_String_Ljava_lang_Throwable_);
			return cb_println_Println_ILjava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_Println_ILjava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int priority, IntPtr native_msg, IntPtr native_tr)
		{
			global::RU.OK.Tracer.Utils.ITracerLoggerDelegate __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Utils.ITracerLoggerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// msg is copied into a .NET string; the Java reference is not released here.
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			// tr is wrapped without taking ownership; a zero handle gives a null Throwable.
			global::Java.Lang.Throwable? tr = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_tr, JniHandleOwnership.DoNotTransfer);
			// Arguments arrive in Java's order and are passed on unchanged; priority needs no
			// conversion.
			__this.Println (priority, msg, tr);
		}
#pragma warning restore 0169

		public unsafe void Println (int priority, string? msg, global::Java.Lang.Throwable? tr)
		{
			const string __id = "println.(ILjava/lang/String;Ljava/lang/Throwable;)V";
			// Only the message needs a new local reference; priority is a value and tr already has
			// a handle.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot order follows the descriptor: int, String, Throwable.
				__args [0] = new JniArgumentValue (priority);
				__args [1] = new JniArgumentValue (native_msg);
				// A null tr is passed as Java null.
				__args [2] = new JniArgumentValue ((tr == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) tr).Handle);
				_members_ru_ok_tracer_utils_TracerLoggerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the message's local reference even if println throws.
				JNIEnv.DeleteLocalRef (native_msg);
				// Keeps tr alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (tr);
			}
		}
	}
}

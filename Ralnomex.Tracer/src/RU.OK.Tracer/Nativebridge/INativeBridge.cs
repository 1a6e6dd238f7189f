/*
 * Binds a Java interface with two string operations: log a message, and set a key to a value.
 * INativeBridgeInvoker forwards both to a Java implementation, turning each .NET string into a
 * Java string for the length of the call. When Java calls log or setKey on a managed
 * implementation, delegates from the two handler methods named in the Register attributes run
 * n_Log_... or n_SetKey_..., which convert the Java strings back and call the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Nativebridge {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/interface[@name='NativeBridge']"
	[Register ("ru/ok/tracer/nativebridge/NativeBridge", "", "RU.OK.Tracer.Nativebridge.INativeBridgeInvoker")]
	public interface INativeBridge : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/interface[@name='NativeBridge']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:RU.OK.Tracer.Nativebridge.INativeBridgeInvoker, Ralnomex.Tracer")]
		void Log (string? msg);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/interface[@name='NativeBridge']/method[@name='setKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setKey", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetKey_Ljava_lang_String_Ljava_lang_String_Handler:RU.OK.Tracer.Nativebridge.INativeBridgeInvoker, Ralnomex.Tracer")]
		void SetKey (string? key, string? value);

	}

	/// <summary>
	/// No Java wrapper class is generated for this invoker; it wraps NativeBridge objects created
	/// on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/nativebridge/NativeBridge", DoNotGenerateAcw=true)]
	internal class INativeBridgeInvoker : global::Java.Lang.Object, INativeBridge {

		static IntPtr java_class_ref {
			get { return _members_ru_ok_tracer_nativebridge_NativeBridge.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ru_ok_tracer_nativebridge_NativeBridge; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_nativebridge_NativeBridge.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_nativebridge_NativeBridge.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing JNI handle; transfer states whether ownership of that reference passes
		/// to this wrapper.
		/// </summary>
		public INativeBridgeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Lookup table for the Java interface, used by Log and SetKey to find log and setKey by
		/// name and signature.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_nativebridge_NativeBridge = new XAPeerMembers ("ru/ok/tracer/nativebridge/NativeBridge", typeof (INativeBridgeInvoker));

		static Delegate? cb_log_Log_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Log_... in a delegate once and reuses it for every later request.
		/// </summary>
		static Delegate GetLog_Ljava_lang_String_Handler ()
		{
			if (cb_log_Log_Ljava_lang_String_ == null)
				cb_log_Log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
			return cb_log_Log_Ljava_lang_String_;
		}

		static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::RU.OK.Tracer.Nativebridge.INativeBridge __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Nativebridge.INativeBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; the Java caller keeps its reference.
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Log (msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java object's log; the local reference made for msg lasts only for this
		/// call.
		/// </summary>
		public unsafe void Log (string? msg)
		{
			const string __id = "log.(Ljava/lang/String;)V";
			// NewString makes a JNI local reference that this method owns and must delete.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members_ru_ok_tracer_nativebridge_NativeBridge.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		static Delegate? cb_setKey_SetKey_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the log handler, for the two-argument setKey callback.
		/// </summary>
		static Delegate GetSetKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setKey_SetKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setKey_SetKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_setKey_SetKey_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::RU.OK.Tracer.Nativebridge.INativeBridge __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Nativebridge.INativeBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Key and value are converted separately, in parameter order; neither Java reference
			// is released here.
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetKey (key, value);
		}
#pragma warning restore 0169

		public unsafe void SetKey (string? key, string? value)
		{
			const string __id = "setKey.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string gets its own local reference, placed into slots 0 and 1 in the order of
			// the Java signature.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members_ru_ok_tracer_nativebridge_NativeBridge.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both local references are released whatever the outcome of setKey.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}

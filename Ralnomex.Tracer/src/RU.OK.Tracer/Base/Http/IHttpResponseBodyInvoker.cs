/*
 * Wraps Java objects implementing HttpResponseBody so .NET code can read a response's content
 * type, read its body as a byte array and close it. Outgoing calls dispatch virtually on the Java
 * object through member tables. The Get...Handler methods give Java cached delegates to the n_
 * callbacks, which serve managed implementations. close goes through the java/io/Closeable member
 * table and the ICloseable interface rather than through the HttpResponseBody ones.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpResponseBody']"
	[Register ("ru/ok/tracer/base/http/HttpResponseBody", DoNotGenerateAcw=true)]
	internal class IHttpResponseBodyInvoker : global::Java.Lang.Object, global::RU.OK.Tracer.Base.Http.IHttpResponseBody {

		/// <summary>
		/// Member tables for the types the invoker covers. The HttpResponseBody table backs the
		/// class handle, the peer-type properties and the content getters, and the Closeable table
		/// backs Close.
		/// </summary>
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IHttpResponseBodyInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IHttpResponseBodyInvoker));
		static readonly JniPeerMembers _members_java_io_Closeable = new XAPeerMembers ("java/io/Closeable", typeof (IHttpResponseBodyInvoker));
		static readonly JniPeerMembers _members_ru_ok_tracer_base_http_HttpResponseBody = new XAPeerMembers ("ru/ok/tracer/base/http/HttpResponseBody", typeof (IHttpResponseBodyInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IHttpResponseBodyInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_ru_ok_tracer_base_http_HttpResponseBody.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_ru_ok_tracer_base_http_HttpResponseBody;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_ru_ok_tracer_base_http_HttpResponseBody.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_ru_ok_tracer_base_http_HttpResponseBody.ManagedPeerType;
			}
		}

		public IHttpResponseBodyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java's getContentType callback, created on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_getContentType_GetContentType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType_GetContentType_Ljava_lang_String_ is null)
				cb_getContentType_GetContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentType);
			return cb_getContentType_GetContentType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getContentType. It resolves the managed object without taking
		/// ownership of the caller's reference and returns a new Java string.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.Base.Http.IHttpResponseBody __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpResponseBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentType);
		}
#pragma warning restore 0169

		public unsafe string? ContentType {
			get {
				const string __id = "getContentType.()Ljava/lang/String;";
				var __rm = _members_ru_ok_tracer_base_http_HttpResponseBody.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBytes_GetBytes_arrayB;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes_GetBytes_arrayB is null)
				cb_getBytes_GetBytes_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytes);
			return cb_getBytes_GetBytes_arrayB;
		}

		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.Base.Http.IHttpResponseBody __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpResponseBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed byte array is copied into a new Java byte array, which is handed back to
			// the Java caller.
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		public unsafe byte[] GetBytes ()
		{
			const string __id = "getBytes.()[B";
			var __rm = _members_ru_ok_tracer_base_http_HttpResponseBody.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the Java byte[] into a new managed array and frees the local reference. The
			// cast holds because the element type requested is byte.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_close_Close_V;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close_Close_V is null)
				cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close_Close_V;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// After resolving the managed object, Close is called through the ICloseable cast,
			// matching the Closeable table used by the outgoing Close.
			global::RU.OK.Tracer.Base.Http.IHttpResponseBody __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpResponseBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Java.IO.ICloseable) __this).Close ();
		}
#pragma warning restore 0169

		public unsafe void Close ()
		{
			const string __id = "close.()V";
			// close.()V is looked up in the Closeable member table, not in the HttpResponseBody
			// table.
			_members_java_io_Closeable.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}

}

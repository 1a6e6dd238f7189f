/*
 * Lets .NET and Java call each other through a Java HTTP client interface that turns a request
 * into a response. IHttpClientInvoker wraps a Java implementation and forwards Execute over JNI.
 * In the other direction, the handler named in the Register attribute yields a delegate that runs
 * n_Execute_..., which finds the managed implementation and calls its Execute. Every Java member
 * lookup goes through one static peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpClient']"
	[Register ("ru/ok/tracer/base/http/HttpClient", "", "RU.OK.Tracer.Base.Http.IHttpClientInvoker")]
	public interface IHttpClient : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpClient']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='ru.ok.tracer.base.http.HttpRequest']]"
		[Register ("execute", "(Lru/ok/tracer/base/http/HttpRequest;)Lru/ok/tracer/base/http/HttpResponse;", "GetExecute_Lru_ok_tracer_base_http_HttpRequest_Handler:RU.OK.Tracer.Base.Http.IHttpClientInvoker, Ralnomex.Tracer")]
		global::RU.OK.Tracer.Base.Http.HttpResponse? Execute (global::RU.OK.Tracer.Base.Http.HttpRequest? request);
	}

	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type, since it
	/// is built around Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/base/http/HttpClient", DoNotGenerateAcw=true)]
	internal class IHttpClientInvoker : global::Java.Lang.Object, IHttpClient {

		static IntPtr java_class_ref {
			get { return _members_ru_ok_tracer_base_http_HttpClient.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ru_ok_tracer_base_http_HttpClient; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the Java.Lang.Object base which Java class and
		/// managed type this peer belongs to; both come from the shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_base_http_HttpClient.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_base_http_HttpClient.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI handle; transfer states whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public IHttpClientInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Describes the Java interface by its JNI name; Execute finds the Java method through it
		/// by name plus signature.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_base_http_HttpClient = new XAPeerMembers ("ru/ok/tracer/base/http/HttpClient", typeof (IHttpClientInvoker));

		static Delegate? cb_execute_Execute_Lru_ok_tracer_base_http_HttpRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the stored one afterwards, so
		/// Java's execute is bound to n_Execute_... with a single delegate.
		/// </summary>
		static Delegate GetExecute_Lru_ok_tracer_base_http_HttpRequest_Handler ()
		{
			if (cb_execute_Execute_Lru_ok_tracer_base_http_HttpRequest_ == null)
				cb_execute_Execute_Lru_ok_tracer_base_http_HttpRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Execute_Lru_ok_tracer_base_http_HttpRequest_);
			return cb_execute_Execute_Lru_ok_tracer_base_http_HttpRequest_;
		}

		static IntPtr n_Execute_Lru_ok_tracer_base_http_HttpRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			// DoNotTransfer leaves both handles with the Java caller; the ! only silences the
			// nullable warning and performs no check.
			global::RU.OK.Tracer.Base.Http.IHttpClient __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::RU.OK.Tracer.Base.Http.HttpRequest? request = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.HttpRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Java receives the response as a fresh local reference made from the managed result.
			return JNIEnv.ToLocalJniHandle (__this.Execute (request));
		}
#pragma warning restore 0169

		public unsafe global::RU.OK.Tracer.Base.Http.HttpResponse? Execute (global::RU.OK.Tracer.Base.Http.HttpRequest? request)
		{
			const string __id = "execute.(Lru/ok/tracer/base/http/HttpRequest;)Lru/ok/tracer/base/http/HttpResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is passed as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				var __rm = _members_ru_ok_tracer_base_http_HttpClient.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// releases it; a zero handle yields a null response.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.HttpResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request wrapper reachable until Java returns, so its handle cannot be
				// finalized mid-call.
				global::System.GC.KeepAlive (request);
			}
		}
	}
}

/*
 * Lets .NET and Java share HTTP request bodies in both directions. IHttpRequestBody declares a
 * content length, a content type and a method that writes the body to a stream. Its Register
 * attribute names IHttpRequestBodyInvoker, which the runtime uses to wrap Java objects
 * implementing the interface so C# calls reach Java. In the other direction, the Get...Handler
 * methods create cached delegates to the n_ callbacks, through which Java calls into managed
 * implementations. The nested Companion class wraps Java factory methods that build a body from
 * bytes, from a file, or from a string with a charset.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']"
	[Register ("ru/ok/tracer/base/http/HttpRequestBody", "", "RU.OK.Tracer.Base.Http.IHttpRequestBodyInvoker")]
	public partial interface IHttpRequestBody : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Static member table declared in the interface itself and keyed to the Java interface
		/// name. The third argument marks the Java type as an interface.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/http/HttpRequestBody", typeof (IHttpRequestBody), true);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/method[@name='getContentLength' and count(parameter)=0]"
		long ContentLength {
			// Each connector string names the invoker method that supplies the callback Java uses
			// when a managed class implements the member. WriteTo's Java OutputStream is likewise
			// surfaced as a .NET Stream and converted by the invoker in both directions.
			[Register ("getContentLength", "()J", "GetGetContentLengthHandler:RU.OK.Tracer.Base.Http.IHttpRequestBodyInvoker, Ralnomex.Tracer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/method[@name='getContentType' and count(parameter)=0]"
		string? ContentType {
			[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler:RU.OK.Tracer.Base.Http.IHttpRequestBodyInvoker, Ralnomex.Tracer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler:RU.OK.Tracer.Base.Http.IHttpRequestBodyInvoker, Ralnomex.Tracer")]
		void WriteTo (global::System.IO.Stream stream);

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/class[@name='Companion']"
		[Register ("ru/ok/tracer/base/http/HttpRequestBody$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the Java companion class. Its factory methods are instance methods,
			/// called on a Companion object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/http/HttpRequestBody$Companion", typeof (IHttpRequestBody.Companion));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Only wraps an existing Java reference, so a Companion instance must come from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/class[@name='Companion']/method[@name='fromBytes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
			[Register ("fromBytes", "(Ljava/lang/String;[B)Lru/ok/tracer/base/http/HttpRequestBody;", "")]
			public unsafe RU.OK.Tracer.Base.Http.IHttpRequestBody? FromBytes (string? contentType, byte[]? content)
			{
				const string __id = "fromBytes.(Ljava/lang/String;[B)Lru/ok/tracer/base/http/HttpRequestBody;";
				// contentType becomes a Java string and content a new Java byte array; each is a
				// local reference released in the finally block.
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				IntPtr native_content = JNIEnv.NewArray (content);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_contentType);
					__args [1] = new JniArgumentValue (native_content);
					// Non-virtual call on this Companion. The result is wrapped as
					// IHttpRequestBody and the wrapper takes ownership of the returned local
					// reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<RU.OK.Tracer.Base.Http.IHttpRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_contentType);
					// The Java array is copied back into content before it is deleted, so any
					// change Java made to the bytes during the call appears in the caller's array.
					// Both steps are skipped when content is null.
					if (content is not null) {
						JNIEnv.CopyArray (native_content, content);
						JNIEnv.DeleteLocalRef (native_content);
					}
					GC.KeepAlive (content);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/class[@name='Companion']/method[@name='fromFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File']]"
			[Register ("fromFile", "(Ljava/lang/String;Ljava/io/File;)Lru/ok/tracer/base/http/HttpRequestBody;", "")]
			public unsafe RU.OK.Tracer.Base.Http.IHttpRequestBody? FromFile (string? contentType, global::Java.IO.File? content)
			{
				const string __id = "fromFile.(Ljava/lang/String;Ljava/io/File;)Lru/ok/tracer/base/http/HttpRequestBody;";
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_contentType);
					// content is already a Java peer, so its existing reference is passed directly
					// and creates no new local reference. GC.KeepAlive below keeps that reference
					// valid until the call ends.
					__args [1] = new JniArgumentValue (content);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<RU.OK.Tracer.Base.Http.IHttpRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_contentType);
					GC.KeepAlive (content);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpRequestBody']/class[@name='Companion']/method[@name='fromString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.nio.charset.Charset']]"
			[Register ("fromString", "(Ljava/lang/String;Ljava/lang/String;Ljava/nio/charset/Charset;)Lru/ok/tracer/base/http/HttpRequestBody;", "")]
			public unsafe RU.OK.Tracer.Base.Http.IHttpRequestBody? FromString (string? contentType, string? content, global::Java.Nio.Charset.Charset? charset)
			{
				const string __id = "fromString.(Ljava/lang/String;Ljava/lang/String;Ljava/nio/charset/Charset;)Lru/ok/tracer/base/http/HttpRequestBody;";
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				// Both strings become local references. charset, like the File in FromFile, is
				// passed as its existing Java reference and kept alive until the call returns.
				IntPtr native_content = JNIEnv.NewString (content);
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_contentType);
					__args [1] = new JniArgumentValue (native_content);
					__args [2] = new JniArgumentValue (charset);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<RU.OK.Tracer.Base.Http.IHttpRequestBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_contentType);
					JNIEnv.DeleteLocalRef (native_content);
					GC.KeepAlive (charset);
				}
			}
		}
	}

	/// <summary>
	/// Managed wrapper the runtime uses when a Java object implementing HttpRequestBody is handed
	/// to .NET. Each interface member calls the matching Java method through the member table
	/// below.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/base/http/HttpRequestBody", DoNotGenerateAcw=true)]
	internal class IHttpRequestBodyInvoker : global::Java.Lang.Object, global::RU.OK.Tracer.Base.Http.IHttpRequestBody {

		/// <summary>
		/// Keyed to the Java interface name and shared by the class handle, the peer-type
		/// properties and all three invoking members.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_base_http_HttpRequestBody = new XAPeerMembers ("ru/ok/tracer/base/http/HttpRequestBody", typeof (IHttpRequestBodyInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_ru_ok_tracer_base_http_HttpRequestBody.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_ru_ok_tracer_base_http_HttpRequestBody;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members_ru_ok_tracer_base_http_HttpRequestBody.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_ru_ok_tracer_base_http_HttpRequestBody.ManagedPeerType;
			}
		}

		/// <summary>
		/// transfer decides whether the invoker takes over the Java reference it wraps.
		/// </summary>
		public IHttpRequestBodyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java's getContentLength callback. GetGetContentLengthHandler builds
		/// it on the first request and reuses it afterwards.
		/// </summary>
		static Delegate? cb_getContentLength_GetContentLength_J;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string on IHttpRequestBody.ContentLength rather
		/// than called directly from C#.
		/// </summary>
		static Delegate GetGetContentLengthHandler ()
		{
			if (cb_getContentLength_GetContentLength_J is null)
				cb_getContentLength_GetContentLength_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetContentLength);
			return cb_getContentLength_GetContentLength_J;
		}

		/// <summary>
		/// Runs when Java calls getContentLength on a managed implementation. It finds the managed
		/// object behind the Java handle without taking ownership, since the reference belongs to
		/// the Java caller, and returns its value as a JNI long.
		/// </summary>
		static long n_GetContentLength (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.Base.Http.IHttpRequestBody __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpRequestBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContentLength;
		}
#pragma warning restore 0169

		public unsafe long ContentLength {
			get {
				const string __id = "getContentLength.()J";
				// Abstract invocation dispatches virtually on the Java object, because the
				// interface method has no body of its own that could be called non-virtually.
				return _members_ru_ok_tracer_base_http_HttpRequestBody.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getContentType, created on first request and reused, like the one
		/// above.
		/// </summary>
		static Delegate? cb_getContentType_GetContentType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType_GetContentType_Ljava_lang_String_ is null)
				cb_getContentType_GetContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentType);
			return cb_getContentType_GetContentType_Ljava_lang_String_;
		}

		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.Base.Http.IHttpRequestBody __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpRequestBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is converted into a new Java string that is returned to the Java
			// caller.
			return JNIEnv.NewString (__this.ContentType);
		}
#pragma warning restore 0169

		public unsafe string? ContentType {
			get {
				const string __id = "getContentType.()Ljava/lang/String;";
				var __rm = _members_ru_ok_tracer_base_http_HttpRequestBody.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java string to a .NET string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for writeTo, so Java can call a managed WriteTo through
		/// n_WriteTo_Ljava_io_OutputStream_.
		/// </summary>
		static Delegate? cb_writeTo_WriteTo_Ljava_io_OutputStream__V;
#pragma warning disable 0169
		static Delegate GetWriteTo_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeTo_WriteTo_Ljava_io_OutputStream__V is null)
				cb_writeTo_WriteTo_Ljava_io_OutputStream__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteTo_Ljava_io_OutputStream_);
			return cb_writeTo_WriteTo_Ljava_io_OutputStream__V;
		}

		static void n_WriteTo_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
		{
			global::RU.OK.Tracer.Base.Http.IHttpRequestBody __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpRequestBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java OutputStream as a .NET Stream without taking ownership, so
			// whatever the managed WriteTo writes goes through to the Java stream.
			global::System.IO.Stream? stream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer) as global::System.IO.Stream;
			__this.WriteTo (stream);
		}
#pragma warning restore 0169

		public unsafe void WriteTo (global::System.IO.Stream stream)
		{
			const string __id = "writeTo.(Ljava/io/OutputStream;)V";
			// This is the reverse direction: the .NET stream is wrapped as a Java OutputStream
			// local reference. That reference is deleted after the call, and stream is kept alive
			// until the call ends.
			IntPtr native_stream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (stream);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stream);
				_members_ru_ok_tracer_base_http_HttpRequestBody.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_stream);
				GC.KeepAlive (stream);
			}
		}
	}

}

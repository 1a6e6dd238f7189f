/*
 * Exposes two static Java factory functions that build an HttpClient for an Android Context and a
 * traffic stats tag; the second also takes a library package name. The class also exposes the
 * NO_TRAFFIC_STATS_TAG constant as -1. Each factory passes its arguments as JNI values to a static
 * Java method and wraps the returned object as IHttpClient, taking ownership of the local
 * reference. Because the constant is a C# const, its value is compiled into callers rather than
 * read from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.base.http']/class[@name='TracerHttpClientKt']"
	[global::Android.Runtime.Register ("ru/ok/tracer/base/http/TracerHttpClientKt", DoNotGenerateAcw=true)]
	public sealed partial class TracerHttpClientKt : global::Java.Lang.Object {

		/// <summary>
		/// Static member table keyed to the JNI class name. Both factories call through its
		/// StaticMethods, so no instance is needed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/http/TracerHttpClientKt", typeof (TracerHttpClientKt));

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
		/// Only wraps an existing Java reference; the useful members of this class are static.
		/// </summary>
		internal TracerHttpClientKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/class[@name='TracerHttpClientKt']/method[@name='createTracerHttpClient' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("createTracerHttpClient", "(Landroid/content/Context;I)Lru/ok/tracer/base/http/HttpClient;", "")]
		public static unsafe RU.OK.Tracer.Base.Http.IHttpClient CreateTracerHttpClient (global::Android.Content.Context? context, int trafficStatsTag)
		{
			const string __id = "createTracerHttpClient.(Landroid/content/Context;I)Lru/ok/tracer/base/http/HttpClient;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// context is a Java peer and is passed as its existing reference. GC.KeepAlive
				// holds that reference valid until the static call returns.
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (trafficStatsTag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference. The null-forgiving
				// operator only silences the warning, and a null result is not checked here.
				return global::Java.Lang.Object.GetObject<RU.OK.Tracer.Base.Http.IHttpClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/class[@name='TracerHttpClientKt']/method[@name='createTracerLiteHttpClient' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("createTracerLiteHttpClient", "(Landroid/content/Context;Ljava/lang/String;I)Lru/ok/tracer/base/http/HttpClient;", "")]
		public static unsafe RU.OK.Tracer.Base.Http.IHttpClient CreateTracerLiteHttpClient (global::Android.Content.Context? context, string? libraryPackageName, int trafficStatsTag)
		{
			const string __id = "createTracerLiteHttpClient.(Landroid/content/Context;Ljava/lang/String;I)Lru/ok/tracer/base/http/HttpClient;";
			// The package name becomes a Java string local reference, which is deleted in the
			// finally block even if the Java call throws.
			IntPtr native_libraryPackageName = JNIEnv.NewString (libraryPackageName);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_libraryPackageName);
				__args [2] = new JniArgumentValue (trafficStatsTag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<RU.OK.Tracer.Base.Http.IHttpClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_libraryPackageName);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.base.http']/class[@name='TracerHttpClientKt']/field[@name='NO_TRAFFIC_STATS_TAG']"
		[Register ("NO_TRAFFIC_STATS_TAG")]
		public const int NoTrafficStatsTag = (int) -1;
	}
}

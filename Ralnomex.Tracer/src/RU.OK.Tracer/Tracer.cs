/*
 * Exposes the Java Tracer class to managed code. Static members act on the SDK as a whole:
 * disabling it, reading the last session state, and setting the user id, keys and custom
 * properties. Instance getters read state from the object held in the Java static field INSTANCE.
 * Every member resolves through the shared _members table, which binds this managed type to
 * ru/ok/tracer/Tracer and looks up Java members by a "name.signature" string. Arguments are turned
 * into JNI local references and freed in finally blocks. Results arrive as local references that
 * are handed to the wrappers with TransferLocalRef, so they are released there.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer
{
	/// <summary>
	/// <para>Provides APIs for the Tracer SDK. Use <c><see cref="P:RU.OK.Tracer.Tracer.Instance" /></c> to access the tracer instance for this app. Instance is a singleton and is safe to use from any thread. Instance is guaranteed to be non-null after <c> <see cref="T:Androidx.Core.Startup.Initializer{}" /> </c> finishes. </para>
	/// </summary>
	/// <remarks>
	/// <para>Provides APIs for the Tracer SDK. Use <c><see cref="P:RU.OK.Tracer.Tracer.Instance" /></c> to access the tracer instance for this app. Instance is a singleton and is safe to use from any thread. Instance is guaranteed to be non-null after <c> <see cref="T:Androidx.Core.Startup.Initializer{}" /> </c> finishes. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("ru/ok/tracer/Tracer", DoNotGenerateAcw=true)]
	public sealed unsafe partial class Tracer : global::Java.Lang.Object {
		/// <summary>
		/// <para>Instance is guaranteed to be non-null after <c><see cref="T:Androidx.Core.Startup.Initializer{}" /></c> finishes. You <b>not</b> should use <c>Tracer</c> API before <c><see cref="T:Androidx.Core.Startup.Initializer{}" /></c> finishes. </para>
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::RU.OK.Tracer.Tracer? Instance {
			get {
				// The Java static field is read on every access instead of being cached, so the
				// result follows the field's current value. When the field is null the handle is
				// zero and GetObject returns null, which is why the property is nullable. Callers
				// therefore have to wait for startup initialization before relying on it.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Tracer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lru/ok/tracer/Tracer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the JNI class handle for ru/ok/tracer/Tracer, taken from the shared member table
		/// rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so that base Java.Lang.Object operations resolve against
		/// ru/ok/tracer/Tracer and not against a base class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stands for. The runtime compares an instance's actual type against them
		/// when choosing between virtual and nonvirtual calls.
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
		/// The runtime uses this constructor to wrap an existing Java object. No public constructor
		/// is declared, so managed instances come from Java results such as Instance or
		/// TracerInitializer.Create.
		/// </summary>
		internal Tracer (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The table is created once per class and resolves JNI method IDs from keys such as
		/// "getAppToken.()Ljava/lang/String;". Any mismatch with the Java signature shows up as a
		/// lookup failure on the first call, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/Tracer", typeof (Tracer));

		public string? AppToken {
			[global::Android.Runtime.Register ("getAppToken", "()Ljava/lang/String;", "")]
			get {
				// The nonvirtual call invokes getAppToken exactly as the Java class declares it.
				// GetString converts the result and frees the local reference, and a null Java
				// string yields null.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAppToken.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::RU.OK.Tracer.TracerApplicationInfo ApplicationInfo {
			[global::Android.Runtime.Register ("getApplicationInfo", "()Lru/ok/tracer/TracerApplicationInfo;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getApplicationInfo.()Lru/ok/tracer/TracerApplicationInfo;", this, null);
				// The ! only silences the nullable warning and performs no check, so a null Java
				// result would still come back as null.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerApplicationInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public global::RU.OK.Tracer.Base.Drop.DropManager? DropManager {
			[global::Android.Runtime.Register ("getDropManager", "()Lru/ok/tracer/base/drop/DropManager;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDropManager.()Lru/ok/tracer/base/drop/DropManager;", this, null);
				// DropManager is declared nullable, so callers must handle a null return from the
				// Java getter.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Drop.DropManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::RU.OK.Tracer.Base.Http.IHttpClient HttpClient {
			[global::Android.Runtime.Register ("getHttpClient", "()Lru/ok/tracer/base/http/HttpClient;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHttpClient.()Lru/ok/tracer/base/http/HttpClient;", this, null);
				// The Java object is exposed through the IHttpClient interface binding rather than
				// a concrete class, so any Java implementation of the interface can be returned.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Base.Http.IHttpClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static bool IsDisabled {
			[global::Android.Runtime.Register ("isDisabled", "()Z", "")]
			get {
				// This is a static JNI call, so it needs no Tracer instance and does not read
				// Instance.
				return _members.StaticMethods.InvokeBooleanMethod ("isDisabled.()Z", null);
			}
		}

		public static global::RU.OK.Tracer.Session.SessionState? LastSessionState {
			[global::Android.Runtime.Register ("getLastSessionState", "()Lru/ok/tracer/session/SessionState;", "")]
			get {
				// LastSessionState is read statically as well; a null Java result becomes null
				// here.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getLastSessionState.()Lru/ok/tracer/session/SessionState;", null);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Session.SessionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::System.Collections.Generic.IDictionary<global::RU.OK.Tracer.TracerFeature, global::RU.OK.Tracer.ITracerConfiguration>? RuntimeConfigs {
			[global::Android.Runtime.Register ("getRuntimeConfigs", "()Ljava/util/Map;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRuntimeConfigs.()Ljava/util/Map;", this, null);
				// Wraps the returned Java Map as a dictionary keyed by TracerFeature objects. A
				// zero handle gives null.
				return global::Android.Runtime.JavaDictionary<global::RU.OK.Tracer.TracerFeature, global::RU.OK.Tracer.ITracerConfiguration>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::RU.OK.Tracer.Session.SessionStateStorage StateStorage {
			[global::Android.Runtime.Register ("getStateStorage", "()Lru/ok/tracer/session/SessionStateStorage;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStateStorage.()Lru/ok/tracer/session/SessionStateStorage;", this, null);
				// Uses the same nonvirtual object-getter pattern as the properties above, with the
				// ! carrying no runtime check.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Session.SessionStateStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public global::RU.OK.Tracer.Session.TagsStorage TagsStorage {
			[global::Android.Runtime.Register ("getTagsStorage", "()Lru/ok/tracer/session/TagsStorage;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTagsStorage.()Lru/ok/tracer/session/TagsStorage;", this, null);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Session.TagsStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Tracer']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "")]
		public static void Disable ()
		{
			// Static call with no arguments; it acts through the Java class and not through
			// Instance.
			_members.StaticMethods.InvokeVoidMethod ("disable.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Tracer']/method[@name='setCustomProperties' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("setCustomProperties", "(Ljava/util/Map;)V", "")]
		public unsafe static void SetCustomProperties (global::System.Collections.Generic.IDictionary<string, string>? map)
		{
			// Turns the managed dictionary into a local JNI reference to a Java Map, which must be
			// freed after the call.
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (map);
			try {
				// A single argument slot is allocated on the stack. It exists only for the
				// duration of this call, so nothing needs pinning or freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_map);
				_members.StaticMethods.InvokeVoidMethod ("setCustomProperties.(Ljava/util/Map;)V", __args);
			} finally {
				// The local reference is released even if the Java call throws. Local reference
				// slots are limited per JNI frame, so leaving them behind in repeated calls could
				// exhaust the table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_map);
				// Keeps the managed map reachable until the Java call has returned, so the object
				// behind native_map cannot be collected mid-call.
				global::System.GC.KeepAlive (map);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Tracer']/method[@name='setCustomProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCustomProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void SetCustomProperty (string? key, string? value)
		{
			// Each string becomes a new Java string local reference; both are deleted in the
			// finally block whether or not the call succeeds.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// The order of the arguments, key then value, must match the (String, String)
				// signature in the lookup key.
				_members.StaticMethods.InvokeVoidMethod ("setCustomProperty.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Tracer']/method[@name='setKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setKey", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void SetKey (string? key, string? value)
		{
			// This follows the same conversion and cleanup steps as SetCustomProperty but resolves
			// the Java method setKey.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod ("setKey.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Tracer']/method[@name='setKeys' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("setKeys", "(Ljava/util/Map;)V", "")]
		public unsafe static void SetKeys (global::System.Collections.Generic.IDictionary<string, string>? map)
		{
			// This mirrors SetCustomProperties, with the same reference release and KeepAlive, but
			// targets setKeys.
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_map);
				_members.StaticMethods.InvokeVoidMethod ("setKeys.(Ljava/util/Map;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_map);
				global::System.GC.KeepAlive (map);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='Tracer']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public unsafe static void SetUserId (string? userId)
		{
			// The user id becomes a Java string local reference, which is freed after setUserId
			// returns or throws.
			IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				_members.StaticMethods.InvokeVoidMethod ("setUserId.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
			}
		}

	}
}

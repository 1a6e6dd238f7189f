/*
 * Exposes three static methods of a Java class to C#, each taking an Android Context. Every
 * wrapper puts the context's JNI handle into a one-slot argument buffer and calls the Java method
 * by name and JNI signature through the shared _members table. It then converts the result and
 * keeps the context alive until the call is over. The class is sealed and is only built from an
 * existing Java reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Apptoken {
	/// <summary>
	///  <para>App token utilities.</para>
	/// </summary>
	/// <java-name>ru/ok/tracer/base/apptoken/AppTokenUtils</java-name>
	[global::Android.Runtime.Register ("ru/ok/tracer/base/apptoken/AppTokenUtils", DoNotGenerateAcw=true)]
	public sealed class AppTokenUtils : global::Java.Lang.Object {
	/// <summary>
	/// Bound to the Java class name given in the Register attribute; every method call and handle
	/// property below goes through it, so the two names must agree.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/apptoken/AppTokenUtils", typeof (AppTokenUtils));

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
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal AppTokenUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>App token.</para>
		/// </summary>
		/// <param name="context"></param>
		/// <returns>The app token as a <see cref="string" /></returns>
		[global::Android.Runtime.Register ("getAppToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppToken (global::Android.Content.Context? context) {
			try {
				// One stack slot per Java parameter; the buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The key is the method name, a dot, then the JNI signature.
				// (Landroid/content/Context;) is the Context parameter and Ljava/lang/String; is
				// the String result, so the key must match the Java declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAppToken.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// TransferLocalRef hands the returned local reference to the conversion, which
				// takes ownership of it while producing the managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context reachable until Java has returned, so its handle is
				// not released mid-call.
				GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// <para>Host app token.</para>
		/// </summary>
		/// <param name="context"></param>
		/// <returns>The host app token as a <see cref="string" /></returns>
		[global::Android.Runtime.Register ("getHostAppToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetHostAppToken (global::Android.Content.Context? context) {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHostAppToken.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Returns true, when tracer is build as disabled</para>
		/// </summary>
		/// <param name="context"></param>
		/// <returns>whether tracer is build as disabled</returns>
		[global::Android.Runtime.Register ("isTracerBuildDisabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTracerBuildDisabled (global::Android.Content.Context? context) {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The JNI boolean comes back as a plain value, so there is no reference to convert
				// or release.
				return _members.StaticMethods.InvokeBooleanMethod ("isTracerBuildDisabled.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}

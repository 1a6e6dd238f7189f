/*
 * Exposes three static Java methods that report build details for a Context: the build
 * environment, the build UUID and the host build UUID. Each wrapper marshals the context handle
 * into a single JNI argument and invokes the method through the shared _members binding, using its
 * name and signature. It then turns the returned Java string into a managed one. The context is
 * kept alive in a finally block, so it survives both normal returns and exceptions.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Builduuid {
	/// <summary>
	///  <para>Build UUID utilities.</para>
	/// </summary>
	/// <java-name>ru/ok/tracer/base/builduuid/BuildUuidUtils</java-name>
	[global::Android.Runtime.Register ("ru/ok/tracer/base/builduuid/BuildUuidUtils", DoNotGenerateAcw=true)]
	public sealed class BuildUuidUtils : global::Java.Lang.Object {
	/// <summary>
	/// Looks up the Java class named here for every call and property in this type; that name has
	/// to match the Register attribute above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/builduuid/BuildUuidUtils", typeof (BuildUuidUtils));

	/// <summary>
	/// Raw handle of the Java class, for code in this assembly that needs it directly.
	/// </summary>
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
		// Reports this binding's own Java class handle, taken from _members.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
		/// <summary>
		/// Built around a reference that already exists on the Java side; transfer decides who owns
		/// that reference afterward.
		/// </summary>
		internal BuildUuidUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Gets the build environment.</para>
		/// </summary>
		/// <param name="context"></param>
		/// <returns>The build environment as a <see cref="string" /></returns>
		/// <java-name>getBuildEnvironment</java-name>
		[global::Android.Runtime.Register ("getBuildEnvironment", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetBuildEnvironment (global::Android.Content.Context? context) {
			try {
				// Single argument slot, stack-allocated, so nothing needs freeing afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands for a null context on the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static call keyed by getBuildEnvironment plus its JNI signature; renaming the
				// Java method or changing its parameters makes this lookup fail.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBuildEnvironment.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// The result's local reference is consumed here, so __rm must not be used again
				// after the string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, keeping the context's wrapper alive until
				// then.
				GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// <para>Gets the build uuid.</para>
		/// </summary>
		/// <param name="context"></param>
		/// <returns>The build uuid as a <see cref="string" /></returns>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("getBuildUuid", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetBuildUuid (global::Android.Content.Context? context) {
			// Marked obsolete, so callers are warned at build time, yet the Java call is made the
			// same way as in the other two methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBuildUuid.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// <para>Gets the host build uuid.</para>
		/// </summary>
		/// <param name="context"></param>
		/// <returns>The host build uuid as a <see cref="string" /></returns>
		[global::Android.Runtime.Register ("getHostBuildUuid", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetHostBuildUuid (global::Android.Content.Context? context) {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Targets getHostBuildUuid with the same Context-to-String signature as the other
				// two methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHostBuildUuid.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}

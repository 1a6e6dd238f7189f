/*
 * Presents a Java TracerApplicationInfo object as read-only managed properties. Each getter calls
 * the matching Java getter nonvirtually through the shared member table. String results are
 * converted with GetString, which also frees the local reference, and primitive results are
 * returned directly. No public constructor is declared; instances come from Java, for example
 * Tracer.ApplicationInfo.
 */
using System;
using Android.Runtime;
using global::Java.Interop;

namespace RU.OK.Tracer
{
	/// <summary>
	/// <para>Information about application. Used for errors reporting. </para>
	/// </summary>
	/// <remarks>
	/// <para>Information about application. Used for errors reporting. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("ru/ok/tracer/TracerApplicationInfo", DoNotGenerateAcw=true)]
	public sealed unsafe partial class TracerApplicationInfo : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle for ru/ok/tracer/TracerApplicationInfo from the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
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

		internal TracerApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method IDs for all getters below are resolved from this one table by "name.signature"
		/// keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/TracerApplicationInfo", typeof (TracerApplicationInfo));

		public string? BuildUuid {
			[global::Android.Runtime.Register ("getBuildUuid", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBuildUuid.()Ljava/lang/String;", this, null);
				// The ! here performs no check, so a null Java string still comes back as null,
				// matching the string? type.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public string? Environment {
			[global::Android.Runtime.Register ("getEnvironment", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEnvironment.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public long LongVersionCode {
			[global::Android.Runtime.Register ("getLongVersionCode", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getLongVersionCode.()J", this, null);
			}
		}

		public string? PackageName {
			[global::Android.Runtime.Register ("getPackageName", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPackageName.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public int VersionCode {
			[global::Android.Runtime.Register ("getVersionCode", "()I", "")]
			get {
				// The int value is returned directly, with no reference to free.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getVersionCode.()I", this, null);
			}
		}

		public string? VersionName {
			[global::Android.Runtime.Register ("getVersionName", "()Ljava/lang/String;", "")]
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVersionName.()Ljava/lang/String;", this, null);
				// VersionName is converted the same way as the other strings; the local reference
				// is freed by GetString.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}

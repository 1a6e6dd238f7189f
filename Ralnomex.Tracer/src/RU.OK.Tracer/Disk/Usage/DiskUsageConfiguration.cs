/*
 * Exposes a Java disk-usage tracer configuration, its Builder and its Companion to C# as managed
 * peers, and each member is forwarded through JNI to the Java object that the peer wraps. A caller
 * constructs a Builder, which allocates its Java counterpart, chains the setters and calls Build
 * to get a DiskUsageConfiguration. That configuration's getters read the values back from Java.
 * Each class keeps a static JniPeerMembers table bound to its Java class name, and every call in
 * the class goes through that table. Returned references are handed to their wrappers with
 * TransferLocalRef, so the wrapper owns each local reference and releases it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Disk.Usage;

[Register ("ru/ok/tracer/disk/usage/DiskUsageConfiguration", DoNotGenerateAcw = true)]
public sealed class DiskUsageConfiguration : Java.Lang.Object, ITracerConfiguration {

	/// <summary>
	/// Resolves the Java class by its JNI name once for this type. All method and property lookups
	/// below go through this table, so the name must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsageConfiguration", typeof (DiskUsageConfiguration));

	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers => _members;

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps a Java object that already exists instead of creating a new one. The transfer argument
	/// decides whether this peer takes ownership of the reference.
	/// </summary>
	internal DiskUsageConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	public unsafe bool Enabled {
		[Register ("getEnabled", "()Z", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnabled.()Z", this, null);
		}
	}

	public unsafe IList<string> ExcludedPaths {
		[Register ("getExcludedPaths", "()Ljava/util/List;", "")]
		get {
			var list = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExcludedPaths.()Ljava/util/List;", this, null);
			// TransferLocalRef hands the local reference from the call to the list wrapper, which
			// releases it. Deleting it again here would free it twice.
			return JavaList<string>.FromJniHandle (list.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe TracerFeature Feature {
		[Register ("getFeature", "()Lru/ok/tracer/TracerFeature;", "")]
		get {
			// This getter is dispatched virtually through InvokeAbstractObjectMethod, unlike the
			// nonvirtual getters around it. The Java runtime therefore picks the getFeature
			// implementation of the object's actual class.
			var feature = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFeature.()Lru/ok/tracer/TracerFeature;", this, null);
			return GetObject<TracerFeature> (feature.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe long InterestingSizeBytes {
		[Register ("getInterestingSizeBytes", "()J", "")]
		get {
			// The value comes back as a Java long (signature J), and no range is enforced on the
			// managed side.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getInterestingSizeBytes.()J", this, null);
		}
	}

	public unsafe long Probability {
		[Register ("getProbability", "()J", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getProbability.()J", this, null);
		}
	}

	[Register ("ru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder", DoNotGenerateAcw = true)]
	public sealed class Builder : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder", typeof (Builder));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// If a Java instance is already bound to this peer, construction stops here, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object and SetHandle binds it to this peer.
			// FinishCreateInstance then completes the ()V constructor, so the peer already holds
			// the handle when construction finishes.
			var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register ("build", "()Lru/ok/tracer/disk/usage/DiskUsageConfiguration;", "")]
		public unsafe DiskUsageConfiguration Build ()
		{
			// Asks the Java builder for the finished configuration and wraps the returned
			// reference as a DiskUsageConfiguration peer.
			var configuration = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lru/ok/tracer/disk/usage/DiskUsageConfiguration;", this, null);
			return GetObject<DiskUsageConfiguration> (configuration.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setEnabled", "(Z)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", "")]
		public unsafe Builder SetEnabled (bool enabled)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (enabled);
			var builder = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setEnabled.(Z)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", this, args);
			// The setter returns a builder reference, which is wrapped here so calls can be
			// chained, e.g. new Builder().SetEnabled(true).SetProbability(10).Build().
			return GetObject<Builder> (builder.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setExcludePath", "([Ljava/lang/String;)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", "")]
		public unsafe Builder SetExcludePath (params string[] paths)
		{
			// Copies the managed strings into a new Java String[] local reference. That reference
			// has to be released once the call returns.
			IntPtr nativePaths = JNIEnv.NewArray (paths);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativePaths);
				var builder = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setExcludePath.([Ljava/lang/String;)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", this, args);
				return GetObject<Builder> (builder.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs only when paths is non-null. Any changes the Java side made to the
				// array are copied back into paths, and then the local reference is deleted.
				// KeepAlive keeps paths reachable until this point.
				if (paths != null) {
					JNIEnv.CopyArray (nativePaths, paths);
					JNIEnv.DeleteLocalRef (nativePaths);
				}
				GC.KeepAlive (paths);
			}
		}

		[Register ("setInterestingSize", "(J)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", "")]
		public unsafe Builder SetInterestingSize (long sizeBytes)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (sizeBytes);
			var builder = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setInterestingSize.(J)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", this, args);
			return GetObject<Builder> (builder.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setProbability", "(J)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", "")]
		public unsafe Builder SetProbability (long probability)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (probability);
			var builder = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setProbability.(J)Lru/ok/tracer/disk/usage/DiskUsageConfiguration$Builder;", this, args);
			return GetObject<Builder> (builder.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("ru/ok/tracer/disk/usage/DiskUsageConfiguration$Companion", DoNotGenerateAcw = true)]
	public sealed class Companion : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsageConfiguration$Companion", typeof (Companion));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("private", "(Lkotlin/jvm/functions/Function1;)Lru/ok/tracer/disk/usage/DiskUsageConfiguration;", "")]
		public unsafe DiskUsageConfiguration Private (Kotlin.Jvm.Functions.IFunction1 block)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null block is sent as a Java null. A non-null block must be a
				// Java.Lang.Object, or this cast throws InvalidCastException before any JNI call
				// is made.
				args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((Java.Lang.Object) block).Handle);
				var configuration = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("private.(Lkotlin/jvm/functions/Function1;)Lru/ok/tracer/disk/usage/DiskUsageConfiguration;", this, args);
				return GetObject<DiskUsageConfiguration> (configuration.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps block from being collected while the Java method may still be using its
				// handle.
				GC.KeepAlive (block);
			}
		}
	}
}

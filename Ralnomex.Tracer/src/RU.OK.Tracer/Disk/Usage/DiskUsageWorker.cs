/*
 * Wraps a Java AndroidX WorkManager Worker that carries out disk-usage work, together with its
 * nested SpaceConsumer type, and forwards each member through JNI. The worker is built from a
 * Context and WorkerParameters, and DoWork runs the Java doWork and returns its
 * ListenableWorker.Result. A SpaceConsumer describes one entry with a size, a name and three
 * flags, and it holds a list of child SpaceConsumer entries, so linked entries form a tree.
 * SpaceConsumer also offers Kotlin-style componentN accessors and a copy method, which read its
 * fields in constructor order and build a new entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Disk.Usage;

[Register ("ru/ok/tracer/disk/usage/DiskUsageWorker", DoNotGenerateAcw = true)]
public sealed class DiskUsageWorker : AndroidX.Work.Worker {

	/// <summary>
	/// Mirrors the Java constant KEY_PROBABILITY. Because it is a C# const, its value is compiled
	/// into callers, so it must stay equal to the Java string.
	/// </summary>
	[Register ("KEY_PROBABILITY")]
	public const string KeyProbability = "probability";

	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsageWorker", typeof (DiskUsageWorker));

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

	internal DiskUsageWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Landroid/content/Context;Landroidx/work/WorkerParameters;)V", "")]
	public unsafe DiskUsageWorker (Android.Content.Context context, AndroidX.Work.WorkerParameters workerParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string signature = "(Landroid/content/Context;Landroidx/work/WorkerParameters;)V";
		// Returns early when a Java instance is already bound to this peer.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A null context or null parameters are sent as Java nulls. The finally block keeps
			// both arguments reachable until construction finishes.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			args [1] = new JniArgumentValue (workerParameters == null ? IntPtr.Zero : workerParameters.Handle);
			var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		} finally {
			GC.KeepAlive (context);
			GC.KeepAlive (workerParameters);
		}
	}

	[Register ("doWork", "()Landroidx/work/ListenableWorker$Result;", "")]
	public override unsafe AndroidX.Work.ListenableWorker.Result DoWork ()
	{
		// This is a synchronous virtual call to the Java doWork, so the work runs on whichever
		// thread calls DoWork. The wrapper takes ownership of the returned Result reference.
		var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("doWork.()Landroidx/work/ListenableWorker$Result;", this, null);
		return GetObject<AndroidX.Work.ListenableWorker.Result> (result.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("ru/ok/tracer/disk/usage/DiskUsageWorker$SpaceConsumer", DoNotGenerateAcw = true)]
	public sealed class SpaceConsumer : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsageWorker$SpaceConsumer", typeof (SpaceConsumer));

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

		internal SpaceConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(JLjava/lang/String;ZLjava/util/List;ZZ)V", "")]
		public unsafe SpaceConsumer (long size, string name, bool isDirectory, IList<SpaceConsumer> children, bool overflow, bool excluded) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(JLjava/lang/String;ZLjava/util/List;ZZ)V";
			if (Handle != IntPtr.Zero)
				return;

			// The name and children are converted to Java local references before the call. The
			// finally block deletes both after the constructor runs, whether or not it throws.
			IntPtr nativeName = JNIEnv.NewString (name);
			IntPtr nativeChildren = JavaList<SpaceConsumer>.ToLocalJniHandle (children);
			try {
				// The argument order must match the signature: size, name, isDirectory, children,
				// overflow, excluded. Swapping two booleans would still compile and run, but the
				// flags would be stored in the wrong fields.
				JniArgumentValue* args = stackalloc JniArgumentValue [6];
				args [0] = new JniArgumentValue (size);
				args [1] = new JniArgumentValue (nativeName);
				args [2] = new JniArgumentValue (isDirectory);
				args [3] = new JniArgumentValue (nativeChildren);
				args [4] = new JniArgumentValue (overflow);
				args [5] = new JniArgumentValue (excluded);
				var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
				JNIEnv.DeleteLocalRef (nativeChildren);
				GC.KeepAlive (children);
			}
		}

		public unsafe IList<SpaceConsumer> Children {
			[Register ("getChildren", "()Ljava/util/List;", "")]
			get {
				var list = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChildren.()Ljava/util/List;", this, null);
				// Each child comes back as a SpaceConsumer peer, so reading Children recursively
				// visits the whole subtree below this entry.
				return JavaList<SpaceConsumer>.FromJniHandle (list.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool Excluded {
			[Register ("getExcluded", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getExcluded.()Z", this, null);
			}
		}

		public unsafe bool IsDirectory {
			[Register ("isDirectory", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDirectory.()Z", this, null);
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				var value = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				// Converts the Java string into a managed string and releases the local reference.
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool Overflow {
			[Register ("getOverflow", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getOverflow.()Z", this, null);
			}
		}

		public unsafe long Size {
			[Register ("getSize", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSize.()J", this, null);
			}
		}

		/// <summary>
		/// By Kotlin's data-class convention, Component1 to Component6 return the same values as
		/// Size, Name, IsDirectory, Children, Overflow and Excluded, in constructor order.
		/// </summary>
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component1.()J", this, null);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			var value = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
		}

		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe IList<SpaceConsumer> Component4 ()
		{
			var list = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/util/List;", this, null);
			return JavaList<SpaceConsumer>.FromJniHandle (list.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
		}

		[Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
		}

		/// <summary>
		/// Builds a new SpaceConsumer through the Java copy method. No field has a default here, so
		/// to change only the size, pass the current values for the rest, e.g. Copy(2048, Name,
		/// IsDirectory, Children, Overflow, Excluded).
		/// </summary>
		[Register ("copy", "(JLjava/lang/String;ZLjava/util/List;ZZ)Lru/ok/tracer/disk/usage/DiskUsageWorker$SpaceConsumer;", "")]
		public unsafe SpaceConsumer Copy (long size, string name, bool isDirectory, IList<SpaceConsumer> children, bool overflow, bool excluded)
		{
			IntPtr nativeName = JNIEnv.NewString (name);
			IntPtr nativeChildren = JavaList<SpaceConsumer>.ToLocalJniHandle (children);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [6];
				args [0] = new JniArgumentValue (size);
				args [1] = new JniArgumentValue (nativeName);
				args [2] = new JniArgumentValue (isDirectory);
				args [3] = new JniArgumentValue (nativeChildren);
				args [4] = new JniArgumentValue (overflow);
				args [5] = new JniArgumentValue (excluded);
				var copy = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(JLjava/lang/String;ZLjava/util/List;ZZ)Lru/ok/tracer/disk/usage/DiskUsageWorker$SpaceConsumer;", this, args);
				return GetObject<SpaceConsumer> (copy.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the constructor: both local references are deleted after the
				// call, and children is kept reachable until then.
				JNIEnv.DeleteLocalRef (nativeName);
				JNIEnv.DeleteLocalRef (nativeChildren);
				GC.KeepAlive (children);
			}
		}
	}
}

/*
 * Wraps a Java startup initializer that builds a DiskUsage object from an Android Context and
 * reports which classes it depends on, forwarding each call through JNI. It meets the IInitializer
 * contract in two ways. The public Create returns the typed DiskUsage, and the explicit interface
 * member converts that same result to a plain Java.Lang.Object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Disk.Usage;

[Register ("ru/ok/tracer/disk/usage/DiskUsageInitializer", DoNotGenerateAcw = true)]
public sealed class DiskUsageInitializer : Java.Lang.Object, RU.OK.Tracer.Startup.IInitializer {

	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsageInitializer", typeof (DiskUsageInitializer));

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

	internal DiskUsageInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe DiskUsageInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string signature = "()V";
		// Skips allocation when this peer already holds a Java instance.
		if (Handle != IntPtr.Zero)
			return;

		var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
		SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (signature, this, null);
	}

	[Register ("create", "(Landroid/content/Context;)Lru/ok/tracer/disk/usage/DiskUsage;", "")]
	public unsafe DiskUsage Create (Android.Content.Context context)
	{
		try {
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null context is sent as a Java null. The KeepAlive in the finally block keeps
			// context reachable until the call returns.
			args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			var diskUsage = _members.InstanceMethods.InvokeAbstractObjectMethod ("create.(Landroid/content/Context;)Lru/ok/tracer/disk/usage/DiskUsage;", this, args);
			return GetObject<DiskUsage> (diskUsage.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (context);
		}
	}

	[Register ("dependencies", "()Ljava/util/List;", "")]
	public unsafe IList<Java.Lang.Class> Dependencies ()
	{
		// Virtual dispatch to dependencies(). The returned java.util.List of Class objects is
		// wrapped, and the wrapper takes ownership of its local reference.
		var list = _members.InstanceMethods.InvokeAbstractObjectMethod ("dependencies.()Ljava/util/List;", this, null);
		return JavaList<Java.Lang.Class>.FromJniHandle (list.Handle, JniHandleOwnership.TransferLocalRef);
	}

	Java.Lang.Object RU.OK.Tracer.Startup.IInitializer.Create (Android.Content.Context context)
	{
		// Reuses the typed Create, then JavaCast re-wraps the DiskUsage peer as a Java.Lang.Object
		// to match the interface's return type.
		return JavaObjectExtensions.JavaCast<Java.Lang.Object> ((IJavaObject) Create (context));
	}
}

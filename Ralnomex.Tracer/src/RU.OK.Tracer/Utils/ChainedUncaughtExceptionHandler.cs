/*
 * Wraps the Java class ru/ok/tracer/utils/ChainedUncaughtExceptionHandler, which implements Java's
 * Thread.UncaughtExceptionHandler, so .NET code can create one and pass it wherever Java expects
 * such a handler. The public constructor takes two optional handlers, before and after, and passes
 * their Java handles to the Java constructor. UncaughtException forwards a thread and a throwable
 * to the Java uncaughtException method on the same object. All class lookup and dispatch goes
 * through the static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace RU.OK.Tracer.Utils;

[global::Android.Runtime.RegisterAttribute("ru/ok/tracer/utils/ChainedUncaughtExceptionHandler", DoNotGenerateAcw=true)]
public sealed class ChainedUncaughtExceptionHandler : global::Java.Lang.Object, global::Java.Lang.Thread.IUncaughtExceptionHandler, IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// JNI handle of the Java class, read from the shared _members table.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Binds a managed wrapper to an existing Java handler object; no Java constructor runs on this
	/// path.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use 'ArgumentNullException' throw helper", Justification = "Deliberately not using as C# API already provides guard")]
	internal ChainedUncaughtExceptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='ChainedUncaughtExceptionHandler']/constructor[@name='ChainedUncaughtExceptionHandler' and count(parameter)=2 and parameter[1][@type='java.lang.Thread.UncaughtExceptionHandler'] and parameter[2][@type='java.lang.Thread.UncaughtExceptionHandler']]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Thread$UncaughtExceptionHandler;Ljava/lang/Thread$UncaughtExceptionHandler;)V", "")]
	public unsafe ChainedUncaughtExceptionHandler (global::Java.Lang.Thread.IUncaughtExceptionHandler? before, global::Java.Lang.Thread.IUncaughtExceptionHandler? after) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already bound means a Java object backs this wrapper, so the creation
		// below is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// The two argument slots live on the stack for this call only, so nothing has to be
			// freed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null handler is sent as IntPtr.Zero, which Java sees as null. A non-null handler
			// is cast to Java.Lang.Object so that its handle can be read, and an implementation
			// that is not one throws InvalidCastException here.
			__args [0] = new JniArgumentValue ((before == null) ? IntPtr.Zero : ((global::Java.Lang.Object) before).Handle);
			__args [1] = new JniArgumentValue ((after == null) ? IntPtr.Zero : ((global::Java.Lang.Object) after).Handle);
			JniObjectReference o;
			// The constructor signature names both parameter types, so it must match the one in
			// the RegisterAttribute above. The handle is bound between the start and finish steps.
			o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Thread$UncaughtExceptionHandler;Ljava/lang/Thread$UncaughtExceptionHandler;)V", this.GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Thread$UncaughtExceptionHandler;Ljava/lang/Thread$UncaughtExceptionHandler;)V", this, __args);
		} finally {
			// Keeps both handler wrappers reachable until the Java constructor has returned, so
			// the garbage collector cannot collect them while Java is still using their handles.
			GC.KeepAlive (before);
			GC.KeepAlive (after);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='ChainedUncaughtExceptionHandler']/method[@name='uncaughtException' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
	[global::Android.Runtime.RegisterAttribute ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
	public unsafe void UncaughtException (global::Java.Lang.Thread? t, global::Java.Lang.Throwable? e)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The thread and the throwable are converted as the constructor's handlers are: null
			// becomes IntPtr.Zero, otherwise the wrapper's handle is passed.
			__args [0] = new JniArgumentValue ((t == null) ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
			// Dispatches by name and JNI signature to the Java uncaughtException method of the
			// object this wrapper holds.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("uncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V", this, __args);
		} finally {
			// Holds t and e reachable for the length of the Java call.
			GC.KeepAlive (t);
			GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// One lookup table for this class, keyed by the Java class name and this type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/utils/ChainedUncaughtExceptionHandler", typeof (ChainedUncaughtExceptionHandler));
}

/*
 * Wraps the Java logger class ru/ok/tracer/utils/DefaultTracerLoggerDelegate and its nested Java
 * class DefaultTracerLoggerDelegate$Companion, both exposed as ITracerLoggerDelegate. The outer
 * class can be created with no arguments or with a minimum log priority. Its MinLogPriority getter
 * and Println method forward to the Java getMinLogPriority and println methods of the wrapped
 * object. Println turns the .NET message into a temporary Java string and passes it with the
 * priority and optional throwable, then deletes that string reference. Companion has no public
 * constructor and only wraps Java objects given to .NET; each class keeps its own static _members
 * table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace RU.OK.Tracer.Utils;

[global::Android.Runtime.RegisterAttribute("ru/ok/tracer/utils/DefaultTracerLoggerDelegate", DoNotGenerateAcw=true)]
public sealed class DefaultTracerLoggerDelegate : global::Java.Lang.Object, global::RU.OK.Tracer.Utils.ITracerLoggerDelegate, IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// JNI handle of the outer Java class as resolved by _members.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Binds this wrapper to an existing Java logger object without running a Java constructor.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use 'ArgumentNullException' throw helper", Justification = "Deliberately not using as C# API already provides guard")]
	internal DefaultTracerLoggerDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Hands the base class the outer class's _members table, not the one Companion keeps.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Class handle and managed type taken from the same _members entry, used by the base class.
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='DefaultTracerLoggerDelegate']/constructor[@name='DefaultTracerLoggerDelegate' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe DefaultTracerLoggerDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already bound to this wrapper.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Start the creation with the no-argument signature, bind the returned local reference,
		// then finish with the same signature; the handle must be set before the finish step.
		JniObjectReference o;
		o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='DefaultTracerLoggerDelegate']/constructor[@name='DefaultTracerLoggerDelegate' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(I)V", "")]
	public unsafe DefaultTracerLoggerDelegate (int minLogPriority) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the no-argument constructor: an already bound handle means no new Java
		// object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The single int argument goes to Java unchanged; no range check happens on the .NET side,
		// and the Java constructor decides what the value means.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (minLogPriority);
		JniObjectReference o;
		// The "(I)V" signature selects the Java constructor that takes one int, matching the
		// RegisterAttribute above.
		o = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
	}

	/// <summary>
	/// Reads the priority on each access through the Java getMinLogPriority method; nothing is
	/// cached on the .NET side.
	/// </summary>
	public unsafe int MinLogPriority {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='DefaultTracerLoggerDelegate']/method[@name='getMinLogPriority' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getMinLogPriority", "()I", "")]
		get {
			const string __id = "getMinLogPriority.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='DefaultTracerLoggerDelegate']/method[@name='println' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
	[global::Android.Runtime.RegisterAttribute ("println", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
	public unsafe void Println (int priority, string? msg, global::Java.Lang.Throwable? tr)
	{
		// The message is copied into a new Java string local reference before the call, because
		// Java cannot read a .NET string directly.
		IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
		try {
			// Argument slots in Java parameter order: priority as an int, the message string
			// reference, then the throwable handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (priority);
			__args [1] = new JniArgumentValue (native_msg);
			// A null throwable is passed as IntPtr.Zero, which Java receives as null.
			__args [2] = new JniArgumentValue ((tr == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) tr).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("println.(ILjava/lang/String;Ljava/lang/Throwable;)V", this, __args);
		} finally {
			// Runs even when the Java call throws. It frees the temporary string reference, so
			// repeated logging does not pile up local references, and it keeps tr reachable until
			// the call has ended.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			GC.KeepAlive (tr);
		}
	}

	/// <summary>
	/// Lookup table for the outer Java class; every constructor and call in the outer class goes
	/// through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/utils/DefaultTracerLoggerDelegate", typeof (DefaultTracerLoggerDelegate));

	/// <summary>
	/// Peer for the nested Java class DefaultTracerLoggerDelegate$Companion. It has the same two
	/// members as the outer class but keeps a separate _members table, so its calls resolve against
	/// the nested class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ru/ok/tracer/utils/DefaultTracerLoggerDelegate$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object, global::RU.OK.Tracer.Utils.ITracerLoggerDelegate, IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// JNI handle of the nested Java class, not of the outer one.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java object, so a Companion is never created
		/// from .NET.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use 'ArgumentNullException' throw helper", Justification = "Deliberately not using as C# API already provides guard")]
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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

		/// <summary>
		/// Calls getMinLogPriority on the nested Java object through Companion's own table.
		/// </summary>
		public unsafe int MinLogPriority {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='DefaultTracerLoggerDelegate$Companion']/method[@name='getMinLogPriority' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getMinLogPriority", "()I", "")]
			get {
				const string __id = "getMinLogPriority.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/class[@name='DefaultTracerLoggerDelegate$Companion']/method[@name='println' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("println", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe void Println (int priority, string? msg, global::Java.Lang.Throwable? tr)
		{
			// Same string conversion as the outer Println: a new local reference, released in the
			// finally block below.
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (priority);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue ((tr == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) tr).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("println.(ILjava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Releases the temporary message reference and keeps tr reachable, on both the
				// normal and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (tr);
			}
		}

		/// <summary>
		/// Companion's own lookup table, keyed by the nested class name with the $ separator, so it
		/// shadows the outer class's _members inside this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/utils/DefaultTracerLoggerDelegate$Companion", typeof (Companion));
	}
}

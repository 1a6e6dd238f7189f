/*
 * Wraps a Java DropManager object so .NET code can create one around a java.io.File and call its
 * drop and take methods over JNI. Each call puts its arguments in a stack-allocated
 * JniArgumentValue array and converts strings or collections to JNI local references. It then
 * invokes the Java method non-virtually through the shared _members table and deletes those local
 * references in a finally block. Drop has three overloads: a message with a reason, the same with
 * a count, or a batch of DropRecord objects. Take returns a collection of DropRecord wrappers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Drop {
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropManager']"
	[global::Android.Runtime.Register ("ru/ok/tracer/base/drop/DropManager", DoNotGenerateAcw=true)]
	public sealed partial class DropManager : global::Java.Lang.Object {

		/// <summary>
		/// Member table keyed by the JNI class name. Every property and method below resolves its
		/// Java method through it, so the string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/drop/DropManager", typeof (DropManager));

		/// <summary>
		/// Handle of the Java class. It hides the base member of the same name so binding code
		/// refers to this class.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal DropManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropManager']/constructor[@name='DropManager' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe DropManager (global::Java.IO.File? file) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this peer is being attached to an existing Java
			// object, and in that case no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (file);
				// Allocation, handle attachment and the Java constructor call must run in this
				// order, because FinishCreateInstance needs this object to hold the new handle.
				// TransferLocalRef hands the local reference over to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps the managed File wrapper reachable until the Java constructor returns, so
				// its Java reference stays valid during the call.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropManager']/method[@name='drop' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("drop", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Drop (string? e, string? reason)
		{
			const string __id = "drop.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings become JNI local references that must be deleted after the call, and
			// the finally block does so even if the Java method throws.
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_e);
				__args [1] = new JniArgumentValue (native_reason);
				// The non-virtual call runs DropManager's own drop, and because the class is
				// sealed no override can be bypassed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_e);
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropManager']/method[@name='drop' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("drop", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe void Drop (string? e, string? reason, int count)
		{
			const string __id = "drop.(Ljava/lang/String;Ljava/lang/String;I)V";
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_e);
				__args [1] = new JniArgumentValue (native_reason);
				// count travels as a plain JNI int, so unlike the two strings it needs no cleanup.
				__args [2] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_e);
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropManager']/method[@name='drop' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;ru.ok.tracer.base.drop.DropRecord&gt;']]"
		[Register ("drop", "(Ljava/util/Collection;)V", "")]
		public unsafe void Drop (global::System.Collections.Generic.ICollection<global::RU.OK.Tracer.Base.Drop.DropRecord>? records)
		{
			const string __id = "drop.(Ljava/util/Collection;)V";
			// Converts the managed collection into a Java collection local reference. That
			// reference is deleted in the finally block, and records is kept alive until the call
			// ends.
			IntPtr native_records = global::Android.Runtime.JavaCollection<global::RU.OK.Tracer.Base.Drop.DropRecord>.ToLocalJniHandle (records);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_records);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_records);
				GC.KeepAlive (records);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropManager']/method[@name='take' and count(parameter)=0]"
		[Register ("take", "()Ljava/util/Collection;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::RU.OK.Tracer.Base.Drop.DropRecord> Take ()
		{
			const string __id = "take.()Ljava/util/Collection;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned collection wrapper takes ownership of the Java local reference. The
			// null-forgiving operator only silences the compiler warning and performs no null
			// check.
			return global::Android.Runtime.JavaCollection<global::RU.OK.Tracer.Base.Drop.DropRecord>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

/*
 * Static entry points into the Java TracerCrashReport class: one that logs a message line, and
 * four report overloads that differ in which of severity, throwable and issue key they pass. Each
 * method builds a JNI argument array on the stack and converts managed values to Java references.
 * It then calls the Java static method through the shared _members table, which picks the overload
 * by the name-plus-descriptor string in __id. Strings become JNI local references that each method
 * deletes in a finally block, and Java objects passed in are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Crash.Report {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.crash.report']/class[@name='TracerCrashReport']"
	[global::Android.Runtime.Register ("ru/ok/tracer/crash/report/TracerCrashReport", DoNotGenerateAcw=true)]
	public sealed partial class TracerCrashReport : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/crash/report/TracerCrashReport", typeof (TracerCrashReport));

		internal static IntPtr class_ref {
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

		internal TracerCrashReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.crash.report']/class[@name='TracerCrashReport']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("log", "(Ljava/lang/String;)V", "")]
		public static unsafe void Log (string? message)
		{
			// The key has the form name.descriptor, and if either half does not match the Java
			// class the method lookup fails.
			const string __id = "log.(Ljava/lang/String;)V";
			// NewString creates a Java string as a JNI local reference, which the finally block
			// below must release.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// stackalloc gives one argument slot on the stack that disappears when the method
				// returns, so nothing is left on the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.crash.report']/class[@name='TracerCrashReport']/method[@name='report' and count(parameter)=3 and parameter[1][@type='ru.ok.tracer.Severity'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='java.lang.String']]"
		[Register ("report", "(Lru/ok/tracer/Severity;Ljava/lang/Throwable;Ljava/lang/String;)V", "")]
		public static unsafe void Report (global::RU.OK.Tracer.Severity? severity, global::Java.Lang.Throwable? throwable, string? issueKey)
		{
			const string __id = "report.(Lru/ok/tracer/Severity;Ljava/lang/Throwable;Ljava/lang/String;)V";
			IntPtr native_issueKey = global::Android.Runtime.JNIEnv.NewString (issueKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null severity or throwable is sent as IntPtr.Zero, which Java receives as a
				// null reference; otherwise the wrapper's Handle is passed.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) severity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) severity).Handle);
				__args [1] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				__args [2] = new JniArgumentValue (native_issueKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_issueKey);
				// KeepAlive holds the managed wrappers until after the call, so the handles read
				// above stay valid while Java is using them.
				global::System.GC.KeepAlive (severity);
				global::System.GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.crash.report']/class[@name='TracerCrashReport']/method[@name='report' and count(parameter)=2 and parameter[1][@type='ru.ok.tracer.Severity'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("report", "(Lru/ok/tracer/Severity;Ljava/lang/Throwable;)V", "")]
		public static unsafe void Report (global::RU.OK.Tracer.Severity? severity, global::Java.Lang.Throwable? throwable)
		{
			// This overload passes no string, so there is no local reference to delete, and the
			// finally block only keeps the two wrappers alive.
			const string __id = "report.(Lru/ok/tracer/Severity;Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) severity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) severity).Handle);
				__args [1] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (severity);
				global::System.GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.crash.report']/class[@name='TracerCrashReport']/method[@name='report' and count(parameter)=2 and parameter[1][@type='java.lang.Throwable'] and parameter[2][@type='java.lang.String']]"
		[Register ("report", "(Ljava/lang/Throwable;Ljava/lang/String;)V", "")]
		public static unsafe void Report (global::Java.Lang.Throwable? throwable, string? issueKey)
		{
			// Same as the three-argument overload without severity; for example, Report(e,
			// "CHECKOUT-1") passes e's handle and a new Java string for the key.
			const string __id = "report.(Ljava/lang/Throwable;Ljava/lang/String;)V";
			IntPtr native_issueKey = global::Android.Runtime.JNIEnv.NewString (issueKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				__args [1] = new JniArgumentValue (native_issueKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_issueKey);
				global::System.GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.crash.report']/class[@name='TracerCrashReport']/method[@name='report' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("report", "(Ljava/lang/Throwable;)V", "")]
		public static unsafe void Report (global::Java.Lang.Throwable? throwable)
		{
			// Single-throwable form; a null throwable still makes the call, with a zero handle as
			// its only argument.
			const string __id = "report.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (throwable);
			}
		}
	}
}

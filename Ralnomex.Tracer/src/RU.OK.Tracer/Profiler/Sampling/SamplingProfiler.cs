/*
 * Static controls for the Java sampling profiler: start with a tag and a duration, then abort or
 * commit, where commit can optionally take a tag suffix. Each method forwards its arguments to the
 * Java static method of the same name through the shared _members table. The two commit overloads
 * are told apart by the JNI descriptor in __id. String arguments become JNI local references that
 * are released in finally, while the numeric duration is passed by value. This class keeps no
 * state beyond _members, so any rules on call order live on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Profiler.Sampling {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.profiler.sampling']/class[@name='SamplingProfiler']"
	[global::Android.Runtime.Register ("ru/ok/tracer/profiler/sampling/SamplingProfiler", DoNotGenerateAcw=true)]
	public sealed partial class SamplingProfiler : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/profiler/sampling/SamplingProfiler", typeof (SamplingProfiler));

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

		internal SamplingProfiler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.profiler.sampling']/class[@name='SamplingProfiler']/method[@name='start' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("start", "(Ljava/lang/String;J)V", "")]
		public static unsafe void Start (string? tag, long duration)
		{
			// The J in the descriptor is Java's long, so duration crosses JNI as a 64-bit value
			// without conversion; the descriptor must stay in step with the parameter types.
			const string __id = "start.(Ljava/lang/String;J)V";
			// This local reference is released in the finally block below, whether or not the call
			// throws.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (duration);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.profiler.sampling']/class[@name='SamplingProfiler']/method[@name='abort' and count(parameter)=0]"
		[Register ("abort", "()V", "")]
		public static unsafe void Abort ()
		{
			const string __id = "abort.()V";
			// Passing null instead of an argument array matches the empty () descriptor.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.profiler.sampling']/class[@name='SamplingProfiler']/method[@name='commit' and count(parameter)=0]"
		[Register ("commit", "()V", "")]
		public static unsafe void Commit ()
		{
			const string __id = "commit.()V";
			// This has the same Java name as the overload below, and only the descriptor in __id
			// tells the two apart.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.profiler.sampling']/class[@name='SamplingProfiler']/method[@name='commit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("commit", "(Ljava/lang/String;)V", "")]
		public static unsafe void Commit (string? tagSuffix)
		{
			const string __id = "commit.(Ljava/lang/String;)V";
			// For example, Commit("-cold") creates one Java string for -cold, passes it as the
			// only argument, and then deletes the local reference.
			IntPtr native_tagSuffix = global::Android.Runtime.JNIEnv.NewString (tagSuffix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tagSuffix);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagSuffix);
			}
		}
	}
}

/*
 * Managed wrapper for the Java class ru/ok/tracer/LogLevel that exposes no Java members. It
 * carries just the class lookup and the internal constructor that wraps an existing Java
 * reference. A single static _members table, keyed by the JNI class name, is shared by every
 * instance, and class_ref, JniPeerMembers, ThresholdClass and ThresholdType all answer from it.
 * The transfer argument tells the base class how the incoming handle is owned, and no public
 * constructor is declared here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer']/class[@name='LogLevel']"
	[global::Android.Runtime.Register ("ru/ok/tracer/LogLevel", DoNotGenerateAcw=true)]
	public sealed partial class LogLevel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/LogLevel", typeof (LogLevel));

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

		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

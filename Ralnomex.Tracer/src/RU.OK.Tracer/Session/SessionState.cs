/*
 * Wraps the Java SessionState class and its nested Status class, each as its own managed peer type
 * with its own member table. Neither type declares Java methods here. Each holds the class lookup,
 * the overrides the runtime reads, and an internal constructor that wraps a reference handed over
 * from Java. Status uses the JNI name SessionState$Status, which is the form Java gives a nested
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Session {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.session']/class[@name='SessionState']"
	[global::Android.Runtime.Register ("ru/ok/tracer/session/SessionState", DoNotGenerateAcw=true)]
	public sealed partial class SessionState : global::Java.Lang.Object {
		/// <summary>
		/// This table serves the outer class; the nested Status declares its own _members, which
		/// hides this one inside Status.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/session/SessionState", typeof (SessionState));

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

		internal SessionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.session']/class[@name='SessionState.Status']"
		[global::Android.Runtime.Register ("ru/ok/tracer/session/SessionState$Status", DoNotGenerateAcw=true)]
		public sealed partial class Status : global::Java.Lang.Object {
			/// <summary>
			/// The $ joins the outer and nested class names in JNI form; writing a slash or dot
			/// there would name a different class, and the lookup would fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/session/SessionState$Status", typeof (Status));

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

			/// <summary>
			/// This wraps an existing Java Status reference, and transfer tells the base
			/// constructor how the incoming handle is owned.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

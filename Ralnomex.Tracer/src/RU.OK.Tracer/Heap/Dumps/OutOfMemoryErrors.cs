/*
 * Wraps the Java class OutOfMemoryErrors without exposing any callable Java members. It carries
 * only the JNI plumbing, meaning the class reference and the peer members table, that lets a Java
 * instance be represented as a .NET object. Instances come only from wrapping an existing Java
 * reference through the internal constructor.
 */
#pragma warning disable 1591

using System;

namespace RU.OK.Tracer.Heap.Dumps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='OutOfMemoryErrors']"
	[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/OutOfMemoryErrors", DoNotGenerateAcw=true)]
	public sealed partial class OutOfMemoryErrors : global::Java.Lang.Object {
		/// <summary>
		/// The only constructor; it wraps a Java reference that already exists, with ownership
		/// following transfer.
		/// </summary>
		internal OutOfMemoryErrors (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives the JNI class handle, resolved through _members, to code within this assembly.
		/// </summary>
		internal static nint class_ref {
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
		/// Binds the Java class path to this managed type; the three overrides above all read from
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/OutOfMemoryErrors", typeof (OutOfMemoryErrors));
	}
}

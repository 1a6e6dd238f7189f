/*
 * Exposes the Java DropRecord class to .NET as an opaque peer object. It has no callable members
 * of its own and only an internal constructor, so instances come from Java, for example in the
 * collection DropManager.Take returns, and go back to Java through DropManager.Drop.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Base.Drop {
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.base.drop']/class[@name='DropRecord']"
	[global::Android.Runtime.Register ("ru/ok/tracer/base/drop/DropRecord", DoNotGenerateAcw=true)]
	public sealed partial class DropRecord : global::Java.Lang.Object {

		/// <summary>
		/// Member table tied to the JNI class name, which the peer-type properties below read from.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/base/drop/DropRecord", typeof (DropRecord));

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
		/// Wraps an existing Java reference. There is no public constructor, so C# code cannot
		/// create a record itself.
		/// </summary>
		internal DropRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

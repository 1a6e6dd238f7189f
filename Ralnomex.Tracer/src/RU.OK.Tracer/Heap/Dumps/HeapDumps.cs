/*
 * Wraps the Java HeapDumps object. Instance reads its static INSTANCE field, and RunNow calls its
 * runNow method with an optional tag string. No public constructor is exposed, so callers get the
 * object through Instance or from HeapDumpInitializer.Create.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace RU.OK.Tracer.Heap.Dumps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumps']"
	[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/HeapDumps", DoNotGenerateAcw=true)]
	public sealed partial class HeapDumps : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumps']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::RU.OK.Tracer.Heap.Dumps.HeapDumps Instance {
			get {
				const string __id = "INSTANCE.Lru/ok/tracer/heap/dumps/HeapDumps;";

				// Each read fetches the static field from Java again rather than caching a wrapper
				// on the managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the returned local reference and releases it; the ! operator asserts that
				// INSTANCE is set.
				return global::Java.Lang.Object.GetObject<RU.OK.Tracer.Heap.Dumps.HeapDumps> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		internal HeapDumps (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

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
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumps']/method[@name='runNow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("runNow", "(Ljava/lang/String;)V", "")]
		public unsafe void RunNow (string? tag)
		{
			// The managed tag is copied into a new Java string local reference, and that reference
			// is owned by this method.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				const string __id = "runNow.(Ljava/lang/String;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				// The call is nonvirtual and returns nothing, so the only result is whatever the
				// Java runNow method does.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the reference in finally frees it even when the Java call throws;
				// otherwise repeated calls on one thread would accumulate local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Binds this managed type to ru/ok/tracer/heap/dumps/HeapDumps; both Instance and RunNow
		/// resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/HeapDumps", typeof (HeapDumps));
	}
}

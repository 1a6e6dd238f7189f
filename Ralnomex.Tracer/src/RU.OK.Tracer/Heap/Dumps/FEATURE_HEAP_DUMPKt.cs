/*
 * Exposes one static Java getter, getFEATURE_HEAP_DUMP, to .NET code as a read-only property that
 * returns a TracerFeature. The class holds no managed state of its own. Each member reads the
 * shared static _members table, which is bound to the Java class
 * ru/ok/tracer/heap/dumps/FEATURE_HEAP_DUMPKt and resolves the class reference and method IDs that
 * the property call needs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace RU.OK.Tracer.Heap.Dumps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='FEATURE_HEAP_DUMPKt']"
	[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/FEATURE_HEAP_DUMPKt", DoNotGenerateAcw=true)]
	public sealed partial class FEATURE_HEAP_DUMPKt : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base Java.Lang.Object how to treat
		/// that JNI reference, so callers must pass the ownership that matches how they obtained
		/// javaReference.
		/// </summary>
		internal FEATURE_HEAP_DUMPKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all point at the same _members table,
		/// so base-class calls resolve against this Java class and this managed type.
		/// </summary>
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
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='FEATURE_HEAP_DUMPKt']/method[@name='getFEATURE_HEAP_DUMP' and count(parameter)=0]"
		public static unsafe global::RU.OK.Tracer.TracerFeature FEATURE_HEAP_DUMP {
			[Register ("getFEATURE_HEAP_DUMP", "()Lru/ok/tracer/TracerFeature;", "")]
			get {
				const string __id = "getFEATURE_HEAP_DUMP.()Lru/ok/tracer/TracerFeature;";
				// No instance and no arguments are passed because the Java getter is static; the
				// __id string joins the method name and its JNI signature, which must match the
				// Java side exactly or the lookup fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper so it is
				// released here, and the ! operator asserts that the getter returns a non-null
				// feature.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerFeature> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Binds the JNI class path to this managed type; the property above resolves through it,
		/// so the path must stay in step with the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/FEATURE_HEAP_DUMPKt", typeof (FEATURE_HEAP_DUMPKt));
	}
}

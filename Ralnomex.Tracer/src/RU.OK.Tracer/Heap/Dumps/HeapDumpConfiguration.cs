/*
 * Wraps the Java heap-dump configuration type and its two nested Java classes so .NET code can
 * build a configuration and read its feature. A Builder is created first, which also creates a
 * matching Java object. SetEnabled then wraps the Builder that Java returns so calls can chain,
 * and Build produces a HeapDumpConfiguration. Companion exposes a Java method literally named
 * private that takes a Kotlin Function1 block and returns a configuration that may be null. Each
 * of the three classes keeps its own static _members table tied to its own Java class path, and
 * every JNI call of that class goes through that table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace RU.OK.Tracer.Heap.Dumps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration']"
	[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/HeapDumpConfiguration", DoNotGenerateAcw=true)]
	public sealed partial class HeapDumpConfiguration : global::Java.Lang.Object, global::RU.OK.Tracer.ITracerConfiguration {
		// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration$Builder']"
		[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/HeapDumpConfiguration$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration$Builder']/constructor[@name='HeapDumpConfiguration.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached to this wrapper, the body stops here so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";

				// These three calls must run in this order: the Java object is started for the
				// runtime type from GetType, this wrapper takes over its local reference, and
				// FinishCreateInstance completes construction with the no-argument ()V
				// constructor.
				var __ret = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Wraps a Builder that already exists on the Java side; no Java constructor runs and
			/// ownership of the handle follows transfer.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lru/ok/tracer/heap/dumps/HeapDumpConfiguration;", "")]
			public unsafe global::RU.OK.Tracer.Heap.Dumps.HeapDumpConfiguration Build ()
			{
				const string __id = "build.()Lru/ok/tracer/heap/dumps/HeapDumpConfiguration;";
				// The call is nonvirtual, so the build method declared on this Java class runs
				// directly; no arguments are passed, hence the null argument pointer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned local reference into a HeapDumpConfiguration wrapper and
				// releases the reference; the ! operator asserts that build never returns null.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Heap.Dumps.HeapDumpConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration$Builder']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)Lru/ok/tracer/heap/dumps/HeapDumpConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.Heap.Dumps.HeapDumpConfiguration.Builder SetEnabled (bool enabled)
			{
				const string __id = "setEnabled.(Z)Lru/ok/tracer/heap/dumps/HeapDumpConfiguration$Builder;";
				// The single boolean is packed into a stack-allocated JNI argument array, which
				// lives only for the duration of this call.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (enabled);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java method returns a Builder, so the result is wrapped again and callers
				// can chain Build or another SetEnabled on it.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Heap.Dumps.HeapDumpConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Table for the nested Java class; its $Builder path must match the Java binary name,
			/// or every Builder call above fails to resolve.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/HeapDumpConfiguration$Builder", typeof (Builder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration$Companion']"
		[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/HeapDumpConfiguration$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has no public constructor, so instances come only from wrapping an
			/// existing Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration$Companion']/method[@name='private' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super ru.ok.tracer.heap.dumps.HeapDumpConfiguration.Builder, kotlin.Unit&gt;']"
			[Register ("private", "(Lkotlin/jvm/functions/Function1;)Lru/ok/tracer/heap/dumps/HeapDumpConfiguration;", "")]
			public unsafe global::RU.OK.Tracer.Heap.Dumps.HeapDumpConfiguration? Private (global::Kotlin.Jvm.Functions.IFunction1? block)
			{
				// The signature string names a Java method literally called private that takes one
				// Kotlin Function1; both the name and the descriptor must match exactly.
				const string __id = "private.(Lkotlin/jvm/functions/Function1;)Lru/ok/tracer/heap/dumps/HeapDumpConfiguration;";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null block is sent to Java as a null reference; otherwise the block is
					// cast to Java.Lang.Object, so an IFunction1 that is not a Java.Lang.Object
					// makes this cast throw.
					__args [0] = new global::Java.Interop.JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Unlike Build, the result is not null-forgiven: when Java returns null,
					// GetObject yields null here.
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Heap.Dumps.HeapDumpConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps block reachable until the Java call has returned, so its peer cannot
					// be collected while Java may still be using the handle passed above.
					global::System.GC.KeepAlive (block);
				}
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/HeapDumpConfiguration$Companion", typeof (Companion));
		}

		/// <summary>
		/// Wraps an existing Java configuration; this is the only constructor, so configurations
		/// come from Builder.Build, Companion.Private or other wrapped references.
		/// </summary>
		internal HeapDumpConfiguration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Like the two overrides below, this returns the outer class's own _members, not the table
		/// of either nested class.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpConfiguration']/method[@name='getFeature' and count(parameter)=0]"
		public unsafe global::RU.OK.Tracer.TracerFeature Feature {
			[Register ("getFeature", "()Lru/ok/tracer/TracerFeature;", "")]
			get {
				const string __id = "getFeature.()Lru/ok/tracer/TracerFeature;";
				// The call is virtual, so the getFeature implementation of the Java object's
				// actual class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Releases the local reference after wrapping it; the ! operator asserts that a
				// feature is always returned.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerFeature> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Table for the outer Java class; the nested classes above use their own separate tables,
		/// so calls of one never resolve against another.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/HeapDumpConfiguration", typeof (HeapDumpConfiguration));
	}
}

/*
 * Wraps the Java startup initializer for heap dumps and implements IInitializer, so startup code
 * can create the heap-dump object from an Android Context and read its list of dependency classes.
 * The typed Create method forwards the context to the Java create method and wraps the result as
 * HeapDumps. The explicit IInitializer.Create calls it and returns the same object typed as
 * Java.Lang.Object. Dependencies turns the returned Java list into a managed list of Java classes.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace RU.OK.Tracer.Heap.Dumps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpInitializer']"
	[global::Android.Runtime.Register ("ru/ok/tracer/heap/dumps/HeapDumpInitializer", DoNotGenerateAcw=true)]
	public sealed partial class HeapDumpInitializer : global::Java.Lang.Object, global::RU.OK.Tracer.Startup.IInitializer {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpInitializer']/constructor[@name='HeapDumpInitializer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HeapDumpInitializer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, so construction does not create a second
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The start, handle transfer and finish steps must stay in this order, because
			// FinishCreateInstance acts on the handle that SetHandle has just stored.
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Wraps an existing Java initializer without running a Java constructor; ownership of the
		/// handle follows transfer.
		/// </summary>
		internal HeapDumpInitializer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpInitializer']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)Lru/ok/tracer/heap/dumps/HeapDumps;", "")]
		public unsafe global::RU.OK.Tracer.Heap.Dumps.HeapDumps Create (global::Android.Content.Context? context)
		{
			const string __id = "create.(Landroid/content/Context;)Lru/ok/tracer/heap/dumps/HeapDumps;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent to Java as a null reference; any non-null Context is
				// passed by its existing handle, not copied.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The call is virtual, so the create implementation of the Java object's actual
				// class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Heap.Dumps.HeapDumps> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps context reachable until the Java call returns, so its peer cannot be
				// collected while Java holds the raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.heap.dumps']/class[@name='HeapDumpInitializer']/method[@name='dependencies' and count(parameter)=0]"
		[Register ("dependencies", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Class>? Dependencies ()
		{
			const string __id = "dependencies.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// FromJniHandle takes ownership of the local reference and wraps the Java list; if
			// Java returns null, the result is null, which the nullable return type allows.
			return global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		global::Java.Lang.Object? global::RU.OK.Tracer.Startup.IInitializer.Create (global::Android.Content.Context? context)
		{
			// The explicit interface member delegates to the typed Create, so both paths run the
			// same Java call; JavaCast only retypes the wrapper as Java.Lang.Object.
			return Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Create (context));
		}

		/// <summary>
		/// Binds this managed type to ru/ok/tracer/heap/dumps/HeapDumpInitializer; the constructor,
		/// Create and Dependencies all resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/heap/dumps/HeapDumpInitializer", typeof (HeapDumpInitializer));
	}
}

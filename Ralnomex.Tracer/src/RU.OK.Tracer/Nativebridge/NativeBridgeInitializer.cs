/*
 * Wraps the Java class ru/ok/tracer/nativebridge/NativeBridgeInitializer and exposes it as a
 * managed IInitializer. The public constructor creates a new Java object. Dependencies returns the
 * Java list of Class objects the Java method reports. Create(Context) calls the Java create method
 * and wraps the NativeBridgeInitializer it returns. The explicit IInitializer.Create forwards to
 * that public Create and hands the result back as a plain Java.Lang.Object.
 */
#pragma warning disable 0108

using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Nativebridge
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInitializer']"
	[global::Android.Runtime.Register ("ru/ok/tracer/nativebridge/NativeBridgeInitializer", DoNotGenerateAcw=true)]
	public sealed partial class NativeBridgeInitializer : global::Java.Lang.Object, global::RU.OK.Tracer.Startup.IInitializer {
		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInitializer']/field[@name='class_ref']"
		internal static new IntPtr class_ref {
			get {
				// Handle of the Java NativeBridgeInitializer class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The table the base class uses for this wrapper's JNI lookups.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the NativeBridgeInitializer class handle as this wrapper's Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type from the table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. Create uses this path when it wraps its result.
		/// </summary>
		internal NativeBridgeInitializer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInitializer']/constructor[@name='NativeBridgeInitializer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MCW constructors preserve thier constructors.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "MCW constructors preserve their constructors.")]
		public unsafe NativeBridgeInitializer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already holds a Java handle, the Java object exists, and
			// creating another one would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Descriptor of the Java no-argument constructor.
			const string __id = "()V";
			// StartCreateInstance allocates the Java object for the runtime type and returns its
			// local reference.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, so that the call below has a
			// Java object to act on as this.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object whose handle was just attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInitializer']/method[@name='dependencies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dependencies", "()Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Class> Dependencies ()
		{
			// Key for dependencies: no parameters, returns java.util.List.
			const string __id = "dependencies.()Ljava/util/List;";

			// Wraps the returned Java list as IList<Class>, taking over its local reference. Reads
			// and writes go through to the Java list.
			return global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInitializer']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;)Lru/ok/tracer/nativebridge/NativeBridgeInitializer;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe global::RU.OK.Tracer.Nativebridge.NativeBridgeInitializer Create (global::Android.Content.Context? p0)
		{
			// Key for create: takes an android.content.Context and returns a
			// NativeBridgeInitializer.
			const string __id = "create.(Landroid/content/Context;)Lru/ok/tracer/nativebridge/NativeBridgeInitializer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Abstract dispatch runs the Java object's own create.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned object and takes over its local reference. The ! only
				// silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Nativebridge.NativeBridgeInitializer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed Context alive until the Java call has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Explicit IInitializer implementation to satisfy the interface contract.
		// Covers Kotlin generic erasure: interface declares Object, we override with our concrete return type.
		global::Java.Lang.Object global::RU.OK.Tracer.Startup.IInitializer.Create (global::Android.Content.Context context)
		{
			// Forwards to the public Create. JavaCast returns that same Java object typed as
			// Java.Lang.Object.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Create (context));
		}
		/// <summary>
		/// Member table for NativeBridgeInitializer, used by every member above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/nativebridge/NativeBridgeInitializer", typeof (NativeBridgeInitializer));
	}
}

/*
 * Wraps the Java TracerInitializer, which implements the Startup IInitializer contract. Create
 * passes an Android Context to Java and returns the Tracer it builds. Dependencies returns the
 * list of Java classes reported by the Java object. The explicit interface Create forwards to the
 * public Create and adapts its Tracer result to the Java.Lang.Object type that the interface
 * requires.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer
{
	/// <summary>
	/// <para><c>Androidx.Core.Startup.Initializer{}</c> Tracer initializer for not manual initialization.</para>
	/// </summary>
	/// <remarks>
	/// <para><c>Androidx.Core.Startup.Initializer{}</c> Tracer initializer for not manual initialization.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("ru/ok/tracer/TracerInitializer", DoNotGenerateAcw=true)]
	public sealed unsafe partial class TracerInitializer : global::Java.Lang.Object, global::RU.OK.Tracer.Startup.IInitializer {

		/// <summary>
		/// Gives the JNI class handle for ru/ok/tracer/TracerInitializer from the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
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

		internal TracerInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table resolves the constructor, dependencies and create for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/TracerInitializer", typeof (TracerInitializer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerInitializer']/constructor[@name='TracerInitializer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TracerInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() selects the Java class to allocate before the handle is bound and the
			// no-argument constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("dependencies", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<global::Java.Lang.Class> Dependencies ()
		{
			const string __id = "dependencies.()Ljava/util/List;";
			// The abstract call dispatches virtually on the Java object. The ! performs no check
			// on the wrapped list.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerInitializer']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;)Lru/ok/tracer/Tracer;", "")]
		public unsafe global::RU.OK.Tracer.Tracer? Create (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle. Otherwise the context's
				// existing handle is passed as is, without creating a new reference, so there is
				// nothing to delete afterwards.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "create.(Landroid/content/Context;)Lru/ok/tracer/Tracer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Tracer local reference is handed to the wrapper, and a zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Tracer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context reachable until Java returns, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (context);
			}
		}

		global::Java.Lang.Object? global::RU.OK.Tracer.Startup.IInitializer.Create (global::Android.Content.Context? context)
		{
			// Satisfies the interface by reusing the public Create, then casts the resulting
			// Tracer to Java.Lang.Object.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Create (context));
		}

	}
}

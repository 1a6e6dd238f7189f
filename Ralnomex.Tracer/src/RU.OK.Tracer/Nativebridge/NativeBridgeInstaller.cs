/*
 * Wraps the Java singleton class ru/ok/tracer/nativebridge/NativeBridgeInstaller. Instance reads
 * the class's static INSTANCE field and wraps the object in it. InstallBridge passes a managed
 * INativeBridge to the Java method installBridge through a non-virtual call. Both go through the
 * static _members table declared at the end of the class.
 */
#pragma warning disable 0108

using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Nativebridge
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInstaller']"
	[global::Android.Runtime.Register ("ru/ok/tracer/nativebridge/NativeBridgeInstaller", DoNotGenerateAcw=true)]
	public sealed partial class NativeBridgeInstaller : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInstaller']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extension methods preserve their methods")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Extension methods preserve their methods")]
		public static global::RU.OK.Tracer.Nativebridge.NativeBridgeInstaller Instance {
			get {
				// Field key: the field named INSTANCE, whose JNI type is NativeBridgeInstaller.
				const string __id = "INSTANCE.Lru/ok/tracer/nativebridge/NativeBridgeInstaller;";
				// Reads the static field and returns a local reference to its value.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field's value and takes over the local reference. The ! only silences
				// the nullable warning and checks nothing.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Nativebridge.NativeBridgeInstaller> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInstaller']/field[@name='class_ref']"
		internal static new IntPtr class_ref {
			get {
				// Handle of the Java NativeBridgeInstaller class.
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
			// Reports the NativeBridgeInstaller class handle as this wrapper's Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type registered in the table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, the path Instance takes when it wraps INSTANCE.
		/// </summary>
		internal NativeBridgeInstaller (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/class[@name='NativeBridgeInstaller']/method[@name='installBridge' and count(parameter)=1 and parameter[1][@type='ru.ok.tracer.nativebridge.NativeBridge']]"
		[global::Android.Runtime.Register ("installBridge", "(Lru/ok/tracer/nativebridge/NativeBridge;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe void InstallBridge (global::RU.OK.Tracer.Nativebridge.INativeBridge? bridge)
		{
			// Key for installBridge: one NativeBridge parameter, void return.
			const string __id = "installBridge.(Lru/ok/tracer/nativebridge/NativeBridge;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null bridge is passed as a null Java reference. Otherwise the cast requires
				// the bridge object to be a Java.Lang.Object, and if it is not, the cast throws
				// before the Java call is made.
				__args [0] = new JniArgumentValue ((bridge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bridge).Handle);
				// Non-virtual call, so exactly NativeBridgeInstaller's own installBridge runs,
				// with no override lookup on the object's class.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bridge's managed wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (bridge);
			}
		}
		/// <summary>
		/// Member table for NativeBridgeInstaller, shared by Instance, class_ref and InstallBridge.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/nativebridge/NativeBridgeInstaller", typeof (NativeBridgeInstaller));
	}
}

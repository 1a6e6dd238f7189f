/*
 * Wraps the Java class ru/ok/tracer/minidump/Minidump, which managed code reaches only through the
 * static Instance property, because its constructor is internal. Instance calls the static Java
 * method getInstance and wraps the object it returns. InstallMinidumpWriter passes a managed path
 * string to the Java method installMinidumpWriter. UninstallMinidumpWriter calls
 * uninstallMinidumpWriter, which takes no arguments. All of these find their Java methods through
 * the static _members table declared at the end of the class.
 */
#pragma warning disable 0108

using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Minidump
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.minidump']/class[@name='Minidump']"
	[global::Android.Runtime.Register ("ru/ok/tracer/minidump/Minidump", DoNotGenerateAcw=true)]
	public sealed partial class Minidump : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.minidump']/class[@name='Minidump']/field[@name='class_ref']"
		internal static new IntPtr class_ref {
			get {
				// Handle of the Java Minidump class, taken from the shared member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base class the table this wrapper uses for JNI lookups.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Minidump Java class handle as this wrapper's class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type registered in the table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Minidump reference, used when an object comes back from Java, for
		/// example from Instance.
		/// </summary>
		internal Minidump (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.minidump']/class[@name='Minidump']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::RU.OK.Tracer.Minidump.Minidump? Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lru/ok/tracer/minidump/Minidump;", "")]
			get {
				// Static method key: no parameters, returns a ru.ok.tracer.minidump.Minidump.
				const string __id = "getInstance.()Lru/ok/tracer/minidump/Minidump;";
				// Static call with no arguments, made on the class rather than on an object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the wrapper take over the returned local reference. The
				// property is typed nullable, so callers must allow for no instance.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Minidump.Minidump> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.minidump']/class[@name='Minidump']/method[@name='installMinidumpWriter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("installMinidumpWriter", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe void InstallMinidumpWriter (string path)
		{
			// Key for installMinidumpWriter: one String parameter, void return.
			const string __id = "installMinidumpWriter.(Ljava/lang/String;)V";
			// Creates a Java string local reference from path. It must be deleted once the call is
			// done.
			var native_path = global::Android.Runtime.JNIEnv.NewString (path);
			// The finally block deletes the local reference even if the Java call throws.
			try {
				// One stack slot for the single argument, so no heap allocation is needed.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// Abstract dispatch runs the Java object's own installMinidumpWriter.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.minidump']/class[@name='Minidump']/method[@name='uninstallMinidumpWriter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uninstallMinidumpWriter", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe void UninstallMinidumpWriter ()
		{
			// Key for uninstallMinidumpWriter: no parameters, void return.
			const string __id = "uninstallMinidumpWriter.()V";
			// Calls the Java method with no arguments on this instance.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Member table for the Minidump class. As a static readonly field it is set before any
		/// member above first uses it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/minidump/Minidump", typeof (Minidump));
	}
}

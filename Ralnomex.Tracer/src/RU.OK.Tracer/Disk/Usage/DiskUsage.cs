/*
 * Wraps the Java DiskUsage object, reached through its static INSTANCE field, and lets managed
 * code ask it to run through runNow. Instance reads the Java field on every access rather than
 * caching a wrapper, and RunNow calls the Java method on the object it is given. As in the other
 * wrappers, the shared _members table resolves the class, the field and the method by name and
 * descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Disk.Usage {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer.disk.usage']/class[@name='DiskUsage']"
	[global::Android.Runtime.Register ("ru/ok/tracer/disk/usage/DiskUsage", DoNotGenerateAcw=true)]
	public sealed partial class DiskUsage : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/disk/usage/DiskUsage", typeof (DiskUsage));

		internal static IntPtr class_ref {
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

		internal DiskUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer.disk.usage']/class[@name='DiskUsage']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::RU.OK.Tracer.Disk.Usage.DiskUsage Instance {
			get {
				const string __id = "INSTANCE.Lru/ok/tracer/disk/usage/DiskUsage;";

				// GetObjectValue returns a JNI reference to the field's current value, and
				// TransferLocalRef hands that reference to the wrapper lookup to own, so it is not
				// deleted here; the ! asserts that the field is set.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Disk.Usage.DiskUsage> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.disk.usage']/class[@name='DiskUsage']/method[@name='runNow' and count(parameter)=0]"
		[Register ("runNow", "()V", "")]
		public unsafe void RunNow ()
		{
			const string __id = "runNow.()V";
			// The nonvirtual call runs the DiskUsage class's own runNow on this object, and null
			// stands for the empty argument list.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}

/*
 * Wraps the Java TracerFeature, an object identified by a name. Managed code can create one, which
 * allocates a Java instance through the constructor that takes a string. Instances can also arrive
 * from Java, such as the keys of Tracer.RuntimeConfigs. Name reads the value back through the Java
 * getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer
{
	/// <summary>
	/// <para> Feature definitions of Tracer. It may be extended by third-party libraries. Immutable. </para>
	/// </summary>
	/// <remarks>
	/// <para> Feature definitions of Tracer. It may be extended by third-party libraries. Immutable. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("ru/ok/tracer/TracerFeature", DoNotGenerateAcw=true)]
	public sealed unsafe partial class TracerFeature : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle for ru/ok/tracer/TracerFeature from the shared member table.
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

		/// <summary>
		/// The runtime uses this constructor to wrap TracerFeature objects that Java returns.
		/// </summary>
		internal TracerFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table resolves both the constructor signature and getName for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/TracerFeature", typeof (TracerFeature));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerFeature']/constructor[@name='TracerFeature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TracerFeature (string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already being set means the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The name is turned into a Java string local reference and deleted in finally once
			// construction has finished or failed.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// GetType() decides which Java class is allocated, and the argument array supplies
				// the String parameter for the constructor lookup.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same arguments are passed here so that the Java constructor actually
				// receives the name.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java string is converted and its local reference freed; a null Java name
				// yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

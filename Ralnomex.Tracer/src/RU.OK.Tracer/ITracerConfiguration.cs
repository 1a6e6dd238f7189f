/*
 * Binds a Java interface whose only member reports a TracerFeature. ITracerConfigurationInvoker
 * serves a Java object seen from .NET: its Feature getter calls Java getFeature and wraps the
 * result. For a managed implementation, the runtime uses GetGetFeatureHandler, named in the
 * Register attribute, to bind Java's getFeature to n_GetFeature, which reads Feature from the
 * managed object and hands it back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='TracerConfiguration']"
	[Register ("ru/ok/tracer/TracerConfiguration", "", "RU.OK.Tracer.ITracerConfigurationInvoker")]
	public interface ITracerConfiguration : IJavaObject, IDisposable {

		global::RU.OK.Tracer.TracerFeature Feature {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='TracerConfiguration']/method[@name='getFeature' and count(parameter)=0]"
			[Register ("getFeature", "()Lru/ok/tracer/TracerFeature;", "GetGetFeatureHandler:RU.OK.Tracer.ITracerConfigurationInvoker, Ralnomex.Tracer")]
			get;
		}

	}

	/// <summary>
	/// No Java wrapper class is generated for this type; it stands in for Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/TracerConfiguration", DoNotGenerateAcw=true)]
	internal class ITracerConfigurationInvoker : global::Java.Lang.Object, ITracerConfiguration {

		static IntPtr java_class_ref {
			get { return _members_ru_ok_tracer_TracerConfiguration.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ru_ok_tracer_TracerConfiguration; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_TracerConfiguration.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_TracerConfiguration.ManagedPeerType; }
		}

		/// <summary>
		/// Called with an existing handle; transfer decides whether the wrapper owns that JNI
		/// reference from now on.
		/// </summary>
		public ITracerConfigurationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// JNI name of the interface plus this invoker type; Feature resolves getFeature through it
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_TracerConfiguration = new XAPeerMembers ("ru/ok/tracer/TracerConfiguration", typeof (ITracerConfigurationInvoker));

		static Delegate? cb_getFeature_GetFeature_Lru_ok_tracer_TracerFeature_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetFeature on first call and hands back the stored instance
		/// on later calls.
		/// </summary>
		static Delegate GetGetFeatureHandler ()
		{
			if (cb_getFeature_GetFeature_Lru_ok_tracer_TracerFeature_ == null)
				cb_getFeature_GetFeature_Lru_ok_tracer_TracerFeature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeature);
			return cb_getFeature_GetFeature_Lru_ok_tracer_TracerFeature_;
		}

		static IntPtr n_GetFeature (IntPtr jnienv, IntPtr native__this)
		{
			// The this-handle stays owned by Java (DoNotTransfer); the ! asserts non-null for the
			// compiler only.
			global::RU.OK.Tracer.ITracerConfiguration __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.ITracerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Feature is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Feature);
		}
#pragma warning restore 0169

		public unsafe global::RU.OK.Tracer.TracerFeature Feature {
			get {
				const string __id = "getFeature.()Lru/ok/tracer/TracerFeature;";
				// getFeature takes no arguments, so null is passed in place of an argument array.
				var __rm = _members_ru_ok_tracer_TracerConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the returned reference; the ! does not
				// guard against Java returning null.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}

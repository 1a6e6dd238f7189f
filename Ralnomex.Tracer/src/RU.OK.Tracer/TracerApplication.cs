/*
 * Connects an abstract Android Application subclass to the Java TracerApplication so that Java can
 * ask managed code for a logger delegate, system info and a configuration list. Each getter's
 * Register attribute names a handler method. That method returns a cached delegate to an n_ entry
 * point, and the entry point finds the managed object, reads the possibly overridden managed
 * property and hands Java a local reference to the result. Called from managed code, the virtual
 * getters go the other way and invoke the Java implementation. TracerApplicationInvoker supplies a
 * concrete wrapper for Java objects with no known managed subclass, forwarding the abstract getter
 * to Java.
 */
using Android.Runtime;
using Java.Interop;
using global::System;
using global::System.Diagnostics.CodeAnalysis;

namespace RU.OK.Tracer
{
	/// <summary>
	/// <para>Subclass the <c><see cref="T:RU.OK.Tracer.TracerApplication" /></c> to configure tracer.</para>
	/// <para> Manifest must contains: </para>
	/// <para><c> &lt;application android:name="com.example.MyApp" /&gt; </c></para>
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/TracerApplication", DoNotGenerateAcw=true)]
	public abstract partial class TracerApplication : global::Android.App.Application, global::RU.OK.Tracer.IHasTracerLogger, global::RU.OK.Tracer.IHasTracerSystemInfo, global::RU.OK.Tracer.IHasTracerConfiguration {
		/// <summary>
		/// Caches the marshalling delegate for getTracerLoggerDelegate so that it is built once and
		/// then reused.
		/// </summary>
		static Delegate? cb_getTracerLoggerDelegate;
#pragma warning disable 0169
		static Delegate GetGetTracerLoggerDelegateHandler ()
		{
			// Lazy creation without a lock: the delegate is made on the first request and the same
			// one is returned afterwards.
			if (cb_getTracerLoggerDelegate == null)
				cb_getTracerLoggerDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTracerLoggerDelegate);
			return cb_getTracerLoggerDelegate;
		}

		/// <summary>
		/// Java calls this entry point with its JNI environment and a reference to the Java object.
		/// DoNotTransfer is used because that reference belongs to the calling Java frame and must
		/// not be freed here.
		/// </summary>
		static IntPtr n_GetTracerLoggerDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.TracerApplication __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.TracerLoggerDelegate);
		}
#pragma warning restore 0169

		static Delegate? cb_getTracerSystemInfo;
#pragma warning disable 0169
		static Delegate GetGetTracerSystemInfoHandler ()
		{
			if (cb_getTracerSystemInfo == null)
				cb_getTracerSystemInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTracerSystemInfo);
			return cb_getTracerSystemInfo;
		}

		static IntPtr n_GetTracerSystemInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.TracerApplication __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed dictionary, possibly supplied by a subclass override, is converted into
			// a Java Map reference for the caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.TracerSystemInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_getTracerConfiguration;
#pragma warning disable 0169
		static Delegate GetGetTracerConfigurationHandler ()
		{
			if (cb_getTracerConfiguration == null)
				cb_getTracerConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTracerConfiguration);
			return cb_getTracerConfiguration;
		}

		static IntPtr n_GetTracerConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.OK.Tracer.TracerApplication __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The abstract TracerConfiguration list is converted into a Java List reference. A
			// subclass has to supply this property, because Java reaches it through this path.
			return global::Android.Runtime.JavaList<global::RU.OK.Tracer.ITracerConfiguration>.ToLocalJniHandle (__this.TracerConfiguration);
		}
#pragma warning restore 0169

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
		/// The runtime uses this constructor to create a managed peer for an existing Java object.
		/// </summary>
		protected TracerApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/TracerApplication", typeof (TracerApplication));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerApplication']/constructor[@name='TracerApplication' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TracerApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists for this instance, as when
			// Android creates the application and the runtime builds its managed peer. Going on
			// would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that the Java class allocated is the one for the concrete
			// managed subclass, which lets Java calls reach that subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance so that the Java constructor runs
			// on the object already bound to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public virtual unsafe global::RU.OK.Tracer.Utils.ITracerLoggerDelegate TracerLoggerDelegate {
			[global::Android.Runtime.Register ("getTracerLoggerDelegate", "()Lru/ok/tracer/utils/TracerLoggerDelegate;", "GetGetTracerLoggerDelegateHandler")]
			get {
				const string __id = "getTracerLoggerDelegate.()Lru/ok/tracer/utils/TracerLoggerDelegate;";
				// The virtual call lets a Java subclass override run. A managed subclass that
				// overrides this property never reaches this code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Utils.ITracerLoggerDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? TracerSystemInfo {
			[global::Android.Runtime.Register ("getTracerSystemInfo", "()Ljava/util/Map;", "GetGetTracerSystemInfoHandler")]
			get {
				const string __id = "getTracerSystemInfo.()Ljava/util/Map;";
				// The Java Map is wrapped as a dictionary; a zero handle gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is abstract, so every concrete subclass must supply the configuration list that
		/// Java reads through GetGetTracerConfigurationHandler.
		/// </summary>
		public abstract unsafe global::System.Collections.Generic.IList<global::RU.OK.Tracer.ITracerConfiguration> TracerConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerApplication']/method[@name='getTracerConfiguration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTracerConfiguration", "()Ljava/util/List;", "GetGetTracerConfigurationHandler")]
			get;
		}

	}

	[global::Android.Runtime.Register ("ru/ok/tracer/TracerApplication", DoNotGenerateAcw=true)]
	internal partial class TracerApplicationInvoker : TracerApplication {
		/// <summary>
		/// The runtime calls this when it must wrap a Java TracerApplication whose managed subclass
		/// is unknown, because the abstract base cannot be instantiated.
		/// </summary>
		public TracerApplicationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is separate and keyed to the invoker type, but it points at the same Java
		/// class as the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/TracerApplication", typeof (TracerApplicationInvoker));
		public override unsafe global::System.Collections.Generic.IList<global::RU.OK.Tracer.ITracerConfiguration> TracerConfiguration {
			[global::Android.Runtime.Register ("getTracerConfiguration", "()Ljava/util/List;", "GetGetTracerConfigurationHandler")]
			get {
				const string __id = "getTracerConfiguration.()Ljava/util/List;";
				// The abstract call dispatches to whatever Java object this wrapper holds. The
				// resulting List is wrapped, and a zero handle gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::RU.OK.Tracer.ITracerConfiguration>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

}

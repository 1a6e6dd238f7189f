/*
 * Makes the Java interface ru/ok/tracer/manifest/BaseTracerManifest usable from .NET in both
 * directions. When managed code calls a Java object, IBaseTracerManifestInvoker handles the call:
 * it finds each Java method by its "name.signature" key in its peer-member table and turns the
 * returned Java string into a managed string. When Java calls a managed implementation, the call
 * arrives at a static n_* method. Each n_* method finds the managed peer for the JNI handle, calls
 * the interface member and turns the result back into a Java value. The Get*Handler methods build
 * the delegates for these entry points once and cache them in static fields. Environment and
 * IsDisabled have bodies on the interface that forward to the Java object's own method, so an
 * implementer does not have to provide them.
 */
#pragma warning disable 0108

using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Manifest
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']"
	[global::Android.Runtime.Register ("ru/ok/tracer/manifest/BaseTracerManifest", "", "RU.OK.Tracer.Manifest.IBaseTracerManifestInvoker")]
	public partial interface IBaseTracerManifest : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Peer-member table for the Java interface, used by the default bodies of Environment and
		/// IsDisabled. It resolves JNI method IDs from the "name.signature" keys below and caches
		/// them, so each Java method is looked up once and reused afterwards.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/manifest/BaseTracerManifest", typeof (IBaseTracerManifest), true);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='appToken' and count(parameter)=0]"
		[global::Android.Runtime.Register ("appToken", "()Ljava/lang/String;", "GetAppTokenHandler:RU.OK.Tracer.Manifest.IBaseTracerManifestInvoker, Ralnomex.Tracer")]
		string AppToken ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='buildUuid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("buildUuid", "()Ljava/lang/String;", "GetBuildUuidHandler:RU.OK.Tracer.Manifest.IBaseTracerManifestInvoker, Ralnomex.Tracer")]
		string BuildUuid ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='environment' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface defaults are preserved by the runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface defaults are preserved by the runtime.")]
		[global::Android.Runtime.Register ("environment", "()Ljava/lang/String;", "GetEnvironmentHandler:RU.OK.Tracer.Manifest.IBaseTracerManifest, Ralnomex.Tracer")]
		unsafe string Environment ()
		{
			// The key is the Java method name, a dot, then the JNI descriptor: "()" means no
			// parameters and "Ljava/lang/String;" means a String return. If it does not match the
			// Java declaration exactly, the lookup fails at call time and not at build time.
			const string __id = "environment.()Ljava/lang/String;";
			// Virtual dispatch, so the override on the Java object's runtime class runs. The
			// argument pointer is null because the method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives GetString ownership of the local reference, which it releases
			// after copying the characters into a managed string. The trailing ! only silences the
			// nullable warning and checks nothing.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='isDisabled' and count(parameter)=0]"
		unsafe bool IsDisabled {
			// Maps the Java boolean method isDisabled to a read-only property. The connector in
			// the Register attribute points at GetIsDisabledHandler on this interface type, not on
			// the invoker, because that callback is declared here.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface defaults are preserved by the runtime.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface defaults are preserved by the runtime.")]
			[global::Android.Runtime.Register ("isDisabled", "()Z", "GetIsDisabledHandler:RU.OK.Tracer.Manifest.IBaseTracerManifest, Ralnomex.Tracer")]
			get {
				// "()Z" is the JNI descriptor for no parameters and a boolean return.
				const string __id = "isDisabled.()Z";
				// A primitive boolean comes back by value, so there is no Java reference to
				// release, unlike the string-returning methods.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='namespace' and count(parameter)=0]"
		[global::Android.Runtime.Register ("namespace", "()Ljava/lang/String;", "GetNamespaceHandler:RU.OK.Tracer.Manifest.IBaseTracerManifestInvoker, Ralnomex.Tracer")]
		string Namespace ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='versionName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("versionName", "()Ljava/lang/String;", "GetVersionNameHandler:RU.OK.Tracer.Manifest.IBaseTracerManifestInvoker, Ralnomex.Tracer")]
		string VersionName ();

		/// <summary>
		/// Cached delegate for the isDisabled entry point. It stays null until GetIsDisabledHandler
		/// is first called, and the same instance is returned after that.
		/// </summary>
		private static Delegate? cb_isDisabled_IsDisabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the connector string in IsDisabled's Register attribute. It
		/// builds the delegate the runtime registers as the native implementation of isDisabled for
		/// managed implementers.
		/// </summary>
		private static Delegate GetIsDisabledHandler ()
		{
			// The Func<IntPtr, IntPtr, bool> shape must match n_IsDisabled: the JNI environment
			// pointer, the Java "this" handle and a boolean result.
			if (cb_isDisabled_IsDisabled_Z == null)
				cb_isDisabled_IsDisabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisabled);
			return cb_isDisabled_IsDisabled_Z;
		}

		/// <summary>
		/// Entry point Java reaches when it calls isDisabled on a Java object backed by a managed
		/// implementation of this interface.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface defaults are preserved by the runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface defaults are preserved by the runtime.")]
		private static bool n_IsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this. Taking ownership here would
			// release a reference the caller keeps using. GetObject returns the managed peer
			// registered for that handle.
			var __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Manifest.IBaseTracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the property through the interface, so an implementer's own IsDisabled runs if
			// it has one, and otherwise the default body above.
			return __this.IsDisabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the environment entry point, created on first request by
		/// GetEnvironmentHandler.
		/// </summary>
		private static Delegate? cb_environment_Environment_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Environment's Register connector. It creates the delegate once and hands back
		/// the cached one on later calls.
		/// </summary>
		private static Delegate GetEnvironmentHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr>: environment pointer, "this" handle, and a returned
			// handle to a Java string.
			if (cb_environment_Environment_Ljava_lang_String_ == null)
				cb_environment_Environment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Environment);
			return cb_environment_Environment_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for environment().
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface defaults are preserved by the runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface defaults are preserved by the runtime.")]
		private static IntPtr n_Environment (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership of the caller's reference, as in
			// n_IsDisabled.
			var __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Manifest.IBaseTracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a new Java string from the managed result and returns its handle to
			// Java as the method's return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.Environment ());
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("ru/ok/tracer/manifest/BaseTracerManifest", DoNotGenerateAcw=true)]
	internal partial class IBaseTracerManifestInvoker : global::Java.Lang.Object, IBaseTracerManifest {
		/// <summary>
		/// Separate peer-member table keyed to the invoker type. The invoker's abstract calls
		/// resolve their method IDs here and not in the interface's own _members.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_manifest_BaseTracerManifest = new XAPeerMembers ("ru/ok/tracer/manifest/BaseTracerManifest", typeof (IBaseTracerManifestInvoker));

		/// <summary>
		/// Handle of the Java interface class, read from the invoker's member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_ru_ok_tracer_manifest_BaseTracerManifest.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which member table this wrapper uses for its JNI
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ru_ok_tracer_manifest_BaseTracerManifest; }
		}

		/// <summary>
		/// Reports the Java class handle from the same table as the class this wrapper represents.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_manifest_BaseTracerManifest.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_manifest_BaseTracerManifest.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer says whether the wrapper takes over
		/// the incoming reference or leaves it with the caller.
		/// </summary>
		public IBaseTracerManifestInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for the appToken callback, filled on the first call to
		/// GetAppTokenHandler.
		/// </summary>
		static Delegate? cb_appToken_AppToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by AppToken's Register connector on the interface. It creates the delegate once,
		/// then returns the cached one.
		/// </summary>
		static Delegate GetAppTokenHandler ()
		{
			if (cb_appToken_AppToken_Ljava_lang_String_ == null)
				cb_appToken_AppToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AppToken);
			return cb_appToken_AppToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for appToken(). It finds the managed peer, calls AppToken
		/// and returns a new Java string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		static IntPtr n_AppToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference alone. The interface-typed lookup lets
			// any managed implementer be found.
			var __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Manifest.IBaseTracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string whose handle is returned as the Java
			// result.
			return global::Android.Runtime.JNIEnv.NewString (__this.AppToken ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='appToken' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe string AppToken ()
		{
			// Key for appToken: no parameters, returns java.lang.String.
			const string __id = "appToken.()Ljava/lang/String;";

			// Abstract dispatch runs the Java object's own implementation. The returned local
			// reference is handed to GetString, which copies it into a managed string and releases
			// it.
			return global::Android.Runtime.JNIEnv.GetString (_members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the buildUuid callback.
		/// </summary>
		static Delegate? cb_buildUuid_BuildUuid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the buildUuid delegate on first use and caches it for later calls.
		/// </summary>
		static Delegate GetBuildUuidHandler ()
		{
			if (cb_buildUuid_BuildUuid_Ljava_lang_String_ == null)
				cb_buildUuid_BuildUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildUuid);
			return cb_buildUuid_BuildUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for buildUuid(), following the same path as n_AppToken.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		static IntPtr n_BuildUuid (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of native__this.
			var __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Manifest.IBaseTracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new Java string for the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.BuildUuid ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='buildUuid' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe string BuildUuid ()
		{
			// Key for buildUuid: no parameters, returns java.lang.String.
			const string __id = "buildUuid.()Ljava/lang/String;";

			// Calls the Java implementation and takes ownership of the returned local reference
			// while converting it.
			return global::Android.Runtime.JNIEnv.GetString (_members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the namespace callback.
		/// </summary>
		static Delegate? cb_namespace_Namespace_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the namespace delegate once, then reuses it.
		/// </summary>
		static Delegate GetNamespaceHandler ()
		{
			if (cb_namespace_Namespace_Ljava_lang_String_ == null)
				cb_namespace_Namespace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Namespace);
			return cb_namespace_Namespace_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for namespace().
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		static IntPtr n_Namespace (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed implementer from the Java handle, leaving ownership with Java.
			var __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Manifest.IBaseTracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Namespace result to Java as a new string handle.
			return global::Android.Runtime.JNIEnv.NewString (__this.Namespace ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='namespace' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe string Namespace ()
		{
			// Key for the Java method named namespace: no parameters, returns java.lang.String.
			const string __id = "namespace.()Ljava/lang/String;";

			// Abstract call into Java. The result's local reference is released once GetString has
			// copied it.
			return global::Android.Runtime.JNIEnv.GetString (_members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the versionName callback.
		/// </summary>
		static Delegate? cb_versionName_VersionName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the versionName delegate on first request and caches it.
		/// </summary>
		static Delegate GetVersionNameHandler ()
		{
			if (cb_versionName_VersionName_Ljava_lang_String_ == null)
				cb_versionName_VersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VersionName);
			return cb_versionName_VersionName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for versionName().
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peer is the natural side-effect of JLI.")]
		static IntPtr n_VersionName (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup that does not take over the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.Manifest.IBaseTracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts VersionName's managed result into a Java string handle.
			return global::Android.Runtime.JNIEnv.NewString (__this.VersionName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.manifest']/interface[@name='BaseTracerManifest']/method[@name='versionName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface method preserves its methods.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface method preserves its methods.")]
		public unsafe string VersionName ()
		{
			// Key for versionName: no parameters, returns java.lang.String.
			const string __id = "versionName.()Ljava/lang/String;";

			// Calls the Java object's versionName and converts the result, releasing the local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (_members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

/*
 * Lets .NET code call a Java object that implements the TracerManifest interface, and lets Java
 * call back into a .NET implementation of it. Calls made from .NET go through one of two
 * peer-member tables: applicationId and longVersionCode use the TracerManifest table, and the base
 * interface methods use the BaseTracerManifest table. For calls arriving from Java, each handler
 * getter lazily creates a delegate to a static n_ method and caches it in a static field shared by
 * all instances. That n_ method finds the managed object behind the Java reference, calls it, and
 * turns any string result into a new Java string.
 */
#pragma warning disable 1591

using System;

namespace RU.OK.Tracer.Manifest
{
	/// <summary>
	/// Registered under the Java interface name, so a Java reference typed as that interface is
	/// wrapped by this class.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/manifest/TracerManifest", DoNotGenerateAcw=true)]
	internal class ITracerManifestInvoker : global::Java.Lang.Object, global::RU.OK.Tracer.Manifest.ITracerManifest {

		/// <summary>
		/// AppToken, BuildUuid, Namespace and VersionName are looked up against
		/// ru/ok/tracer/manifest/BaseTracerManifest, so their method IDs come from this separate
		/// table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_ru_ok_tracer_manifest_BaseTracerManifest = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/manifest/BaseTracerManifest", typeof (ITracerManifestInvoker));

		/// <summary>
		/// The main table; JniPeerMembers, ThresholdClass and ThresholdType all return this one
		/// rather than the base table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_ru_ok_tracer_manifest_TracerManifest = new global::Android.Runtime.XAPeerMembers ("ru/ok/tracer/manifest/TracerManifest", typeof (ITracerManifestInvoker));

		static nint java_class_ref {
			get { return _members_ru_ok_tracer_manifest_TracerManifest.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_ru_ok_tracer_manifest_TracerManifest; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_manifest_TracerManifest.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_manifest_TracerManifest.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference to the interface; ownership of the handle follows
		/// transfer.
		/// </summary>
		public ITracerManifestInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static global::System.Delegate? cb_applicationId_ApplicationId_Ljava_lang_String_;

		static global::System.Delegate GetApplicationIdHandler ()
		{
			// Created on the first request and then reused, so the static field keeps the delegate
			// reachable while Java may call it.
			if (cb_applicationId_ApplicationId_Ljava_lang_String_ is null)
				cb_applicationId_ApplicationId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ApplicationId));
			return cb_applicationId_ApplicationId_Ljava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming this-reference owned by the Java caller; the managed
		/// string result is copied into a new Java string that becomes the native return value.
		/// </summary>
		static IntPtr n_ApplicationId (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<RU.OK.Tracer.Manifest.ITracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ApplicationId ());

		public unsafe string ApplicationId ()
		{
			const string __id = "applicationId.()Ljava/lang/String;";
			// The call is virtual, so the applicationId implementation of the Java object's actual
			// class runs.
			var __rm = _members_ru_ok_tracer_manifest_TracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and releases the local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static global::System.Delegate? cb_longVersionCode_LongVersionCode_J;

		static global::System.Delegate GetLongVersionCodeHandler ()
		{
			if (cb_longVersionCode_LongVersionCode_J is null)
				cb_longVersionCode_LongVersionCode_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_LongVersionCode));
			return cb_longVersionCode_LongVersionCode_J;
		}

		/// <summary>
		/// The long result passes straight back, because a JNI jlong maps directly to a .NET long
		/// with no conversion.
		/// </summary>
		static long n_LongVersionCode (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<RU.OK.Tracer.Manifest.ITracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.LongVersionCode ();

		public unsafe long LongVersionCode ()
		{
			const string __id = "longVersionCode.()J";
			// A primitive return needs no wrapping and no reference release, unlike the string
			// getters.
			return _members_ru_ok_tracer_manifest_TracerManifest.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
		}

		static global::System.Delegate? cb_appToken_AppToken_Ljava_lang_String_;

		static global::System.Delegate GetAppTokenHandler ()
		{
			if (cb_appToken_AppToken_Ljava_lang_String_ is null)
				cb_appToken_AppToken_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AppToken));
			return cb_appToken_AppToken_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed object is cast to IBaseTracerManifest before the call, because AppToken is
		/// reached through the base interface.
		/// </summary>
		static IntPtr n_AppToken (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JNIEnv.NewString (((global::RU.OK.Tracer.Manifest.IBaseTracerManifest)global::Java.Lang.Object.GetObject<RU.OK.Tracer.Manifest.ITracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).AppToken ());

		public unsafe string AppToken ()
		{
			const string __id = "appToken.()Ljava/lang/String;";
			// Uses the BaseTracerManifest table, matching the Java interface path on which
			// appToken is looked up.
			var __rm = _members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static global::System.Delegate? cb_buildUuid_BuildUuid_Ljava_lang_String_;

		static global::System.Delegate GetBuildUuidHandler ()
		{
			if (cb_buildUuid_BuildUuid_Ljava_lang_String_ is null)
				cb_buildUuid_BuildUuid_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BuildUuid));
			return cb_buildUuid_BuildUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same pattern as n_AppToken: cast to the base interface, call it, and copy
		/// the result into a new Java string.
		/// </summary>
		static IntPtr n_BuildUuid (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JNIEnv.NewString (((global::RU.OK.Tracer.Manifest.IBaseTracerManifest)global::Java.Lang.Object.GetObject<RU.OK.Tracer.Manifest.ITracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).BuildUuid ());

		public unsafe string BuildUuid ()
		{
			const string __id = "buildUuid.()Ljava/lang/String;";
			var __rm = _members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static global::System.Delegate? cb_namespace_Namespace_Ljava_lang_String_;

		static global::System.Delegate GetNamespaceHandler ()
		{
			if (cb_namespace_Namespace_Ljava_lang_String_ is null)
				cb_namespace_Namespace_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Namespace));
			return cb_namespace_Namespace_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed method named Namespace maps to the Java method namespace and is reached
		/// through the base interface cast, like the other inherited getters.
		/// </summary>
		static IntPtr n_Namespace (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JNIEnv.NewString (((global::RU.OK.Tracer.Manifest.IBaseTracerManifest)global::Java.Lang.Object.GetObject<RU.OK.Tracer.Manifest.ITracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).Namespace ());

		public unsafe string Namespace ()
		{
			const string __id = "namespace.()Ljava/lang/String;";
			var __rm = _members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static global::System.Delegate? cb_versionName_VersionName_Ljava_lang_String_;

		static global::System.Delegate GetVersionNameHandler ()
		{
			if (cb_versionName_VersionName_Ljava_lang_String_ is null)
				cb_versionName_VersionName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_VersionName));
			return cb_versionName_VersionName_Ljava_lang_String_;
		}

		/// <summary>
		/// As with the other callbacks, the incoming reference is not released here, because it
		/// belongs to the Java frame that made the call.
		/// </summary>
		static IntPtr n_VersionName (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JNIEnv.NewString (((global::RU.OK.Tracer.Manifest.IBaseTracerManifest)global::Java.Lang.Object.GetObject<RU.OK.Tracer.Manifest.ITracerManifest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!).VersionName ());

		public unsafe string VersionName ()
		{
			const string __id = "versionName.()Ljava/lang/String;";
			var __rm = _members_ru_ok_tracer_manifest_BaseTracerManifest.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// As with the other string getters, the local reference is released after the copy, so
			// repeated calls do not accumulate references.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

/*
 * Exposes Java tracer configuration classes to C# through JNI wrappers that call Java methods by
 * name and signature. Every wrapper type has one static `_members` table, keyed by its Java class
 * name, and all of its calls are resolved against that table using `"name.signature"` strings. The
 * usual flow is: construct a `Builder`, chain setter calls, then call `Build`. Each setter turns
 * its managed arguments into JNI values, calls the Java method nonvirtually, and wraps the
 * returned reference in a managed `Builder`. `CoreTracerConfiguration`, `HostedTracerLibraryInfo`
 * and `FEATURE_COREKt` only read values back from Java. The interface invoker at the end works
 * both ways: managed code calls the Java getter, and a static callback answers Java with a managed
 * list.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer {
	[global::Android.Runtime.RegisterAttribute ("ru/ok/tracer/CoreTracerConfiguration", DoNotGenerateAcw=true)]
	public sealed partial class CoreTracerConfiguration : global::Java.Lang.Object, global::RU.OK.Tracer.ITracerConfiguration {

		/// <summary>
		/// Returns the JNI class handle that `_members` resolved from
		/// `ru/ok/tracer/CoreTracerConfiguration`, so nothing is looked up again on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` this type's own member table, so calls made through
		/// the base resolve against `CoreTracerConfiguration` and not a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the same Java class handle as `class_ref`; both read it from
			// `_members`, so they cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type that was registered together with the Java class name when
			// `_members` was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` says whether this wrapper takes over the
		/// incoming reference, and `GetObject` calls elsewhere in the document pass
		/// `TransferLocalRef`. No public constructor is shown, so managed code gets instances from
		/// Java calls such as `Build` or `Get`.
		/// </summary>
		internal CoreTracerConfiguration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by every instance. The Java class name must match the
		/// `Register` attribute above, or the method lookups keyed by `__id` will not resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/CoreTracerConfiguration", typeof (CoreTracerConfiguration));
		/// <summary>
		/// Reads the Java `getApiUrl` result on every access; nothing is cached on the managed
		/// side.
		/// </summary>
		public unsafe string ApiUrl {
			// The following are fields from: ru.ok.tracer.CoreTracerConfiguration

			[global::Android.Runtime.Register ("getApiUrl", "()Ljava/lang/String;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				// The text before the dot is the Java method name and the rest is its JNI
				// signature: here no parameters and a `java.lang.String` result. Both parts must
				// match the Java method exactly.
				const string __id = "getApiUrl.()Ljava/lang/String;";
				// Passes `null` for the argument pointer because the signature takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the conversion release the returned local reference once
				// the string has been copied. Repeated reads therefore do not fill the JNI local
				// reference table.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The `Z` return is a primitive boolean, so the result is returned as is. No handle is
		/// involved and nothing needs releasing.
		/// </summary>
		public unsafe bool DebugUpload {
			[global::Android.Runtime.Register ("getDebugUpload", "()Z", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getDebugUpload.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Unlike the other getters here, this one uses `InvokeAbstractObjectMethod`, so the Java
		/// call dispatches virtually to the object's runtime class.
		/// </summary>
		public unsafe global::RU.OK.Tracer.TracerFeature Feature {
			[global::Android.Runtime.Register ("getFeature", "()Lru/ok/tracer/TracerFeature;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getFeature.()Lru/ok/tracer/TracerFeature;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The trailing `!` only silences the compiler's nullable warning. It adds no
				// runtime check, so a null from Java would still reach the caller.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerFeature> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same pattern as `ApiUrl`: a nonvirtual call to `getOverrideAppToken`, and the returned
		/// local string reference is released after conversion.
		/// </summary>
		public unsafe string OverrideAppToken {
			[global::Android.Runtime.Register ("getOverrideAppToken", "()Ljava/lang/String;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getOverrideAppToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ru/ok/tracer/CoreTracerConfiguration$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the nested Java class `CoreTracerConfiguration$Builder`, read from the
			/// `Builder` member table and not the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// Wraps an already existing Java builder. The setters below use this path when they
			/// wrap the builder that Java returns.
			/// </summary>
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The Java name uses `$` for the nested class. With a dot instead, the JNI class
			/// lookup would fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/CoreTracerConfiguration$Builder", typeof (Builder));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/constructor[@name='CoreTracerConfiguration.Builder' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already bound to this wrapper, the method returns at once so
				// that a second Java builder is not created and attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// `()V` selects the Java constructor that takes no arguments and returns nothing.
				const string __id = "()V";
				// `StartCreateInstance` produces the Java object. `SetHandle` then binds its local
				// reference to this wrapper, and `FinishCreateInstance` completes construction
				// with the same signature. The three calls must stay in this order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lru/ok/tracer/CoreTracerConfiguration;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration? Build ()
			{
				// Asks the Java builder for a configuration object and wraps the result. The
				// return type is nullable, so callers must handle a null result.
				const string __id = "build.()Lru/ok/tracer/CoreTracerConfiguration;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='provideApiUrl' and count(parameter)=1 and parameter[1][@type='javax.inject.Provider']]"
			[global::Android.Runtime.Register ("provideApiUrl", "(Ljavax/inject/Provider;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? ProvideApiUrl (global::JavaX.Inject.IProvider? apiUrlProvider)
			{
				// The `try` covers the whole call so that `KeepAlive` in `finally` runs even if
				// the Java method throws.
				try {
					// A null provider is sent as a zero handle, which Java sees as `null`. A
					// non-null provider must be a `Java.Lang.Object`; otherwise this cast throws
					// `InvalidCastException` before any JNI call is made.
					var __p0 = new JniArgumentValue ((apiUrlProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiUrlProvider).Handle);
					const string __id = "provideApiUrl.(Ljavax/inject/Provider;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					// The one-slot argument array is stack memory that lives only for this call,
					// which is why the method is `unsafe`.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps whatever builder reference Java returns, so calls can be chained, for
					// example `new Builder().SetApiUrl(url).Build()`.
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed provider reachable until the Java call has returned, so
					// its handle cannot be collected while Java is still using it.
					GC.KeepAlive (apiUrlProvider);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='provideOverrideAppToken' and count(parameter)=1 and parameter[1][@type='javax.inject.Provider']]"
			[global::Android.Runtime.Register ("provideOverrideAppToken", "(Ljavax/inject/Provider;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? ProvideOverrideAppToken (global::JavaX.Inject.IProvider? overrideAppTokenProvider)
			{
				// Same marshalling as `ProvideApiUrl`: a null provider becomes a zero handle, and
				// any other value must cast to `Java.Lang.Object`.
				try {
					var __p0 = new JniArgumentValue ((overrideAppTokenProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overrideAppTokenProvider).Handle);
					const string __id = "provideOverrideAppToken.(Ljavax/inject/Provider;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the provider alive until after the Java call, for the same reason as
					// in `ProvideApiUrl`.
					GC.KeepAlive (overrideAppTokenProvider);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setApiUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setApiUrl", "(Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetApiUrl (string? apiUrl)
			{
				// `NewString` makes a Java string local reference that the `finally` block below
				// must delete. The reference is created before the `try`, so it exists whenever
				// the cleanup runs.
				IntPtr native_apiUrl = global::Android.Runtime.JNIEnv.NewString (apiUrl);
				try {
					var __p0 = new JniArgumentValue (native_apiUrl);
					const string __id = "setApiUrl.(Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
						// Deletes the argument string's local reference whether the Java call
						// returned or threw, so repeated setter calls do not fill the local
						// reference table.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiUrl);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setBgExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
			[global::Android.Runtime.Register ("setBgExecutor", "(Ljava/util/concurrent/Executor;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetBgExecutor (global::Java.Util.Concurrent.IExecutor? executor)
			{
				// A null executor is passed as a zero handle, which Java receives as `null`. A
				// non-null executor must be a `Java.Lang.Object`.
				try {
					var __p0 = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
					const string __id = "setBgExecutor.(Ljava/util/concurrent/Executor;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (executor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setDebugUpload' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDebugUpload", "(Z)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetDebugUpload (bool debugUpload)
			{
				// The boolean is passed by value as a JNI `Z`. No reference is created, so there
				// is no `try`/`finally` cleanup.
				var __p0 = new JniArgumentValue (debugUpload);
				const string __id = "setDebugUpload.(Z)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setExperimentalMaxKeysCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setExperimentalMaxKeysCount", "(I)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetExperimentalMaxKeysCount (int count)
			{
				// `count` is passed as a JNI `I` with no check on the managed side. Negative or
				// zero values reach Java unchanged.
				var __p0 = new JniArgumentValue (count);
				const string __id = "setExperimentalMaxKeysCount.(I)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setExperimentalMaxTagsCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("setExperimentalMaxTagsCount", "(I)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetExperimentalMaxTagsCount (int maxTagsCount)
			{
				// Marked obsolete; it passes `maxTagsCount` to Java as an `I` with no range check,
				// the same way as `SetExperimentalMaxKeysCount`.
				var __p0 = new JniArgumentValue (maxTagsCount);
				const string __id = "setExperimentalMaxTagsCount.(I)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setInitialKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setInitialKey", "(Ljava/lang/String;Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetInitialKey (string? key, string? value)
			{
				// Both strings become separate local references, and the `finally` block deletes
				// each of them after the call.
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __p0 = new JniArgumentValue (native_key);
					var __p1 = new JniArgumentValue (native_value);
					const string __id = "setInitialKey.(Ljava/lang/String;Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					// Two slots, filled in the order of the signature: slot 0 holds the key and
					// slot 1 holds the value.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = __p0;
					__args [1] = __p1;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
						// Both local references are released even if the Java call throws.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setInitialKeys' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[global::Android.Runtime.Register ("setInitialKeys", "(Ljava/util/Map;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetInitialKeys (global::System.Collections.Generic.IDictionary<string, string>? map)
			{
				// `ToLocalJniHandle` builds a Java `Map` local reference from the managed
				// dictionary, so its entries are handed to Java as one argument.
				IntPtr native_map = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (map);
				try {
					var __p0 = new JniArgumentValue (native_map);
					const string __id = "setInitialKeys.(Ljava/util/Map;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
						// Releases the `Map` local reference after the call, the same way as the
						// string setters.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_map);
					// Keeps the managed dictionary reachable until the Java call has returned.
					GC.KeepAlive (map);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setIoExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
			[global::Android.Runtime.Register ("setIoExecutor", "(Ljava/util/concurrent/Executor;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetIoExecutor (global::Java.Util.Concurrent.IExecutor? executor)
			{
				// Same marshalling as `SetBgExecutor`, but it calls the Java `setIoExecutor`
				// method.
				try {
					var __p0 = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
					const string __id = "setIoExecutor.(Ljava/util/concurrent/Executor;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (executor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setOverrideAppToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setOverrideAppToken", "(Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetOverrideAppToken (string? overrideAppToken)
			{
				// Follows the string-setter pattern: create a local string reference, call Java,
				// then delete the reference in `finally`.
				IntPtr native_overrideAppToken = global::Android.Runtime.JNIEnv.NewString (overrideAppToken);
				try {
					var __p0 = new JniArgumentValue (native_overrideAppToken);
					const string __id = "setOverrideAppToken.(Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_overrideAppToken);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setOverrideEnvironment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setOverrideEnvironment", "(Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetOverrideEnvironment (string? overrideEnvironment)
			{
				// Same string-setter pattern, applied to `setOverrideEnvironment`.
				IntPtr native_overrideEnvironment = global::Android.Runtime.JNIEnv.NewString (overrideEnvironment);
				try {
					var __p0 = new JniArgumentValue (native_overrideEnvironment);
					const string __id = "setOverrideEnvironment.(Ljava/lang/String;)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_overrideEnvironment);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Builder']/method[@name='setTrafficStatsTag' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTrafficStatsTag", "(I)Lru/ok/tracer/CoreTracerConfiguration$Builder;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration.Builder? SetTrafficStatsTag (int tag)
			{
				// `tag` is passed as a JNI `I` unchanged; no value is checked here.
				var __p0 = new JniArgumentValue (tag);
				const string __id = "setTrafficStatsTag.(I)Lru/ok/tracer/CoreTracerConfiguration$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = __p0;
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

		}

		[global::Android.Runtime.RegisterAttribute ("ru/ok/tracer/CoreTracerConfiguration$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of `CoreTracerConfiguration$Companion`, read from the companion's own member
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// The only constructor shown, so managed code gets a `Companion` from a Java reference
			/// rather than with `new`.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the companion class. Both of its methods are instance calls on a
			/// companion object that Java has already produced.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/CoreTracerConfiguration$Companion", typeof (Companion));
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Companion']/method[@name='get' and count(parameter)=0]"
			[global::Android.Runtime.Register ("get", "()Lru/ok/tracer/CoreTracerConfiguration;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration? Get ()
			{
				// Calls the Java `get` method with no arguments and wraps the returned
				// configuration; the result may be null.
				const string __id = "get.()Lru/ok/tracer/CoreTracerConfiguration;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='CoreTracerConfiguration.Companion']/method[@name='private' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
			[global::Android.Runtime.Register ("private", "(Lkotlin/jvm/functions/Function1;)Lru/ok/tracer/CoreTracerConfiguration;", "")]
			public unsafe global::RU.OK.Tracer.CoreTracerConfiguration? Private (global::Kotlin.Jvm.Functions.IFunction1? block)
			{
				// The Java method is named `private`; `Private` is the C# name for it. A null
				// `block` is sent as a zero handle, and the `finally` keeps `block` alive until
				// Java returns.
				try {
					var __p0 = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
					const string __id = "private.(Lkotlin/jvm/functions/Function1;)Lru/ok/tracer/CoreTracerConfiguration;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = __p0;
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.CoreTracerConfiguration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (block);
				}
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.ok.tracer']/class[@name='FEATURE_COREKt']"
	[global::Android.Runtime.Register ("ru/ok/tracer/FEATURE_COREKt", DoNotGenerateAcw=true)]
	public sealed partial class FEATURE_COREKt : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class `ru/ok/tracer/FEATURE_COREKt`, which holds the static getter
		/// below.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps an existing Java reference; no public constructor is shown.
		/// </summary>
		internal FEATURE_COREKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table used only for the static lookup below; no instance methods are called on
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/FEATURE_COREKt", typeof (FEATURE_COREKt));
		// Metadata.xml XPath field reference: path="/api/package[@name='ru.ok.tracer']/class[@name='FEATURE_COREKt']/field[@name='FEATURE_CORE']"
		public static unsafe global::RU.OK.Tracer.TracerFeature FEATURE_CORE {
			[global::Android.Runtime.Register ("getFEATURE_CORE", "()Lru/ok/tracer/TracerFeature;", "")]
			get {
				// Called through `StaticMethods` with no receiver and no arguments, so no
				// `FEATURE_COREKt` instance is needed to read the value.
				const string __id = "getFEATURE_CORE.()Lru/ok/tracer/TracerFeature;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The trailing `!` only suppresses the compiler's nullable warning; a null
				// reference from Java is not checked here.
				return global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.TracerFeature> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}

	[global::Android.Runtime.RegisterAttribute ("ru/ok/tracer/HostedTracerLibraryInfo", DoNotGenerateAcw=true)]
	public sealed partial class HostedTracerLibraryInfo : global::Java.Lang.Object {

		/// <summary>
		/// Handle of `ru/ok/tracer/HostedTracerLibraryInfo`, read from the shared `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Internal only, so instances come from references returned by Java.
		/// </summary>
		internal HostedTracerLibraryInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared member table for the four string getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/HostedTracerLibraryInfo", typeof (HostedTracerLibraryInfo));
		/// <summary>
		/// Each getter below calls its Java method nonvirtually on every read and releases the
		/// returned local string reference after converting it.
		/// </summary>
		public unsafe string BuildUuid {
			// The following are fields from: ru.ok.tracer.HostedTracerLibraryInfo

			[global::Android.Runtime.Register ("getBuildUuid", "()Ljava/lang/String;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getBuildUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java `getEnvironment` value as a managed string; nothing is cached.
		/// </summary>
		public unsafe string Environment {
			[global::Android.Runtime.Register ("getEnvironment", "()Ljava/lang/String;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getEnvironment.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, applied to `getPackageName`.
		/// </summary>
		public unsafe string PackageName {
			[global::Android.Runtime.Register ("getPackageName", "()Ljava/lang/String;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getPackageName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, applied to `getVersionName`.
		/// </summary>
		public unsafe string VersionName {
			[global::Android.Runtime.Register ("getVersionName", "()Ljava/lang/String;", ""/*RegisterPropertyImplAttribute.Getter*/)]
			get {
				const string __id = "getVersionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Wraps a Java object that implements `ru/ok/tracer/HasTracerConfiguration` so that it can be
	/// used through the managed `IHasTracerConfiguration` interface.
	/// </summary>
	[global::Android.Runtime.Register ("ru/ok/tracer/HasTracerConfiguration", DoNotGenerateAcw=true)]
	internal class IHasTracerConfigurationInvoker : global::Java.Lang.Object, IHasTracerConfiguration {

		/// <summary>
		/// JNI class handle of the Java interface, taken from this invoker's member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_ru_ok_tracer_HasTracerConfiguration.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the interface member table so that base-class calls resolve against
			// `HasTracerConfiguration`.
			get { return _members_ru_ok_tracer_HasTracerConfiguration; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_ru_ok_tracer_HasTracerConfiguration.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_ru_ok_tracer_HasTracerConfiguration.ManagedPeerType; }
		}

		/// <summary>
		/// Public, unlike the other wrapper constructors here, so the runtime can wrap any Java
		/// object that implements the interface.
		/// </summary>
		public IHasTracerConfigurationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Cache for the callback delegate; it stays null until the first call to
		/// `GetGetTracerConfigurationHandler`.
		/// </summary>
		static Delegate? cb_getTracerConfiguration_GetTracerConfiguration_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate once and then hands back the same instance on each later
		/// call.
		/// </summary>
		static Delegate GetGetTracerConfigurationHandler ()
		{
			if (cb_getTracerConfiguration_GetTracerConfiguration_Ljava_util_List_ == null)
				cb_getTracerConfiguration_GetTracerConfiguration_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTracerConfiguration);
			return cb_getTracerConfiguration_GetTracerConfiguration_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point called from Java with the JNI environment and the receiving object. It looks
		/// up the managed implementation and returns its list to Java.
		/// </summary>
		static IntPtr n_GetTracerConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the incoming reference still belongs to Java, so
			// this lookup must not release it.
			global::RU.OK.Tracer.IHasTracerConfiguration __this = global::Java.Lang.Object.GetObject<global::RU.OK.Tracer.IHasTracerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a new Java `List` local reference, which becomes the
			// Java method's return value.
			return global::Android.Runtime.JavaList<global::RU.OK.Tracer.ITracerConfiguration>.ToLocalJniHandle (__this.TracerConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Keyed by the Java interface name, with this invoker registered as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members_ru_ok_tracer_HasTracerConfiguration = new XAPeerMembers ("ru/ok/tracer/HasTracerConfiguration", typeof (IHasTracerConfigurationInvoker));
		public unsafe global::System.Collections.Generic.IList<global::RU.OK.Tracer.ITracerConfiguration>? TracerConfiguration {
			get {
				const string __id = "getTracerConfiguration.()Ljava/util/List;";
				// Uses abstract (virtual) dispatch, so the call reaches the Java object's own
				// implementation of the interface method.
				var __rm = _members_ru_ok_tracer_HasTracerConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `FromJniHandle` wraps the returned Java `List` and takes over its local
				// reference; the declared type is nullable.
				return global::Android.Runtime.JavaList<global::RU.OK.Tracer.ITracerConfiguration>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
#pragma warning restore 1591

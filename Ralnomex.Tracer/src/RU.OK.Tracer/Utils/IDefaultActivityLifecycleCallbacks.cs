/*
 * Binds a Java interface that extends Android's activity lifecycle callbacks and redeclares all
 * seven of them with its own Register connectors. The nested DefaultImpls class exposes the
 * matching static Java methods, each taking the implementing object as an explicit first argument
 * followed by the callback's own arguments, so a managed implementation can run the Java-side body
 * of a callback on itself. Each DefaultImpls method follows one sequence: turn every argument into
 * a handle, with null as IntPtr.Zero, invoke the static void method by name and JNI signature,
 * then keep every argument alive until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']"
	[Register ("ru/ok/tracer/utils/DefaultActivityLifecycleCallbacks", "", "RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker")]
	public interface IDefaultActivityLifecycleCallbacks : global::Android.App.Application.IActivityLifecycleCallbacks, IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivityCreated' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivityCreated (global::Android.App.Activity activity, global::Android.OS.Bundle? savedInstanceState);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivityDestroyed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityDestroyed", "(Landroid/app/Activity;)V", "GetOnActivityDestroyed_Landroid_app_Activity_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivityDestroyed (global::Android.App.Activity activity);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivityPaused' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPaused", "(Landroid/app/Activity;)V", "GetOnActivityPaused_Landroid_app_Activity_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivityPaused (global::Android.App.Activity activity);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivityResumed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityResumed", "(Landroid/app/Activity;)V", "GetOnActivityResumed_Landroid_app_Activity_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivityResumed (global::Android.App.Activity activity);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivitySaveInstanceState' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivitySaveInstanceState (global::Android.App.Activity activity, global::Android.OS.Bundle outState);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivityStarted' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityStarted", "(Landroid/app/Activity;)V", "GetOnActivityStarted_Landroid_app_Activity_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivityStarted (global::Android.App.Activity activity);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/method[@name='onActivityStopped' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityStopped", "(Landroid/app/Activity;)V", "GetOnActivityStopped_Landroid_app_Activity_Handler:RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacksInvoker, Ralnomex.Tracer")]
		void OnActivityStopped (global::Android.App.Activity activity);

		// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']"
		[Register("ru/ok/tracer/utils/DefaultActivityLifecycleCallbacks$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table keyed by the nested Java class name, with $ separating outer and inner
			/// class as JNI requires; all seven static calls resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/utils/DefaultActivityLifecycleCallbacks$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// Handle of the DefaultImpls Java class, read from the lookup table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the same lookup table, so inherited instance calls
			/// resolve against DefaultImpls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle that the base class treats as this peer's own, paired with the managed
			/// type below.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type reported is DefaultImpls itself, taken from the same table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java DefaultImpls object; every member used from
			/// managed code here is static.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivityCreated' and count(parameter)=3 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onActivityCreated", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
			public static unsafe void OnActivityCreated (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity, global::Android.OS.Bundle? savedInstanceState)
			{
				// Key joins the Java method name and its descriptor; the receiver type comes first
				// because the static method takes the object explicitly, and V marks a void
				// return.
				const string __id = "onActivityCreated.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;Landroid/os/Bundle;)V";
				// The try opens before the arguments are built, so the KeepAlive calls in finally
				// run even if building them or the JNI call throws.
				try {
					// Three stack slots in descriptor order: receiver, activity, saved state; they
					// are freed when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The receiver is cast to Java.Lang.Object to reach its Handle; a null
					// receiver becomes a zero handle.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// savedInstanceState may be null; it then reaches Java as null.
					__args [2] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
					// Static call: no instance is needed because the receiver travels as the first
					// argument.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Each wrapper stays reachable until the call has returned, so none of the
					// handles passed to Java can be finalized during it.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
					global::System.GC.KeepAlive (savedInstanceState);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivityDestroyed' and count(parameter)=2 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityDestroyed", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V", "")]
			public static unsafe void OnActivityDestroyed (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity)
			{
				// Descriptor lists the receiver, then Activity, returning void; two arguments in
				// all.
				const string __id = "onActivityDestroyed.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V";
				try {
					// Two slots on the stack, one per descriptor parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// Activity is declared non-nullable yet still null-checked, so a null reaches
					// Java as null instead of throwing on the Handle access.
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Runs the Java static onActivityDestroyed with the receiver and activity.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Both arguments are kept alive across the JNI call.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivityPaused' and count(parameter)=2 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityPaused", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V", "")]
			public static unsafe void OnActivityPaused (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity)
			{
				// Paused variant: the same two-argument shape as the destroyed callback; only the
				// method name in the key differs.
				const string __id = "onActivityPaused.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Receiver handle first, matching the descriptor's first parameter.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Invokes the static void method found by the key above.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps receiver and activity reachable until Java returns.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivityResumed' and count(parameter)=2 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityResumed", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V", "")]
			public static unsafe void OnActivityResumed (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity)
			{
				// Resumed callback key; same descriptor as paused and destroyed.
				const string __id = "onActivityResumed.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot order must follow the descriptor, receiver then activity; swapping them
					// would hand Java objects of the wrong type.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Forwards to the Java static onActivityResumed.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// The KeepAlive calls come after the call, so the handles above stay valid
					// throughout it.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivitySaveInstanceState' and count(parameter)=3 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onActivitySaveInstanceState", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;Landroid/os/Bundle;)V", "")]
			public static unsafe void OnActivitySaveInstanceState (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity, global::Android.OS.Bundle outState)
			{
				// Three-parameter descriptor: receiver, Activity, Bundle, with a void return.
				const string __id = "onActivitySaveInstanceState.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;Landroid/os/Bundle;)V";
				try {
					// Three slots, one per descriptor parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// outState is declared non-nullable but is still checked; a null goes to Java
					// as null.
					__args [2] = new JniArgumentValue ((outState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outState).Handle);
					// Java receives the bundle's own reference, so anything Java writes into it is
					// visible through the managed outState, which wraps the same Java object.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
					// outState stays alive alongside the receiver and activity.
					global::System.GC.KeepAlive (outState);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivityStarted' and count(parameter)=2 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityStarted", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V", "")]
			public static unsafe void OnActivityStarted (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity)
			{
				// Started callback; two arguments, like the other single-activity callbacks.
				const string __id = "onActivityStarted.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The receiver is passed by handle, or as zero when null.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Static void invocation of onActivityStarted.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Both wrappers are kept alive to the end of the call.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.utils']/interface[@name='DefaultActivityLifecycleCallbacks']/interface[@name='DefaultImpls']/method[@name='onActivityStopped' and count(parameter)=2 and parameter[1][@type='ru.ok.tracer.utils.DefaultActivityLifecycleCallbacks'] and parameter[2][@type='android.app.Activity']]"
			[global::Android.Runtime.Register ("onActivityStopped", "(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V", "")]
			public static unsafe void OnActivityStopped (global::RU.OK.Tracer.Utils.IDefaultActivityLifecycleCallbacks _this, global::Android.App.Activity activity)
			{
				// Stopped callback key, the last of the seven.
				const string __id = "onActivityStopped.(Lru/ok/tracer/utils/DefaultActivityLifecycleCallbacks;Landroid/app/Activity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Same receiver conversion as in the other six methods.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Calls the Java static onActivityStopped.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Receiver and activity are kept reachable until the static call returns.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (activity);
				}
			}

		}
	}
}

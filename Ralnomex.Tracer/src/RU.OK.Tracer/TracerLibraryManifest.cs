/*
 * Exposes the Java class ru/ok/tracer/TracerLibraryManifest to .NET as a managed peer that
 * forwards every operation across JNI. One static JniPeerMembers table, shared by all instances,
 * supplies the class handle, creates the Java object and dispatches method calls. The public
 * constructor creates and binds the Java object. Each of the five string getters then calls its
 * Java method on that object and copies the returned Java string into a .NET string.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace RU.OK.Tracer;

[global::Android.Runtime.RegisterAttribute("ru/ok/tracer/TracerLibraryManifest", DoNotGenerateAcw=true)]
public sealed class TracerLibraryManifest : global::Java.Lang.Object, global::RU.OK.Tracer.Manifest.ITracerLiteManifest, global::RU.OK.Tracer.Manifest.IBaseTracerManifest, IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// Gives other code the JNI handle of the Java class that _members resolved; ThresholdClass
	/// reads the same handle.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one; transfer tells the base
	/// class how to treat the given reference, such as whether to take it over.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1510:Use 'ArgumentNullException' throw helper", Justification = "Deliberately not using as C# API already provides guard")]
	internal TracerLibraryManifest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Lets the base class reach the same static _members table that this class uses for its own
	/// calls.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the base class the Java class handle and the managed
	/// type recorded in _members.
	/// </summary>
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerLibraryManifest']/constructor[@name='TracerLibraryManifest' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe TracerLibraryManifest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already bound when this body runs, a Java object already backs this
		// wrapper, and no new one is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		JniObjectReference o;
		// Three steps, in this order: start creating the Java object for the runtime type with the
		// no-argument signature, bind the returned local reference to this wrapper, which takes it
		// over, then finish the creation with the same signature.
		o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerLibraryManifest']/method[@name='appToken' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("appToken", "()Ljava/lang/String;", "")]
	public unsafe string AppToken ()
	{
		// The key is the Java method name plus its JNI signature, here appToken returning a
		// String. The returned local reference is converted to a .NET string and handed over for
		// release. The ! only silences the nullable warning and does no null check.
		const string __id = "appToken.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerLibraryManifest']/method[@name='buildUuid' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("buildUuid", "()Ljava/lang/String;", "")]
	public unsafe string BuildUuid ()
	{
		// Same call-and-convert steps as AppToken, against the Java buildUuid method.
		const string __id = "buildUuid.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerLibraryManifest']/method[@name='environment' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("environment", "()Ljava/lang/String;", "")]
	public unsafe string Environment ()
	{
		// Same steps, against the Java environment method.
		const string __id = "environment.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerLibraryManifest']/method[@name='namespace' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("namespace", "()Ljava/lang/String;", "")]
	public unsafe string Namespace ()
	{
		// Same steps, against the Java namespace method.
		const string __id = "namespace.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/class[@name='TracerLibraryManifest']/method[@name='versionName' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("versionName", "()Ljava/lang/String;", "")]
	public unsafe string VersionName ()
	{
		// Same steps, against the Java versionName method.
		const string __id = "versionName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Built once for the type from the Java class name and this type; every constructor, method
	/// call and handle property above goes through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ru/ok/tracer/TracerLibraryManifest", typeof (TracerLibraryManifest));
}

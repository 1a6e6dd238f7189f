/*
 * Drives the native tracer service that TracerFactory returns. Callers can set a component,
 * environment, user id, properties and tags, control the service with Start and Stop, and submit
 * TracerNonFatalModel reports through Send. They can also read how many hangs the last session
 * recorded. Each method is a single native send by selector. It uses objc_msgSend on Handle or
 * objc_msgSendSuper on SuperHandle, depending on IsDirectBinding. The managed side keeps no state
 * of its own, so any required call order is enforced only natively, if at all.
 */
namespace OKTracer;

using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.Versioning;

using ApiDefinitions;
using Foundation;
using OKTracer;
using CoreFoundation;
using ObjCRuntime;

#nullable enable

[Register ("TracerService", true)]
public class TracerService : NSObject {
	public override NativeHandle ClassHandle => class_ptr;

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected TracerService (NSObjectFlag t) : base (t)
	{
		// Neither constructor is public, so instances come from
		// TracerFactory.TracerServiceForCrashReporting or from wrapping an existing native handle.
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected internal TracerService (NativeHandle handle) : base (handle)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("send:")]
	public virtual void Send (TracerNonFatalModel nonFatal)
	{
		// Throws for a null report before anything is sent.
		var nonFatal__handle = nonFatal.GetNonNullHandle (nameof (nonFatal));
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("send:"), nonFatal__handle);
		} else {
			Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("send:"), nonFatal__handle);
		}
		// Keeps the report alive until the send returns, so its native object cannot be released
		// mid-call; after that, the native side decides whether to keep the report.
		GC.KeepAlive (nonFatal);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("setComponent:")]
	public virtual void SetComponent (string component)
	{
		// Every string setter here rejects null before creating a native string, so a null
		// argument never reaches the native service.
		if (component is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (component));
		var component_ptr = CFString.CreateNative (component);
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setComponent:"), component_ptr);
		} else {
			Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setComponent:"), component_ptr);
		}
		// The native string is created for this call only and freed once the send returns.
		CFString.ReleaseNative (component_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("setEnvironment:")]
	public virtual void SetEnvironment (string environment)
	{
		if (environment is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (environment));
		var environment_ptr = CFString.CreateNative (environment);
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setEnvironment:"), environment_ptr);
		} else {
			Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setEnvironment:"), environment_ptr);
		}
		CFString.ReleaseNative (environment_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("setProperty:value:")]
	public virtual void SetProperty (string name, string value)
	{
		if (name is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (name));
		if (value is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (value));
		var name_ptr = CFString.CreateNative (name);
		var value_ptr = CFString.CreateNative (value);
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("setProperty:value:"), name_ptr, value_ptr);
		} else {
			Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("setProperty:value:"), name_ptr, value_ptr);
		}
		CFString.ReleaseNative (name_ptr);
		CFString.ReleaseNative (value_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("setTag:value:")]
	public virtual void SetTag (string name, string value)
	{
		if (name is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (name));
		if (value is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (value));
		var name_ptr = CFString.CreateNative (name);
		var value_ptr = CFString.CreateNative (value);
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("setTag:value:"), name_ptr, value_ptr);
		} else {
			Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("setTag:value:"), name_ptr, value_ptr);
		}
		CFString.ReleaseNative (name_ptr);
		CFString.ReleaseNative (value_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("setUserId:")]
	public virtual void SetUserId (string userId)
	{
		if (userId is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (userId));
		var userId_ptr = CFString.CreateNative (userId);
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setUserId:"), userId_ptr);
		} else {
			Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setUserId:"), userId_ptr);
		}
		CFString.ReleaseNative (userId_ptr);
	}

	/// <summary>
	/// Start and Stop take no arguments and return nothing, so managed code gets no result from
	/// them.
	/// </summary>
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("start")]
	public virtual void Start ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("start"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("start"));
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("stop")]
	public virtual void Stop ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("stop"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("stop"));
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	static readonly NativeHandle class_ptr = Class.GetHandle ("TracerService");

	/// <summary>
	/// Read-only, because there is no setter selector; the getter returns the native integer from
	/// lastSessionHangsCount without conversion.
	/// </summary>
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	public virtual nint LastSessionHangsCount {
		[Export ("lastSessionHangsCount")]
		get {
			nint ret;
			if (IsDirectBinding) {
				ret = Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("lastSessionHangsCount"));
			} else {
				ret = Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("lastSessionHangsCount"));
			}
			return ret;
		}
	}

}

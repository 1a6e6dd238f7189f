/*
 * Exposes one static native factory call that turns an EndpointConfiguration into a TracerService.
 * TracerService has no public constructor, so in these files this call is how managed code gets
 * one. The constructors only create or wrap the native factory object itself, using the same
 * direct-or-super dispatch as the other bindings.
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

[Register ("TracerFactory", true)]
public class TracerFactory : NSObject {
	public override NativeHandle ClassHandle => class_ptr;

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("init")]
	public TracerFactory () : base (NSObjectFlag.Empty)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		if (IsDirectBinding) {
			InitializeHandle (Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init")), "init");
		} else {
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}
	}

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected TracerFactory (NSObjectFlag t) : base (t)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected internal TracerFactory (NativeHandle handle) : base (handle)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("tracerServiceForCrashReporting:")]
	public static TracerService TracerServiceForCrashReporting (EndpointConfiguration endpointConfig)
	{
		// GetNonNullHandle throws for a null configuration before any native call is made.
		var endpointConfig__handle = endpointConfig.GetNonNullHandle (nameof (endpointConfig));
		// The message goes to class_ptr, not an instance, because the selector is a class method.
		// Passing false tells GetNSObject that the caller does not own the returned object. The !
		// only silences the nullable warning; a nil result would still come back as null.
		TracerService ret = Runtime.GetNSObject<TracerService> (Messaging.NativeHandle_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("tracerServiceForCrashReporting:"), endpointConfig__handle), false)!;
		// Keeps the managed configuration, and with it the native object, from being collected
		// while the native call may still be using the handle.
		GC.KeepAlive (endpointConfig);
		return ret;
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	static readonly NativeHandle class_ptr = Class.GetHandle ("TracerFactory");

}

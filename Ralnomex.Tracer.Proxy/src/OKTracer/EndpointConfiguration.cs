/*
 * Wraps the native EndpointConfiguration class so managed code can build one from a token, or from
 * a token plus a URL string, and pass it to TracerFactory. Each public constructor checks its
 * strings for null and converts them to native strings. It then sends the matching init selector
 * and releases the native strings once the send returns. The two protected constructors only adopt
 * an existing native instance or leave initialisation to a subclass.
 */
namespace OKTracer;

using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.Versioning;

using ApiDefinitions;
using Foundation;
using OKTracer;
using CoreFoundation;
using ObjCRuntime;

#nullable enable

[Register ("EndpointConfiguration", true)]
public class EndpointConfiguration : NSObject {
	public override NativeHandle ClassHandle => class_ptr;

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected EndpointConfiguration (NSObjectFlag t) : base (t)
	{
		// IsDirectBinding is true only when the runtime type is defined in the same assembly as
		// Messaging.this_assembly; a subclass from another assembly gets false, and its calls are
		// then routed through SuperHandle.
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	/// <summary>
	/// Wraps an existing native object, so no init selector is sent.
	/// </summary>
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected internal EndpointConfiguration (NativeHandle handle) : base (handle)
	{
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("initWithToken:")]
	[DesignatedInitializer]
	public EndpointConfiguration (string token) : base (NSObjectFlag.Empty)
	{
		// Null is rejected before any native string is created, so this path has nothing to
		// release.
		if (token is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (token));
		var token_ptr = CFString.CreateNative (token);
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		if (IsDirectBinding) {
			InitializeHandle (Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("initWithToken:"), token_ptr), "initWithToken:");
		} else {
			// For a subclass, objc_msgSendSuper sends init to this bound class's native
			// implementation rather than dispatching through the subclass.
			InitializeHandle (Messaging.NativeHandle_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("initWithToken:"), token_ptr), "initWithToken:");
		}
		// The native string is released only after the initializer has returned and
		// InitializeHandle has taken the new handle.
		CFString.ReleaseNative (token_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("initWithToken:url:")]
	[DesignatedInitializer]
	public EndpointConfiguration (string token, string url) : base (NSObjectFlag.Empty)
	{
		if (token is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (token));
		if (url is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (url));
		var token_ptr = CFString.CreateNative (token);
		var url_ptr = CFString.CreateNative (url);
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		if (IsDirectBinding) {
			InitializeHandle (Messaging.NativeHandle_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("initWithToken:url:"), token_ptr, url_ptr), "initWithToken:url:");
		} else {
			InitializeHandle (Messaging.NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("initWithToken:url:"), token_ptr, url_ptr), "initWithToken:url:");
		}
		CFString.ReleaseNative (token_ptr);
		// Both native strings are freed here, so neither outlives the constructor.
		CFString.ReleaseNative (url_ptr);
	}

	/// <summary>
	/// Looked up by class name once, when the type is first initialised; ClassHandle returns this
	/// value.
	/// </summary>
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	static readonly NativeHandle class_ptr = Class.GetHandle ("EndpointConfiguration");

}

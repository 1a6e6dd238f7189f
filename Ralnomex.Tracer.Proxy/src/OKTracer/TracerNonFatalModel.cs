/*
 * Models one non-fatal report for the native tracer. It is built from a message and an optional
 * severity, then given properties, tags and source-location fields before being passed to
 * TracerService.Send. Every member forwards to the native object by selector. It sends direct
 * messages when IsDirectBinding is true and superclass messages through SuperHandle otherwise.
 * String arguments become native strings that are released right after each send. The model keeps
 * no managed copy of any field, so every read goes back to the native object.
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

[Register ("TracerNonFatalModel", true)]
public class TracerNonFatalModel : NSObject {
	public override NativeHandle ClassHandle => class_ptr;

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected TracerNonFatalModel (NSObjectFlag t) : base (t)
	{
		// This constructor leaves native initialisation to a subclass, so it only records the
		// binding mode.
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[EditorBrowsable (EditorBrowsableState.Advanced)]
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	protected internal TracerNonFatalModel (NativeHandle handle) : base (handle)
	{
		// Used when an existing native object is wrapped, as Runtime.GetNSObject does; no init
		// selector is sent.
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("initWithMessage:")]
	[DesignatedInitializer]
	public TracerNonFatalModel (string message) : base (NSObjectFlag.Empty)
	{
		// The message is required in both initializers; severity needs no check because it is a
		// value type.
		if (message is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (message));
		var message_ptr = CFString.CreateNative (message);
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		if (IsDirectBinding) {
			InitializeHandle (Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("initWithMessage:"), message_ptr), "initWithMessage:");
		} else {
			InitializeHandle (Messaging.NativeHandle_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("initWithMessage:"), message_ptr), "initWithMessage:");
		}
		CFString.ReleaseNative (message_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	[Export ("initWithMessage:severity:")]
	[DesignatedInitializer]
	public TracerNonFatalModel (string message, ReportSeverity severity) : base (NSObjectFlag.Empty)
	{
		if (message is null)
			ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (message));
		var message_ptr = CFString.CreateNative (message);
		IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		if (IsDirectBinding) {
			// The enum is widened to long and then converted to nint to match the native integer
			// parameter. For a member whose value is 2, the native side receives 2.
			InitializeHandle (Messaging.NativeHandle_objc_msgSend_NativeHandle_IntPtr (this.Handle, Selector.GetHandle ("initWithMessage:severity:"), message_ptr, (nint) ((long) severity)), "initWithMessage:severity:");
		} else {
			InitializeHandle (Messaging.NativeHandle_objc_msgSendSuper_NativeHandle_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithMessage:severity:"), message_ptr, (nint) ((long) severity)), "initWithMessage:severity:");
		}
		CFString.ReleaseNative (message_ptr);
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	static readonly NativeHandle class_ptr = Class.GetHandle ("TracerNonFatalModel");

	/// <summary>
	/// SetProperty and SetTag have the same shape: name and value must both be non-null, and both
	/// native strings are freed after the send. How a property differs from a tag is decided on the
	/// native side.
	/// </summary>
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
		// IsDirectBinding is set once in the constructor, so this branch is the same for every
		// call on a given object.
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
	public virtual string? FileName {
		[Export ("fileName")]
		get {
			string? ret;
			if (IsDirectBinding) {
				// Passing false means this getter does not release the returned handle, because it
				// does not own it; a nil result gives null.
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("fileName")), false);
			} else {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("fileName")), false);
			}
			return ret;
		}
		[Export ("setFileName:")]
		set {
			// Unlike SetProperty and SetTag, the property setters do no null check; they pass on
			// whatever CreateNative returns for the value.
			var value_ptr = CFString.CreateNative (value);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setFileName:"), value_ptr);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setFileName:"), value_ptr);
			}
			CFString.ReleaseNative (value_ptr);
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	public virtual string? Function {
		[Export ("function")]
		get {
			string? ret;
			if (IsDirectBinding) {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("function")), false);
			} else {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("function")), false);
			}
			return ret;
		}
		[Export ("setFunction:")]
		set {
			var value_ptr = CFString.CreateNative (value);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setFunction:"), value_ptr);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setFunction:"), value_ptr);
			}
			CFString.ReleaseNative (value_ptr);
		}
	}

	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	public virtual string? IssueKey {
		[Export ("issueKey")]
		get {
			string? ret;
			if (IsDirectBinding) {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("issueKey")), false);
			} else {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("issueKey")), false);
			}
			return ret;
		}
		[Export ("setIssueKey:")]
		set {
			var value_ptr = CFString.CreateNative (value);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setIssueKey:"), value_ptr);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setIssueKey:"), value_ptr);
			}
			CFString.ReleaseNative (value_ptr);
		}
	}

	/// <summary>
	/// Line is a native integer, so its getter and setter need no string conversion or release
	/// step, unlike the string properties.
	/// </summary>
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	public virtual nint Line {
		[Export ("line")]
		get {
			nint ret;
			if (IsDirectBinding) {
				ret = Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("line"));
			} else {
				ret = Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("line"));
			}
			return ret;
		}
		[Export ("setLine:")]
		set {
			if (IsDirectBinding) {
				// The nint value is passed straight through unchanged.
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setLine:"), value);
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setLine:"), value);
			}
		}
	}

	/// <summary>
	/// ThreadName uses the same read and write path as FileName, Function and IssueKey.
	/// </summary>
	[BindingImpl (BindingImplOptions.GeneratedCode|BindingImplOptions.Optimizable)]
	public virtual string? ThreadName {
		[Export ("threadName")]
		get {
			string? ret;
			if (IsDirectBinding) {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("threadName")), false);
			} else {
				ret = CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("threadName")), false);
			}
			return ret;
		}
		[Export ("setThreadName:")]
		set {
			var value_ptr = CFString.CreateNative (value);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setThreadName:"), value_ptr);
			} else {
				Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setThreadName:"), value_ptr);
			}
			CFString.ReleaseNative (value_ptr);
		}
	}

}

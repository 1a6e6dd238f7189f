// Stand-in for the Microsoft.iOS types the bindings call (Foundation, ObjCRuntime, CoreFoundation) and for bgen's
// ApiDefinitions.Messaging, which sends the messages through the Objective-C runtime stand-in.
using System.Reflection;
using iOSHost;
using ObjCRuntime;

namespace ObjCRuntime
{
	public readonly struct NativeHandle
	{
		readonly IntPtr handle;

		public NativeHandle (IntPtr handle) => this.handle = handle;

		public static readonly NativeHandle Zero = default;

		public static implicit operator IntPtr (NativeHandle value) => value.handle;

		public static implicit operator NativeHandle (IntPtr value) => new (value);
	}

	public interface INativeObject
	{
		NativeHandle Handle { get; }
	}

	public static class NativeObjectExtensions
	{
		/// <summary>
		/// A null object gets a NullReferenceException from reading its Handle here, where
		/// Microsoft.iOS throws ArgumentNullException. A zero handle gets ArgumentNullException.
		/// </summary>
		public static NativeHandle GetNonNullHandle (this INativeObject self, string argumentName) =>
			self.Handle == IntPtr.Zero ? throw new ArgumentNullException (argumentName) : self.Handle;
	}

	public static class Class
	{
		/// <summary>
		/// An unknown class name throws TypeLoadException here, where Microsoft.iOS returns a zero
		/// handle, as objc_getClass does.
		/// </summary>
		public static NativeHandle GetHandle (string name) => ObjC.Class (name);
	}

	public static class Selector
	{
		public static NativeHandle GetHandle (string name) => ObjC.Selector (name);
	}

	/// <summary>
	/// GetNSObject ignores owns here, so nothing is released when it is true, unlike Microsoft.iOS.
	/// </summary>
	public static class Runtime
	{
		// The managed wrapper of the object, else a new one of T.
		public static T? GetNSObject<T> (NativeHandle ptr, bool owns) where T : Foundation.NSObject =>
			ptr == IntPtr.Zero ? null : ObjC.Wrapper (ptr) as T
				?? (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { ptr }, null)!;
	}

	public static class ThrowHelper
	{
		public static void ThrowArgumentNullException (string argumentName) => throw new ArgumentNullException (argumentName);
	}

	[Flags]
	public enum BindingImplOptions
	{
		GeneratedCode = 1,
		Optimizable = 2,
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class BindingImplAttribute : Attribute
	{
		public BindingImplAttribute (BindingImplOptions options) => Options = options;

		public BindingImplOptions Options { get; }
	}

	[AttributeUsage (AttributeTargets.Constructor | AttributeTargets.Method)]
	public sealed class DesignatedInitializerAttribute : Attribute
	{
	}

	// An enum with the size of NSInteger.
	[AttributeUsage (AttributeTargets.Enum)]
	public sealed class NativeAttribute : Attribute
	{
	}
}

namespace Foundation
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name, bool isWrapper) => (Name, IsWrapper) = (name, isWrapper);

		public string Name { get; }
		public bool IsWrapper { get; }
	}

	[AttributeUsage (AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector) => Selector = selector;

		public string Selector { get; }
	}

	public sealed class NSObjectFlag
	{
		public static readonly NSObjectFlag Empty = new ();
	}

	public class NSObject : INativeObject
	{
		NativeHandle handle;

		// The object is allocated for the Objective-C class its type registers; an init... message follows.
		protected NSObject (NSObjectFlag x)
		{
			var type = GetType ();
			RegisterAttribute? register;
			while ((register = type.GetCustomAttribute<RegisterAttribute> (false)) == null)
				type = type.BaseType!;
			handle = ObjC.Handle (ObjC.Send (ObjC.Class (register.Name), ObjC.Selector ("alloc")));
		}

		protected internal NSObject (NativeHandle handle)
		{
			this.handle = handle;
			ObjC.SetWrapper (handle, this);
		}

		public NativeHandle Handle => handle;

		// No managed class adds Objective-C methods here, so a message to super reaches the object's own class.
		public NativeHandle SuperHandle => handle;

		public virtual NativeHandle ClassHandle => ObjC.Handle (ObjC.Get (handle)?.GetType ());

		public bool IsDirectBinding { get; protected set; }

		protected void InitializeHandle (NativeHandle handle, string initSelector)
		{
			if (handle == IntPtr.Zero)
				throw new Exception ($"Could not initialize an instance of the type '{GetType ()}': the native '{initSelector}' method returned nil.");
			this.handle = handle;
			ObjC.SetWrapper (handle, this);
		}
	}
}

namespace CoreFoundation
{
	// An NSString is a C# string on the Objective-C side.
	public static class CFString
	{
		public static NativeHandle CreateNative (string? value) => ObjC.Handle (value);

		// Handles here live as long as the process: there is nothing to release.
		public static void ReleaseNative (NativeHandle handle)
		{
		}

		/// <summary>
		/// releaseHandle is ignored here, whereas Microsoft.iOS releases the handle when it is
		/// true.
		/// </summary>
		public static string? FromHandle (NativeHandle handle, bool releaseHandle) => (string?) ObjC.Get (handle);
	}
}

namespace ApiDefinitions
{
	// bgen's message-sending entry points for the Ralnomex.Tracer.Proxy binding.
	public static class Messaging
	{
		public static readonly Assembly this_assembly = Assembly.Load ("Ralnomex.Tracer.Proxy");

		static IntPtr Value (object? result) => result is nint n ? n : ObjC.Handle (result);

		public static IntPtr IntPtr_objc_msgSend (IntPtr receiver, IntPtr selector) => Value (ObjC.Send (receiver, selector));
		/// <summary>
		/// Each Super entry here sends a plain message to the receiver, where objc_msgSendSuper
		/// starts the method lookup at the superclass.
		/// </summary>
		public static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => IntPtr_objc_msgSend (receiver, selector);
		public static NativeHandle NativeHandle_objc_msgSend (IntPtr receiver, IntPtr selector) => ObjC.Handle (ObjC.Send (receiver, selector));
		public static NativeHandle NativeHandle_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => NativeHandle_objc_msgSend (receiver, selector);
		public static NativeHandle NativeHandle_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => ObjC.Handle (ObjC.Send (receiver, selector, (IntPtr) arg1));
		public static NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => NativeHandle_objc_msgSend_NativeHandle (receiver, selector, arg1);
		public static NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2) => ObjC.Handle (ObjC.Send (receiver, selector, (IntPtr) arg1, (IntPtr) arg2));
		public static NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2) => NativeHandle_objc_msgSend_NativeHandle_NativeHandle (receiver, selector, arg1, arg2);
		public static NativeHandle NativeHandle_objc_msgSend_NativeHandle_IntPtr (IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2) => ObjC.Handle (ObjC.Send (receiver, selector, (IntPtr) arg1, arg2));
		public static NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_IntPtr (IntPtr receiver, IntPtr selector, NativeHandle arg1, IntPtr arg2) => NativeHandle_objc_msgSend_NativeHandle_IntPtr (receiver, selector, arg1, arg2);
		public static void void_objc_msgSend (IntPtr receiver, IntPtr selector) => ObjC.Send (receiver, selector);
		public static void void_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => void_objc_msgSend (receiver, selector);
		public static void void_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => ObjC.Send (receiver, selector, (IntPtr) arg1);
		public static void void_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => void_objc_msgSend_NativeHandle (receiver, selector, arg1);
		public static void void_objc_msgSend_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2) => ObjC.Send (receiver, selector, (IntPtr) arg1, (IntPtr) arg2);
		public static void void_objc_msgSendSuper_NativeHandle_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1, NativeHandle arg2) => void_objc_msgSend_NativeHandle_NativeHandle (receiver, selector, arg1, arg2);
		public static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => ObjC.Send (receiver, selector, arg1);
		public static void void_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => void_objc_msgSend_IntPtr (receiver, selector, arg1);
	}
}

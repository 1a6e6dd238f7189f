// Stand-in for the Objective-C runtime (libobjc): a handle table of Objective-C-side objects (NSString is a C#
// string, a class is its C# type, the framework's classes are the small C# classes in OKTracerFramework), and
// message sending by selector to the members that carry that selector in an [Export].
using System.Reflection;
using Foundation;

namespace iOSHost;

public static class ObjC
{
	static readonly object gate = new ();
	static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
	static readonly Dictionary<IntPtr, object> objects = new ();
	static readonly Dictionary<IntPtr, NSObject> wrappers = new ();
	static readonly Dictionary<string, Sel> selectors = new ();
	static long last;

	sealed record Sel (string Name);

	public static IntPtr Handle (object? value)
	{
		if (value is null)
			return IntPtr.Zero;
		lock (gate) {
			if (!handles.TryGetValue (value, out var handle)) {
				handle = (IntPtr) (++last);
				handles [value] = handle;
				objects [handle] = value;
			}
			return handle;
		}
	}

	public static object? Get (IntPtr handle)
	{
		if (handle == IntPtr.Zero)
			return null;
		lock (gate)
			return objects.TryGetValue (handle, out var value) ? value : throw new InvalidOperationException ($"No Objective-C object for handle {handle}.");
	}

	internal static IntPtr Selector (string name)
	{
		lock (gate)
			return Handle (selectors.TryGetValue (name, out var s) ? s : selectors [name] = new Sel (name));
	}

	internal static IntPtr Class (string name) =>
		Handle (typeof (ObjC).Assembly.GetType ("OKTracerFramework." + name) ?? throw new TypeLoadException ($"Objective-C class {name} not found."));

	internal static void SetWrapper (IntPtr handle, NSObject wrapper)
	{
		lock (gate)
			wrappers.TryAdd (handle, wrapper);
	}

	internal static NSObject? Wrapper (IntPtr handle)
	{
		lock (gate)
			return wrappers.GetValueOrDefault (handle);
	}

	// objc_msgSend: a class answers alloc and its class methods, an object its instance methods. Object
	// arguments and results are handles; nint ones are values.
	internal static object? Send (IntPtr receiver, IntPtr selector, params object?[] args)
	{
		var target = Get (receiver) ?? throw new NullReferenceException ("Message sent to nil.");
		var name = ((Sel) Get (selector)!).Name;
		if (target is Type cls && name == "alloc")
			return Activator.CreateInstance (cls, true);
		var type = target as Type ?? target.GetType ();
		var method = type.GetMethods (BindingFlags.Public | (target is Type ? BindingFlags.Static : BindingFlags.Instance))
			.FirstOrDefault (m => m.GetCustomAttribute<ExportAttribute> ()?.Selector == name)
			?? throw new MissingMethodException ($"-[{type.Name} {name}]: unrecognized selector sent to instance");
		var values = method.GetParameters ().Select ((p, i) => args [i] is IntPtr h && p.ParameterType != typeof (nint) ? Get (h) : args [i]).ToArray ();
		try {
			return method.Invoke (target is Type ? null : target, values);
		} catch (TargetInvocationException e) when (e.InnerException != null) {
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
			throw;
		}
	}
}

// Stand-in for the JVM behind JNI. Java-side objects are plain C# objects (classes named after their Java class,
// strings, arrays, List/Dictionary for java.util); each gets one handle, so identity holds. Managed code reaches
// them through the JNI stand-in (JniPeerMembers), which calls Java-side members by their JNI name and signature.
// Java-side code calls members that a managed peer may implement through Call, which goes up to the managed
// override through its [Register] connector, as JNI native registration does.
using System.Collections;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace AndroidHost;

public static class Jvm
{
	static readonly object gate = new ();
	static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
	static readonly Dictionary<IntPtr, object> objects = new ();
	static readonly Dictionary<IntPtr, object> peers = new ();
	static long last;

	const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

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
			return objects.TryGetValue (handle, out var value) ? value : throw new InvalidOperationException ($"No Java object for handle {handle}.");
	}

	internal static void SetPeer (IntPtr handle, object peer)
	{
		lock (gate)
			peers.TryAdd (handle, peer);
	}

	internal static void RemovePeer (IntPtr handle, object peer)
	{
		lock (gate)
			if (peers.TryGetValue (handle, out var p) && p == peer)
				peers.Remove (handle);
	}

	internal static object? Peer (IntPtr handle)
	{
		lock (gate)
			return peers.GetValueOrDefault (handle);
	}

	// JNI class names: ru/ok/tracer/Tracer$Builder is the C# class ru.ok.tracer.Tracer.Builder of this assembly.
	public static Type Class (string jniName) =>
		typeof (Jvm).Assembly.GetType (jniName.Replace ('/', '.').Replace ('$', '+'))
			?? throw new TypeLoadException ($"java.lang.ClassNotFoundException: {jniName}");

	public static string ClassName (Type type) => type switch {
		_ when type == typeof (string) => "java/lang/String",
		_ when typeof (Type).IsAssignableFrom (type) => "java/lang/Class",
		_ when type.IsArray => "[" + (type == typeof (byte[]) ? "B" : "Ljava/lang/String;"),
		_ when typeof (IList).IsAssignableFrom (type) => "java/util/ArrayList",
		_ when typeof (IDictionary).IsAssignableFrom (type) => "java/util/LinkedHashMap",
		_ when type == typeof (object) => "java/lang/Object",
		_ => type.FullName!.Replace ('.', '/').Replace ('+', '$'),
	};

	// The managed value for a Java-side value: strings and primitives as they are, objects as their managed peer
	// or a wrapper of the bound type.
	public static object? ToManaged (object? value, Type type)
	{
		if (value is null || type == typeof (string) || type.IsPrimitive)
			return value;
		return Java.Lang.Object.GetObject (Handle (value), type);
	}

	public static object? ToJava (object? value) => value is IJavaObject o ? Get (o.Handle) : value;

	// A call from Java-side code on an object that a managed type may implement: a managed peer of a type of the
	// app's own gets the call through the connector named in the [Register] of the member it implements, or
	// directly for a platform interface without a connector; everything else runs the Java-side member.
	public static object? Call (object target, string name, string signature, params object?[] args)
	{
		var handle = Handle (target);
		var peer = Peer (handle);
		if (peer != null && !IsBound (peer.GetType ()) && FindOverride (peer.GetType (), name, signature) is var (member, register))
			return register.Connector is { Length: > 0 } connector
				? Upcall (handle, member, connector, signature, args)
				: ToJava (Invoke (() => member.Invoke (peer, member.GetParameters ().Select ((p, i) => ToManaged (args [i], p.ParameterType)).ToArray ())));
		return CallJava (target, target.GetType (), name, args);
	}

	static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false) != null;

	static (MethodInfo, RegisterAttribute)? FindOverride (Type type, string name, string signature)
	{
		for (var t = type; t != null; t = t.BaseType)
			foreach (var m in t.GetMethods (AnyInstance | BindingFlags.DeclaredOnly))
				if (m.GetCustomAttribute<RegisterAttribute> (false) is { } r && r.Name == name && r.Signature == signature)
					return IsBound (MostDerived (type, m).DeclaringType!) ? null : (m, r);
		foreach (var i in type.GetInterfaces ())
			foreach (var m in i.GetMethods ())
				if (m.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == name && r.Signature == signature) {
					var map = type.GetInterfaceMap (i);
					var impl = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
					return IsBound (impl.DeclaringType!) ? null : (m, r);
				}
		return null;
	}

	static MethodInfo MostDerived (Type type, MethodInfo m)
	{
		for (var t = type; t != null && t != m.DeclaringType; t = t.BaseType)
			foreach (var o in t.GetMethods (AnyInstance | BindingFlags.DeclaredOnly))
				if (o.GetBaseDefinition () == m.GetBaseDefinition ())
					return o;
		return m;
	}

	static object? Upcall (IntPtr handle, MethodInfo member, string connector, string signature, object?[] args)
	{
		var parts = connector.Split (':', 2);
		var type = parts.Length == 2 ? Type.GetType (parts [1], true)! : member.DeclaringType!;
		var handler = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
			?? throw new MissingMethodException (type.FullName, parts [0]);
		var callback = (Delegate) handler.Invoke (null, null)!;
		var types = Signature.Parameters (signature);
		var jni = new object? [args.Length + 2];
		jni [0] = IntPtr.Zero;
		jni [1] = handle;
		for (int i = 0; i < args.Length; i++)
			jni [i + 2] = Signature.IsObject (types [i]) ? Handle (args [i]) : args [i];
		var result = Invoke (() => callback.DynamicInvoke (jni));
		return Signature.IsObject (Signature.Return (signature)) ? Get ((IntPtr) result!) : result;
	}

	// Runs a Java-side member by name on the object (or the class, for a static member) with matching arguments.
	public static object? CallJava (object? target, Type type, string name, object?[] args)
	{
		var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
		foreach (var m in type.GetMethods (flags))
			if (m.Name == name && Fits (m.GetParameters (), args))
				return Invoke (() => m.Invoke (target, args));
		throw new MissingMethodException ($"java.lang.NoSuchMethodError: {ClassName (type)}.{name} with {args.Length} argument(s)");
	}

	internal static ConstructorInfo Constructor (Type type, object?[] args) =>
		type.GetConstructors ().FirstOrDefault (c => Fits (c.GetParameters (), args))
			?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: {ClassName (type)}.<init> with {args.Length} argument(s)");

	static bool Fits (ParameterInfo[] parameters, object?[] args) =>
		parameters.Length == args.Length
		&& parameters.Zip (args).All (p => p.Second is null ? !p.First.ParameterType.IsValueType : p.First.ParameterType.IsInstanceOfType (p.Second));

	internal static object? Invoke (Func<object?> call)
	{
		try {
			return call ();
		} catch (TargetInvocationException e) when (e.InnerException != null) {
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
			throw;
		}
	}

	// A new process: the Java statics of every Java-side class are cleared (readonly ones are constants, such as
	// enum values), so Java-side state starts again from what is kept in files.
	internal static void EndProcess ()
	{
		foreach (var type in typeof (Jvm).Assembly.GetTypes ())
			if (type.Namespace is { Length: > 0 } ns && char.IsLower (ns [0]))
				foreach (var f in type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly)
						f.SetValue (null, f.FieldType.IsValueType ? Activator.CreateInstance (f.FieldType) : null);
	}
}

// JNI signatures: "name.(params)return" for members, "(params)V" for constructors.
static class Signature
{
	public static string Name (string encoded) => encoded.Substring (0, encoded.IndexOf ('.'));

	public static string Return (string encoded) => encoded.Substring (encoded.IndexOf (')') + 1);

	public static bool IsObject (string type) => type [0] is 'L' or '[';

	public static List<string> Parameters (string encoded)
	{
		var list = new List<string> ();
		int i = encoded.IndexOf ('(') + 1;
		while (encoded [i] != ')') {
			int start = i;
			while (encoded [i] == '[')
				i++;
			i = encoded [i] == 'L' ? encoded.IndexOf (';', i) + 1 : i + 1;
			list.Add (encoded.Substring (start, i - start));
		}
		return list;
	}

	public static unsafe object?[] Decode (string encoded, JniArgumentValue* args)
	{
		var types = Parameters (encoded);
		var values = new object? [types.Count];
		for (int i = 0; i < values.Length; i++)
			values [i] = types [i] [0] switch {
				'Z' => args [i].z,
				'I' => args [i].i,
				'J' => args [i].j,
				_ => Jvm.Get (args [i].l),
			};
		return values;
	}
}

// Stand-in for Java.Interop (JNI access by member id) and the type map of .NET for Android.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using AndroidHost;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		/// <summary>
		/// Only the boolean, int, long and reference slots exist here, while Java.Interop's
		/// JniArgumentValue also has byte, char, short, float and double slots.
		/// </summary>
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (long value) : this () => j = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;
		public JniArgumentValue (IJavaPeerable? value) : this () => l = value?.PeerReference.Handle ?? IntPtr.Zero;
	}

	public sealed class JniType
	{
		public JniType (string name) => Name = name;

		public string Name { get; }

		public JniObjectReference PeerReference => new (Jvm.Handle (Jvm.Class (Name)));
	}

	public class JniPeerMembers
	{
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new (this);
			StaticMethods = new (this);
			StaticFields = new (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal Type JavaClass => Jvm.Class (JniPeerTypeName);

		static JniObjectReference Reference (object? value) => new (Jvm.Handle (value));

		// Constructors run as JNI runs them: the object is allocated, its managed peer set, then the Java-side
		// constructor that the signature names runs.
		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				Reference (RuntimeHelpers.GetUninitializedObject (members.JavaClass));

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = Jvm.Get (self.PeerReference.Handle)!;
				var args = Signature.Decode (constructorSignature, parameters);
				Jvm.Invoke (() => Jvm.Constructor (target.GetType (), args).Invoke (target, args));
			}

			object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = Jvm.Get (self.PeerReference.Handle)!;
				return Jvm.CallJava (target, target.GetType (), Signature.Name (encodedMember), Signature.Decode (encodedMember, parameters));
			}

			/// <summary>
			/// Every instance call here runs the member found by name and argument types on the
			/// object's runtime type, with reflection's virtual dispatch. That includes the
			/// nonvirtual ones, unlike JNI's CallNonvirtual calls, which run the named class's
			/// implementation. The return part of the signature is not checked.
			/// </summary>
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Invoke (encodedMember, self, parameters));
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters)!;
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters)!;
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Invoke (encodedMember, self, parameters)!;
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Invoke (encodedMember, self, parameters));
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters)!;
			public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Invoke (encodedMember, self, parameters)!;
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Invoke (encodedMember, self, parameters));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters)!;
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) => this.members = members;

			object? Invoke (string encodedMember, JniArgumentValue* parameters) =>
				Jvm.CallJava (null, members.JavaClass, Signature.Name (encodedMember), Signature.Decode (encodedMember, parameters));

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Reference (Invoke (encodedMember, parameters));
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters)!;
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Invoke (encodedMember, parameters)!;
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members) => this.members = members;

			/// <summary>
			/// Only the name before the first dot is used. The field type in encodedField is
			/// ignored, and a public static property of that name is accepted too, where JNI looks
			/// the field up by name and type.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedField)
			{
				var name = Signature.Name (encodedField);
				var type = members.JavaClass;
				var value = type.GetField (name) is { } f ? f.GetValue (null) : type.GetProperty (name)?.GetValue (null)
					?? throw new MissingFieldException ($"java.lang.NoSuchFieldError: {name}");
				return Reference (value);
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) => TypeParameters = typeParameters;

		public string[] TypeParameters { get; }
	}

	public static class JavaObjectExtensions
	{
		/// <summary>
		/// Declared without this, so it is not an extension method here, unlike Mono.Android's
		/// JavaObjectExtensions.JavaCast.
		/// </summary>
		public static TResult? JavaCast<TResult> (IJavaObject? instance) where TResult : class, IJavaObject =>
			instance == null ? null : (TResult?) Java.Lang.Object.GetObject (instance.Handle, typeof (TResult));
	}

	// The map from Java class names to bound managed types: the packages each assembly registers at start, then
	// the [Register] names of the bound types of the loaded binding assemblies.
	public static class TypeManager
	{
		static readonly List<(string[] Packages, Converter<string, Type?>[] Lookups)> packages = new ();
		static Dictionary<string, List<Type>>? bound;
		static int scanned;

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				TypeManager.packages.Add ((packages, lookups!));
		}

		public static string? LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.Select (m => m.Split (':', 2)).FirstOrDefault (m => m [0] == javaType)? [1].Replace ('/', '+');

		internal static IEnumerable<Type> Lookup (string jniName)
		{
			var package = jniName.Substring (0, Math.Max (0, jniName.LastIndexOf ('/')));
			lock (packages)
				foreach (var (names, lookups) in packages)
					for (int i = 0; i < names.Length; i++)
						if (names [i] == package && lookups [i] (jniName) is { } type)
							yield return type;
			foreach (var type in Bound ().GetValueOrDefault (jniName) ?? new ())
				yield return type;
		}

		static Dictionary<string, List<Type>> Bound ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (packages) {
				if (bound == null || scanned != assemblies.Length) {
					bound = new ();
					foreach (var a in assemblies.Where (a => a == typeof (Jvm).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == typeof (Jvm).Assembly.GetName ().Name)))
						foreach (var t in a.GetTypes ())
							if (!t.IsInterface && !t.IsGenericTypeDefinition && t.GetCustomAttribute<RegisterAttribute> (false) is { } r)
								(bound.TryGetValue (r.Name, out var list) ? list : bound [r.Name] = new ()).Add (t);
					scanned = assemblies.Length;
				}
				return bound;
			}
		}

		// Each assembly's Java.Interop.__TypeRegistrations.RegisterPackages runs once, when the app starts.
		static readonly HashSet<Assembly> registered = new ();

		internal static void RegisterAssemblies ()
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				if (a.GetType ("Java.Interop.__TypeRegistrations") is { } t && registered.Add (a))
					t.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null);
		}
	}
}

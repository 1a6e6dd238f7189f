// Stand-in for the Java.* and Kotlin/JavaX/Org.Json binding types of .NET for Android that the bindings call.
using System.Reflection;
using Android.Runtime;
using AndroidHost;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		// A managed type of the app's own gets a Java-side object of its own, as an Android callable wrapper does.
		public Object ()
		{
			SetHandle (Jvm.Handle (new java.lang.Object ()), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>
		/// transfer is ignored and the handle is only recorded as this object's peer, whereas .NET
		/// for Android makes a global reference from a transferred local one and deletes the local
		/// one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Jvm.SetPeer (value, this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) GetObject (handle, typeof (T));

		// The managed peer of the handle, else a new wrapper of the bound type of the object's Java class (or of its
		// nearest bound superclass), else the invoker of the abstract class or interface asked for.
		internal static object? GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Jvm.Peer (handle) is { } peer && type.IsInstanceOfType (peer))
				return peer;
			var bound = BoundType (Jvm.Get (handle)!.GetType (), type);
			return Activator.CreateInstance (bound, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type BoundType (Type javaClass, Type type)
		{
			for (var c = javaClass; c != null; c = c.BaseType)
				foreach (var t in TypeManager.Lookup (Jvm.ClassName (c)))
					if (type.IsAssignableFrom (t))
						return t.IsAbstract ? Invoker (t) : t;
			return type.IsAbstract ? Invoker (type) : type;
		}

		static Type Invoker (Type type)
		{
			var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector is { Length: > 0 } invoker ? invoker : type.FullName + "Invoker";
			return type.Assembly.GetType (name) ?? throw new InvalidCastException ($"No invoker for {type.FullName}.");
		}

		// Java's toString () of the object.
		public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : Jvm.Get (handle)?.ToString ();

		public static implicit operator Object (string value) => new (Jvm.Handle (value), JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// There is no virtual Dispose (bool) to override, unlike .NET for Android's
		/// Java.Lang.Object, whose Dispose calls it; this one only drops the peer entry and zeroes
		/// the handle.
		/// </summary>
		public void Dispose ()
		{
			Jvm.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Iterable", "", "")]
	public interface IIterable : IJavaObject
	{
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject, IJavaPeerable
	{
		protected Throwable (IntPtr handle, JniHandleOwnership transfer) : base (((java.lang.Throwable?) Jvm.Get (handle))?.getMessage ())
		{
			Handle = handle;
			Jvm.SetPeer (handle, this);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new (Handle);

		// A managed exception seen from Java: its type, message and stack trace.
		public static Throwable FromException (Exception e) =>
			e as Throwable ?? new Throwable (Jvm.Handle (new java.lang.Throwable (e.GetType ().FullName!, e.Message, e.StackTrace)), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Jvm.RemovePeer (Handle, this);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		protected Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static Thread CurrentThread () => GetObject<Thread> (Jvm.Handle (java.lang.Thread.currentThread ()), JniHandleOwnership.TransferLocalRef)!;

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "")]
		public interface IUncaughtExceptionHandler : IJavaObject
		{
			[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
			void UncaughtException (Thread t, Throwable e);
		}
	}
}

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "")]
	public interface ICloseable : IJavaObject
	{
		void Close ();
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string path) : base (Jvm.Handle (new java.io.File (path)), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public abstract class Charset : Java.Lang.Object
	{
		protected Charset (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "")]
	public interface IExecutor : IJavaObject
	{
	}
}

namespace JavaX.Inject
{
	[Register ("javax/inject/Provider", "", "")]
	public interface IProvider : IJavaObject
	{
		[Register ("get", "()Ljava/lang/Object;", "")]
		Java.Lang.Object? Get ();
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function1", "", "")]
	public interface IFunction1 : IJavaObject
	{
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		protected JSONArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

// Stand-in for the Android.Runtime part of .NET for Android (Mono.Android): the members the bindings call.
using System.Collections;
using AndroidHost;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Only two ownership kinds exist here; .NET for Android also has TransferGlobalRef.
	/// </summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public static class JNIEnv
	{
		/// <summary>
		/// The transfer argument is ignored here, while in .NET for Android TransferLocalRef also
		/// deletes the local reference once the string is read.
		/// </summary>
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) Jvm.Get (value);

		public static IntPtr NewString (string? text) => Jvm.Handle (text);

		// Handles here are global for the life of the process: a local reference has nothing to release.
		public static void DeleteLocalRef (IntPtr handle)
		{
		}

		public static IntPtr NewArray (string[]? array) => Jvm.Handle (array?.Clone ());

		public static IntPtr NewArray (byte[]? array) => Jvm.Handle (array?.Clone ());

		public static void CopyArray (IntPtr src, string[] dest) => Array.Copy ((Array) Jvm.Get (src)!, dest, dest.Length);

		public static void CopyArray (IntPtr src, byte[] dest) => Array.Copy ((Array) Jvm.Get (src)!, dest, dest.Length);

		/// <summary>
		/// element_type is ignored, and a clone of the Java-side array comes back as it is; .NET
		/// for Android uses it to convert each element.
		/// </summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Array?) ((Array?) Jvm.Get (array_ptr))?.Clone ();

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, unlike .NET for Android, which wraps it so that a
		/// managed exception thrown in the callback is reported instead of crossing the native
		/// boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	// A java.util.List seen from managed code: reads and writes go to the Java-side list.
	public class JavaList<T> : Java.Lang.Object, IList<T>, Java.Lang.IIterable
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IList Items => (IList) Jvm.Get (Handle)!;

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : Jvm.Peer (handle) as IList<T> ?? new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => ToHandle (items);

		internal static IntPtr ToHandle (IEnumerable<T>? items) =>
			items is IJavaObject o ? o.Handle : Jvm.Handle (items?.Select (i => Jvm.ToJava (i)).ToList ());

		static T Managed (object? value) => (T) Jvm.ToManaged (value, typeof (T))!;

		public T this [int index] {
			get => Managed (Items [index]);
			set => Items [index] = Jvm.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (Jvm.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (Jvm.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, Jvm.ToJava (item));
		public void RemoveAt (int index) => Items.RemoveAt (index);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				Items.RemoveAt (index);
			return index >= 0;
		}

		public void CopyTo (T[] array, int arrayIndex)
		{
			foreach (var item in this)
				array [arrayIndex++] = item;
		}

		public IEnumerator<T> GetEnumerator ()
		{
			foreach (var item in Items.Cast<object?> ().ToList ())
				yield return Managed (item);
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public static class JavaCollection<T>
	{
		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => JavaList<T>.ToHandle (items);
	}

	// A java.util.Map seen from managed code: reads and writes go to the Java-side map.
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> where K : notnull
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		IDictionary Map => (IDictionary) Jvm.Get (Handle)!;

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : Jvm.Peer (handle) as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? map) =>
			map is IJavaObject o ? o.Handle : Jvm.Handle (map?.ToDictionary (e => Jvm.ToJava (e.Key)!, e => Jvm.ToJava (e.Value)));

		static K Key (object value) => (K) Jvm.ToManaged (value, typeof (K))!;
		static V Value (object? value) => (V) Jvm.ToManaged (value, typeof (V))!;

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException ();
			set => Map [Jvm.ToJava (key)!] = Jvm.ToJava (value);
		}

		public ICollection<K> Keys => Map.Keys.Cast<object> ().Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Cast<object?> ().Select (Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Jvm.ToJava (key)!, Jvm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool ContainsKey (K key) => Map.Contains (Jvm.ToJava (key)!);
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);

		public bool Remove (K key)
		{
			bool found = ContainsKey (key);
			Map.Remove (Jvm.ToJava (key)!);
			return found;
		}

		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			var k = Jvm.ToJava (key)!;
			value = Map.Contains (k) ? Value (Map [k]) : default!;
			return Map.Contains (k);
		}

		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex)
		{
			foreach (var item in this)
				array [arrayIndex++] = item;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			var entries = new List<DictionaryEntry> ();
			foreach (DictionaryEntry e in Map)
				entries.Add (e);
			foreach (var e in entries)
				yield return new (Key (e.Key), Value (e.Value));
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	// java.io.OutputStream objects are System.IO.Stream on the Java side.
	public static class OutputStreamInvoker
	{
		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (Stream?) Jvm.Get (handle);
	}

	public static class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream? stream) => Jvm.Handle (stream);
	}
}

// Stand-in for the Java side of java.lang and java.io: the objects as the Java SDK stand-in sees them.
namespace java.lang
{
	// The Java-side object of a managed type of the app's own (an Android callable wrapper).
	public class Object
	{
	}

	public class Throwable
	{
		readonly string className;
		readonly string? message;
		readonly string? stackTrace;

		public Throwable (string className, string? message, string? stackTrace)
		{
			this.className = className;
			this.message = message;
			this.stackTrace = stackTrace;
		}

		public string getClassName () => className;

		public string? getMessage () => message;

		/// <summary>
		/// Gives one string here, whereas Java's getStackTrace returns a StackTraceElement array.
		/// </summary>
		public string? getStackTrace () => stackTrace;

		public override string ToString () => message == null ? className : $"{className}: {message}";
	}

	public class Thread
	{
		[ThreadStatic]
		static Thread? current;

		readonly string name;

		Thread (string name) => this.name = name;

		public static Thread currentThread () => current ??= new Thread (System.Threading.Thread.CurrentThread.Name ?? $"thread-{Environment.CurrentManagedThreadId}");

		public string getName () => name;

		public override string ToString () => $"Thread[{name}]";
	}
}

namespace java.io
{
	public class File
	{
		readonly string path;

		public File (string path) => this.path = path;

		public File (File parent, string child) => path = Path.Combine (parent.path, child);

		public string getPath () => path;

		public override string ToString () => path;
	}
}

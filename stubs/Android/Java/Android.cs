// Stand-in for the Java side of android.content, android.app, android.util and androidx.work: the launched app's
// context (its package, version, manifest meta-data and files folder), the logcat and what a worker is given.
using AndroidHost;

namespace android.content
{
	public class Context
	{
		static Context? application;
		AppPackage? package;

		// The running app (ActivityThread.currentApplication ()).
		public static Context currentApplication () => application ?? throw new InvalidOperationException ("No app is running.");

		internal void attach (AppPackage package)
		{
			this.package = package;
			application = this;
		}

		AppPackage Package => package ?? throw new InvalidOperationException ("The app is not attached to a package.");

		public string getPackageName () => Package.PackageName;

		public string getVersionName () => Package.VersionName;

		public int getVersionCode () => Package.VersionCode;

		public java.io.File getFilesDir () => new (Package.FilesDir);

		public string? getMetaData (string name) => Package.MetaData.GetValueOrDefault (name);
	}
}

namespace android.app
{
	public class Application : android.content.Context
	{
	}
}

namespace android.util
{
	public static class Log
	{
		public const int VERBOSE = 2, DEBUG = 3, INFO = 4, WARN = 5, ERROR = 6, ASSERT = 7;

		/// <summary>
		/// Returns nothing here, unlike Android's Log.println, which returns the number of bytes
		/// written.
		/// </summary>
		public static void println (int priority, string tag, string? msg) =>
			Device.Logcat.Add ($"{"??VDIWEA" [Math.Clamp (priority, 0, ASSERT)]}/{tag}: {msg}");
	}
}

namespace androidx.work
{
	// What the work manager gives a worker.
	public sealed class WorkerParameters
	{
	}

	public class ListenableWorker
	{
		public sealed class Result
		{
			static readonly Result SUCCESS = new ("Success");

			readonly string name;

			Result (string name) => this.name = name;

			public static Result success () => SUCCESS;

			public override string ToString () => name;
		}
	}
}

// The host API of the Android stand-in, for the example and the tests: launch an app as Android would (a new
// process each time; files are kept), and read what the Java SDK stand-in recorded.
using Java.Interop;

namespace AndroidHost;

// What the app's manifest and the device give the app: package, version, manifest meta-data and files folder.
public sealed record AppPackage (string PackageName, string VersionName, int VersionCode, string FilesDir, IReadOnlyDictionary<string, string> MetaData);

public static class Device
{
	// What the SDK sent to its server, in order.
	public static List<object> Uploads { get; } = new ();

	// The device's log.
	public static List<string> Logcat { get; } = new ();

	// The folder of the minidump writer the running app installed, if any.
	public static string? MinidumpWriter => ru.ok.tracer.minidump.Minidump.writerPath;

	// What the work manager gives a worker it creates.
	public static AndroidX.Work.WorkerParameters WorkerParameters () =>
		Java.Lang.Object.GetObject<AndroidX.Work.WorkerParameters> (Jvm.Handle (new androidx.work.WorkerParameters ()), Android.Runtime.JniHandleOwnership.TransferLocalRef)!;

	// Ends the app's process if it runs (Java statics are cleared, files stay), starts a new one and creates the
	// app object of the manifest. The startup initializers are the caller's to run.
	public static TApp Launch<TApp> (AppPackage package) where TApp : Android.App.Application, new()
	{
		Jvm.EndProcess ();
		Directory.CreateDirectory (package.FilesDir);
		TypeManager.RegisterAssemblies ();
		var app = new TApp ();
		((android.content.Context) Jvm.Get (app.Handle)!).attach (package);
		return app;
	}
}

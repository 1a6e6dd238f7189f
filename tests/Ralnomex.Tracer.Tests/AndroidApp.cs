using AndroidHost;
using RU.OK.Tracer;
using RU.OK.Tracer.Disk.Usage;
using RU.OK.Tracer.Heap.Dumps;
using RU.OK.Tracer.Nativebridge;

// The stand-in host is one device for the whole test run.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Ralnomex.Tracer.Tests;

// An app as the tests launch it: its configuration is whatever the test gives.
class TestApp : TracerApplication
{
	/// <summary>
	/// Launch sets this before the app is created, and each launch replaces it, so a configuration
	/// never carries over to the next test.
	/// </summary>
	internal static Func<IList<ITracerConfiguration>> Configure = () => new List<ITracerConfiguration> ();

	public override IList<ITracerConfiguration> TracerConfiguration => Configure ();
}

// The host's part: launch the app in a new process and run the startup initializers in androidx order.
static class AndroidApp
{
	public const string Package = "com.example.tests";

	/// <summary>
	/// One fresh folder per test process. Launches in the same run share it, which lets a relaunch
	/// find the files of the one before. Other runs never touch it.
	/// </summary>
	static readonly string files = Path.Combine (Path.GetTempPath (), "ralnomex-tracer-tests", Guid.NewGuid ().ToString ("N"));

	/// <summary>
	/// The token and environment every launch gets unless the test passes its own configuration.
	/// </summary>
	public static IList<ITracerConfiguration> Standard () => new List<ITracerConfiguration> {
		new CoreTracerConfiguration.Builder ().SetOverrideAppToken ("test-token")!.SetOverrideEnvironment ("qa")!.Build ()!,
	};

	public static Dictionary<string, string> MetaData () => new () { ["ru.ok.tracer.BUILD_UUID"] = "build-7" };

	// A first launch gets empty files; a relaunch keeps them.
	public static TApp Launch<TApp> (Func<IList<ITracerConfiguration>>? configure = null, Dictionary<string, string>? metaData = null, bool relaunch = false)
		where TApp : TestApp, new()
	{
		if (!relaunch && Directory.Exists (files))
			Directory.Delete (files, true);
		TestApp.Configure = configure ?? Standard;
		Device.Uploads.Clear ();
		Device.Logcat.Clear ();
		var app = Device.Launch<TApp> (new AppPackage (Package, "3.1", 31, files, metaData ?? MetaData ()));
		new TracerInitializer ().Create (app);
		new HeapDumpInitializer ().Create (app);
		new DiskUsageInitializer ().Create (app);
		new NativeBridgeInitializer ().Create (app);
		return app;
	}

	public static TestApp Launch (Func<IList<ITracerConfiguration>>? configure = null, Dictionary<string, string>? metaData = null, bool relaunch = false) =>
		Launch<TestApp> (configure, metaData, relaunch);
}

// The example does the host's part (Android launches the app and runs the startup initializers), then uses the
// library as an app would. The host is the stand-in in stubs/Android.
using AndroidHost;
using RU.OK.Tracer;
using RU.OK.Tracer.Disk.Usage;
using RU.OK.Tracer.Heap.Dumps;
using RU.OK.Tracer.Nativebridge;

// Runs the tracer end to end in one process. It prepares an empty files directory and an app
// package, launches the app with its startup initializers, and prints what the tracer started
// with. Next it sets user data, logs a line, reports a caught exception, requests a heap dump,
// runs disk usage and drives both profilers. It then prints each queued upload, launches again to
// show what the tracer reports about the previous run, and finally sends a non-fatal report
// through the iOS crash reporting service. ExampleApp supplies the tracer configurations and
// logger.
var files = Path.Combine (Path.GetTempPath (), "tracer-example");
// Removing the directory with its contents means files from an earlier run are gone before this
// one starts.
if (Directory.Exists (files))
	Directory.Delete (files, true);
var package = new AppPackage ("com.example.shop", "2.4.1", 241, files, new Dictionary<string, string> {
	["ru.ok.tracer.BUILD_UUID"] = "5f0c6a1e-example-build",
});
// Launch is a local function declared below, and because it reads package, package must be
// assigned before this call.
var app = Launch ();

// What the tracer started with.
var tracer = RU.OK.Tracer.Tracer.Instance!;
var info = tracer.ApplicationInfo;
Console.WriteLine ($"App token:   {tracer.AppToken}");
Console.WriteLine ($"Application: {info.PackageName} {info.VersionName} ({info.VersionCode}), build {info.BuildUuid}, environment {info.Environment}");
// This lists the Name of each feature key in RuntimeConfigs, and the ! assumes Launch left it set.
Console.WriteLine ($"Features:    {string.Join (", ", tracer.RuntimeConfigs!.Keys.Select (f => f.Name))}");
Console.WriteLine ($"Enabled:     {Ralnomex.Tracer.Tracer.IsEnabled}");

// The app's native side gets the keys and crash-log lines set from now on.
NativeBridgeInstaller.Instance.InstallBridge (new ConsoleBridge ());

// The cross-platform API: user and keys, a crash report, a heap dump, disk usage and the profilers.
Ralnomex.Tracer.Tracer.SetUserId ("user-42");
Ralnomex.Tracer.Tracer.SetKey ("screen", "checkout");
Ralnomex.Tracer.Tracer.SetCustomProperty ("experiment", "new-cart");
Ralnomex.Tracer.TracerCrashReport.Log ("Cart opened with 3 items");
try {
	throw new InvalidOperationException ("Checkout failed", new TimeoutException ("Payment service timed out"));
} catch (Exception e) {
	// The caught exception carries a TimeoutException as its inner exception, and the report adds
	// issue key CHECKOUT-1 and Error severity.
	Ralnomex.Tracer.TracerCrashReport.Report (e, "CHECKOUT-1", Ralnomex.Tracer.Severity.Error);
}
Ralnomex.Tracer.HeapDumps.RunNow ("after-checkout");
// The 4096-byte file is above and the 100-byte file below the 1024 passed to SetInterestingSize in
// ExampleApp.
Directory.CreateDirectory (Path.Combine (files, "images"));
File.WriteAllBytes (Path.Combine (files, "images", "banner.png"), new byte [4096]);
File.WriteAllBytes (Path.Combine (files, "images", "icon.png"), new byte [100]);
Ralnomex.Tracer.DiskUsage.RunNow ();
// Each profiler is started once: the systrace run is committed with the suffix -cold, and the
// sampling run is aborted.
Ralnomex.Tracer.SystraceProfiler.Start ("startup", 5000);
Ralnomex.Tracer.SystraceProfiler.Commit ("-cold");
Ralnomex.Tracer.SamplingProfiler.Start ("scroll", 2000);
Ralnomex.Tracer.SamplingProfiler.Abort ();

Console.WriteLine ("Queued for upload:");
// Each upload is matched by type, and anything other than a crash report, heap dump or disk usage
// report falls back to ToString.
foreach (var upload in Device.Uploads)
	Console.WriteLine ("  " + upload switch {
		ru.ok.tracer.crash.report.CrashReport r => $"crash report {r.Type}: {r.Message} [{r.Severity}, {r.IssueKey}] user {r.UserId}, keys {Show (r.Keys)}, properties {Show (r.Properties)}, log {string.Join (" | ", r.Logs)}",
		ru.ok.tracer.heap.dumps.HeapDump d => $"heap dump {d.Tag}",
		ru.ok.tracer.disk.usage.DiskUsageReport u => $"disk usage {Tree (u.Root)}",
		_ => upload.ToString (),
	});

// A relaunch: the tracer describes the previous run.
Launch ();
// The result of the second Launch call is discarded, and these lines read the tracer's state after
// it.
Console.WriteLine ($"Previous session: {RU.OK.Tracer.Tracer.LastSessionState}");
Console.WriteLine ($"Previous tags:    {string.Join (", ", RU.OK.Tracer.Tracer.Instance!.TagsStorage.PrevTags!)}");

// iOS: the crash reporting service of OKTracer, on its stand-in host.
var service = OKTracer.TracerFactory.TracerServiceForCrashReporting (new OKTracer.EndpointConfiguration ("example-ios-token"));
service.Start ();
service.SetUserId ("user-42");
service.SetProperty ("store", "eu-1");
service.SetTag ("build", "release");
var nonFatal = new OKTracer.TracerNonFatalModel ("Payment sheet failed to load", OKTracer.ReportSeverity.Warning) { IssueKey = "PAY-SHEET", Line = 118 };
service.Send (nonFatal);
// OfType skips uploads of any other type, so only non-fatal reports are printed.
foreach (var sent in iOSHost.Device.Uploads.OfType<OKTracerFramework.NonFatal> ())
	Console.WriteLine ($"iOS non-fatal: {sent.Message} [{sent.Severity}, {sent.IssueKey}, line {sent.Line}] user {sent.UserId}, properties {Show (sent.Properties)}, tags {Show (sent.Tags)}");

// The host's part: a new process, then the startup initializers in androidx order.
ExampleApp Launch ()
{
	// Every initializer receives the same app object, and TracerInitializer runs first.
	var app = Device.Launch<ExampleApp> (package);
	new TracerInitializer ().Create (app);
	new HeapDumpInitializer ().Create (app);
	new DiskUsageInitializer ().Create (app);
	new NativeBridgeInitializer ().Create (app);
	return app;
}

// For example, a map with a=1 and b=2 gives {a=1, b=2} in the map's enumeration order, and an
// empty map gives {}.
static string Show<T> (IReadOnlyDictionary<string, T> map) => "{" + string.Join (", ", map.Select (e => $"{e.Key}={e.Value}")) + "}";

// This is recursive: a consumer named a of 10 bytes with overflow set and no children prints a 10B
// +small, and children are printed the same way inside parentheses. Cast turns each child into a
// SpaceConsumer for the recursive call.
static string Tree (ru.ok.tracer.disk.usage.DiskUsageWorker.SpaceConsumer c) =>
	$"{c.getName ()} {c.getSize ()}B{(c.getOverflow () ? " +small" : "")}" + (c.getChildren ().Count > 0 ? " (" + string.Join (", ", c.getChildren ().Cast<ru.ok.tracer.disk.usage.DiskUsageWorker.SpaceConsumer> ().Select (Tree)) + ")" : "");

class ExampleApp : TracerApplication
{
	/// <summary>
	/// The property is expression-bodied, so every read builds a new list and new configurations;
	/// the ! on the builder calls assumes each returns non-null.
	/// </summary>
	public override IList<ITracerConfiguration> TracerConfiguration => new List<ITracerConfiguration> {
		new CoreTracerConfiguration.Builder ()
			.SetOverrideAppToken ("example-app-token")!
			.SetOverrideEnvironment ("staging")!
			.SetInitialKey ("store", "eu-1")!
			.Build ()!,
		new HeapDumpConfiguration.Builder ().SetEnabled (true).Build (),
		new DiskUsageConfiguration.Builder ().SetInterestingSize (1024).SetExcludePath ("tracer").Build (),
	};

	/// <summary>
	/// Unlike TracerConfiguration, this logger is created once per ExampleApp instance, and the
	/// same object is returned on every read.
	/// </summary>
	public override RU.OK.Tracer.Utils.ITracerLoggerDelegate TracerLoggerDelegate { get; } = new ConsoleLogger ();
}

// The SDK's own log lines, printed.
class ConsoleLogger : Java.Lang.Object, RU.OK.Tracer.Utils.ITracerLoggerDelegate
{
	public int MinLogPriority => 3;

	/// <summary>
	/// Prints the priority and message of each line it receives.
	/// </summary>
	public void Println (int priority, string? msg, Java.Lang.Throwable? tr) => Console.WriteLine ($"[tracer log {priority}] {msg}");
}

class ConsoleBridge : Java.Lang.Object, INativeBridge
{
	public void Log (string? msg) => Console.WriteLine ($"[native bridge] log: {msg}");

	/// <summary>
	/// Prints each key and value handed to the bridge.
	/// </summary>
	public void SetKey (string? key, string? value) => Console.WriteLine ($"[native bridge] key {key} = {value}");
}

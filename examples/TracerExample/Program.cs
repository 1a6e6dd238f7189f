// The example does the host's part (Android launches the app and runs the startup initializers), then uses the
// library as an app would. The host is the stand-in in stubs/Android.
using AndroidHost;
using RU.OK.Tracer;
using RU.OK.Tracer.Disk.Usage;
using RU.OK.Tracer.Heap.Dumps;
using RU.OK.Tracer.Nativebridge;

var files = Path.Combine (Path.GetTempPath (), "tracer-example");
var app = Device.Launch<ExampleApp> (new AppPackage ("com.example.shop", "2.4.1", 241, files, new Dictionary<string, string> {
	["ru.ok.tracer.BUILD_UUID"] = "5f0c6a1e-example-build",
}));
new TracerInitializer ().Create (app);
new HeapDumpInitializer ().Create (app);
new DiskUsageInitializer ().Create (app);
new NativeBridgeInitializer ().Create (app);

var tracer = RU.OK.Tracer.Tracer.Instance!;
var info = tracer.ApplicationInfo;
Console.WriteLine ($"App token:   {tracer.AppToken}");
Console.WriteLine ($"Application: {info.PackageName} {info.VersionName} ({info.VersionCode}), build {info.BuildUuid}, environment {info.Environment}");
Console.WriteLine ($"Features:    {string.Join (", ", tracer.RuntimeConfigs!.Keys.Select (f => f.Name))}");
Console.WriteLine ($"Enabled:     {Ralnomex.Tracer.Tracer.IsEnabled}");

class ExampleApp : TracerApplication
{
	public override IList<ITracerConfiguration> TracerConfiguration => new List<ITracerConfiguration> {
		new CoreTracerConfiguration.Builder ()
			.SetOverrideAppToken ("example-app-token")!
			.SetOverrideEnvironment ("staging")!
			.SetInitialKey ("store", "eu-1")!
			.Build ()!,
		new HeapDumpConfiguration.Builder ().SetEnabled (true).Build (),
		new DiskUsageConfiguration.Builder ().SetInterestingSize (1024).Build (),
	};
}

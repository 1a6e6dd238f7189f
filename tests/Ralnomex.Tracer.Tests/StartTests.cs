/*
 * Tests what the tracer instance holds after AndroidApp.Launch, using the test app's defaults, a
 * configuration list passed to Launch, or manifest values. The tests cover the order in which the
 * token is resolved, the application info, the runtime configuration for each feature, and the
 * system info kept in the session state.
 */
using AndroidHost;
using JavaX.Inject;
using RU.OK.Tracer;
using RU.OK.Tracer.Heap.Dumps;
using RU.OK.Tracer.Profiler.Systrace;

namespace Ralnomex.Tracer.Tests;

public class StartTests
{
	[Fact]
	public void TracerStartsWithTheAppsConfiguration ()
	{
		var app = AndroidApp.Launch ();

		var tracer = RU.OK.Tracer.Tracer.Instance!;
		Assert.Equal ("test-token", tracer.AppToken);
		var info = tracer.ApplicationInfo;
		// Version code 31 appears both as an int and as a long.
		Assert.Equal ((AndroidApp.Package, "3.1", 31, 31L, "build-7", "qa"), (info.PackageName, info.VersionName, info.VersionCode, info.LongVersionCode, info.BuildUuid, info.Environment));
		Assert.Same (app, tracer.Context);
		var configs = tracer.RuntimeConfigs!;
		// The runtime configs are looked up by feature constant. The core feature holds the
		// concrete CoreTracerConfiguration.
		Assert.IsType<CoreTracerConfiguration> (configs [FEATURE_COREKt.FEATURE_CORE]);
		Assert.Same (FEATURE_HEAP_DUMPKt.FEATURE_HEAP_DUMP, configs [FEATURE_HEAP_DUMPKt.FEATURE_HEAP_DUMP].Feature);
		// A feature the app did not configure runs with the SDK's own configuration, seen through the interface.
		Assert.Same (FEATURE_SYSTRACEKt.FEATURE_SYSTRACE, configs [FEATURE_SYSTRACEKt.FEATURE_SYSTRACE].Feature);
		Assert.NotNull (tracer.StateStorage);
		Assert.NotNull (tracer.TagsStorage);
		Assert.NotNull (tracer.DropManager);
		Assert.NotNull (tracer.HttpClient);
		Assert.True (Ralnomex.Tracer.Tracer.IsEnabled);
	}

	[Fact]
	public void WithoutATokenAnywhereTheAppTokenIsEmpty ()
	{
		// With an empty configuration list and no manifest token, AppToken is the empty string,
		// not null.
		AndroidApp.Launch (() => new List<ITracerConfiguration> ());

		Assert.Equal ("", RU.OK.Tracer.Tracer.Instance!.AppToken);
	}

	class SystemInfoApp : TestApp
	{
		/// <summary>
		/// Supplies a system info entry that must show up in the current system state.
		/// </summary>
		public override IDictionary<string, string>? TracerSystemInfo => new Dictionary<string, string> { ["device"] = "pixel-9" };
	}

	[Fact]
	public void TheAppsSystemInfoIsKeptWithTheSession ()
	{
		AndroidApp.Launch<SystemInfoApp> ();

		Assert.Contains ("\"systemInfo\":{\"device\":\"pixel-9\"}", RU.OK.Tracer.Tracer.Instance!.StateStorage.CurrentSystemState!.ToString ());
	}

	class TokenProvider : Java.Lang.Object, IProvider
	{
		public Java.Lang.Object? Get () => "provided-token";
	}

	[Fact]
	public void TheTokenComesFromTheConfigurationsProviderElseFromTheManifest ()
	{
		// A token supplied through the builder's provider override is used first.
		AndroidApp.Launch (() => new List<ITracerConfiguration> { new CoreTracerConfiguration.Builder ().ProvideOverrideAppToken (new TokenProvider ())!.Build ()! });
		Assert.Equal ("provided-token", RU.OK.Tracer.Tracer.Instance!.AppToken);

		// With no configuration, the token comes from the manifest key ru.ok.tracer.APP_TOKEN.
		AndroidApp.Launch (() => new List<ITracerConfiguration> (), new () { ["ru.ok.tracer.APP_TOKEN"] = "manifest-token" });
		Assert.Equal ("manifest-token", RU.OK.Tracer.Tracer.Instance!.AppToken);
	}
}

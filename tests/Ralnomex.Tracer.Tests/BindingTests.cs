using AndroidHost;
using Java.Lang;
using RU.OK.Tracer;
using RU.OK.Tracer.Base.Apptoken;
using RU.OK.Tracer.Base.Builduuid;
using RU.OK.Tracer.Base.Drop;
using RU.OK.Tracer.Manifest;
using RU.OK.Tracer.Minidump;
using RU.OK.Tracer.Nativebridge;
using RU.OK.Tracer.Utils;
using Api = Ralnomex.Tracer;

namespace Ralnomex.Tracer.Tests;

// The RU.OK.Tracer bindings an app calls directly.
public class BindingTests
{
	[Fact]
	public void DroppedEventsAreCountedKeptInTheFileAndTakenOnce ()
	{
		var file = new Java.IO.File (Path.Combine (Path.GetTempPath (), "ralnomex-tracer-tests", Guid.NewGuid () + ".json"));
		var drops = new DropManager (file);
		drops.Drop ("crash", "limit");
		// The two crash/limit drops, of 1 and 2, are expected to merge into one record with count
		// 3.
		drops.Drop ("crash", "limit", 2);
		drops.Drop ("log", "disabled");

		// A second manager on the same file sees the drops, so they are kept in the file. Its Take
		// also empties the file, which is why the first manager then takes nothing.
		var taken = new DropManager (file).Take ();

		Assert.Equal (new [] { "DropRecord(event=crash, reason=limit, count=3)", "DropRecord(event=log, reason=disabled, count=1)" }, taken.Select (r => r.ToString ()));
		Assert.Empty (drops.Take ());
		// Dropping the taken records back restores both of them.
		drops.Drop (taken);
		Assert.Equal (2, drops.Take ().Count);
	}

	class RecordingBridge : Java.Lang.Object, INativeBridge
	{
		public readonly List<string> Calls = new ();

		public void Log (string? msg) => Calls.Add ($"log {msg}");

		public void SetKey (string? key, string? value) => Calls.Add ($"key {key}={value}");
	}

	[Fact]
	public void AnInstalledBridgeGetsLaterKeysAndCrashLogLines ()
	{
		AndroidApp.Launch ();
		Api.Tracer.SetKey ("before", "1");
		var bridge = new RecordingBridge ();

		NativeBridgeInstaller.Instance.InstallBridge (bridge);
		// The key set before installing is not expected on the bridge; only later keys and crash
		// log lines reach it, in call order.
		Api.Tracer.SetKey ("screen", "cart");
		Api.TracerCrashReport.Log ("cart opened");

		Assert.Equal (new [] { "key screen=cart", "log cart opened" }, bridge.Calls);
	}

	[Fact]
	public void TheMinidumpWriterFolderIsRecordedUntilUninstalled ()
	{
		AndroidApp.Launch ();

		Minidump.Instance!.InstallMinidumpWriter ("/data/minidumps");
		Assert.Equal ("/data/minidumps", Device.MinidumpWriter);
		Minidump.Instance.UninstallMinidumpWriter ();
		Assert.Null (Device.MinidumpWriter);
	}

	class RecordingLogger : Java.Lang.Object, ITracerLoggerDelegate
	{
		public readonly List<string> Lines = new ();

		public int MinLogPriority => 3;

		public void Println (int priority, string? msg, Throwable? tr) => Lines.Add ($"{priority} {msg}");
	}

	class LoggingApp : TestApp
	{
		internal static RecordingLogger Logger = new ();

		public override ITracerLoggerDelegate TracerLoggerDelegate => Logger;
	}

	[Fact]
	public void TheAppsLoggerDelegateReceivesTheSdksLines ()
	{
		// Logger is static, so a fresh one is made before the launch, which drops lines left by an
		// earlier run.
		LoggingApp.Logger = new ();

		AndroidApp.Launch<LoggingApp> ();

		// 4 is Android's INFO priority. The line goes to the app's delegate, so logcat stays
		// empty.
		Assert.Equal (new [] { $"4 Tracer started for {AndroidApp.Package} 3.1" }, LoggingApp.Logger.Lines);
		Assert.Empty (Device.Logcat);
	}

	[Fact]
	public void TheDefaultDelegateDropsLinesBelowItsMinimum ()
	{
		var app = AndroidApp.Launch ();
		Assert.IsType<DefaultTracerLoggerDelegate.Companion> (app.TracerLoggerDelegate);
		Assert.Equal (new [] { $"I/Tracer: Tracer started for {AndroidApp.Package} 3.1" }, Device.Logcat);
		// With a minimum of 5 (WARN), the priority-4 line is dropped. The priority-6 line is
		// written with E, its message, a newline and the exception's text.
		var logger = new DefaultTracerLoggerDelegate (5);
		Device.Logcat.Clear ();

		logger.Println (4, "cache miss", null);
		logger.Println (6, "sync failed", Throwable.FromException (new InvalidOperationException ("no network")));

		Assert.Equal (5, logger.MinLogPriority);
		Assert.Equal (new [] { "E/Tracer: sync failed\nSystem.InvalidOperationException: no network" }, Device.Logcat);
	}

	class RecordingHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
	{
		readonly string name;
		readonly List<string> calls;

		public RecordingHandler (string name, List<string> calls) => (this.name, this.calls) = (name, calls);

		public void UncaughtException (Java.Lang.Thread t, Throwable e) => calls.Add ($"{name}: {e.Message} on {t}");
	}

	[Fact]
	public void TheChainedHandlerCallsBeforeThenAfter ()
	{
		var calls = new List<string> ();
		var handler = new ChainedUncaughtExceptionHandler (new RecordingHandler ("before", calls), new RecordingHandler ("after", calls));
		var thread = Java.Lang.Thread.CurrentThread ();

		handler.UncaughtException (thread, Throwable.FromException (new InvalidOperationException ("boom")));

		// The before handler is expected to run first, then the after one.
		Assert.Equal (new [] { $"before: boom on {thread}", $"after: boom on {thread}" }, calls);
	}

	[Fact]
	public void AppIdentityComesFromTheManifestMetaData ()
	{
		var app = AndroidApp.Launch (metaData: new () {
			["ru.ok.tracer.APP_TOKEN"] = "manifest-token", ["ru.ok.tracer.BUILD_UUID"] = "build-9", ["ru.ok.tracer.ENVIRONMENT"] = "beta",
		});
		var manifest = new TracerLibraryManifest ();

		// APP_TOKEN feeds both token getters while DISABLED is absent.
		Assert.Equal (("manifest-token", "manifest-token", false), (AppTokenUtils.GetAppToken (app), AppTokenUtils.GetHostAppToken (app), AppTokenUtils.IsTracerBuildDisabled (app)));
#pragma warning disable CS0618 // GetBuildUuid is deprecated, and still served
		Assert.Equal (("build-9", "build-9", "beta"), (BuildUuidUtils.GetBuildUuid (app), BuildUuidUtils.GetHostBuildUuid (app), BuildUuidUtils.GetBuildEnvironment (app)));
#pragma warning restore CS0618
		Assert.Equal (("manifest-token", "build-9", "beta", AndroidApp.Package, "3.1"), (manifest.AppToken (), manifest.BuildUuid (), manifest.Environment (), manifest.Namespace (), manifest.VersionName ()));
		Assert.False (((IBaseTracerManifest) manifest).IsDisabled);
		var info = RU.OK.Tracer.Tracer.Instance!.ApplicationInfo;
		Assert.Equal ((AndroidApp.Package, "3.1", "build-9"), (info.PackageName, info.VersionName, info.BuildUuid));
	}

	[Fact]
	public void AMissingValueIsAbsentAndADisabledBuildHasNoToken ()
	{
		var app = AndroidApp.Launch (metaData: new () { ["ru.ok.tracer.APP_TOKEN"] = "manifest-token", ["ru.ok.tracer.DISABLED"] = "true" });
		var manifest = new TracerLibraryManifest ();

		// With DISABLED set to true, the app token reads as null, while the host token still gives
		// the manifest value.
		Assert.Null (AppTokenUtils.GetAppToken (app));
		Assert.Equal ("manifest-token", AppTokenUtils.GetHostAppToken (app));
		Assert.True (((IBaseTracerManifest) manifest).IsDisabled);
		// These meta-data replace the defaults, so BUILD_UUID and ENVIRONMENT are missing. The
		// environment reads as null, but the manifest's build UUID reads as an empty string.
		Assert.Null (BuildUuidUtils.GetBuildEnvironment (app));
		Assert.Equal ("", manifest.BuildUuid ());
	}
}

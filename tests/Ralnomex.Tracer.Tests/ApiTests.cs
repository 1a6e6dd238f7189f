using AndroidHost;
using RU.OK.Tracer;
using RU.OK.Tracer.Disk.Usage;
using RU.OK.Tracer.Heap.Dumps;
using CrashReport = ru.ok.tracer.crash.report.CrashReport;
using DiskUsageReport = ru.ok.tracer.disk.usage.DiskUsageReport;
using HeapDump = ru.ok.tracer.heap.dumps.HeapDump;
using Trace = ru.ok.tracer.profiler.Trace;
using Api = Ralnomex.Tracer;

namespace Ralnomex.Tracer.Tests;

// The cross-platform API, through to the SDK stand-in.
public class ApiTests
{
	/// <summary>
	/// Both exceptions are really thrown and caught, so each has a stack trace naming this method.
	/// The result is the InvalidOperationException, with the TimeoutException as its inner
	/// exception, and nothing escapes to the caller.
	/// </summary>
	internal static Exception Failure ()
	{
		try {
			try {
				throw new TimeoutException ("payment timed out");
			} catch (Exception e) {
				throw new InvalidOperationException ("checkout failed", e);
			}
		} catch (Exception e) {
			return e;
		}
	}

	/// <summary>
	/// Fails unless exactly one upload of type T was queued; uploads of other types are ignored.
	/// </summary>
	internal static T Uploaded<T> () => Assert.Single (Device.Uploads.OfType<T> ());

	[Fact]
	public void UserKeysAndPropertiesGoOnLaterCrashReports ()
	{
		AndroidApp.Launch ();
		Api.Tracer.SetUserId ("user-1");
		Api.Tracer.SetKey ("screen", "cart");
		// SetKeys repeats screen, so the expected keys hold its later value checkout, not cart.
		Api.Tracer.SetKeys (new Dictionary<string, string> { ["region"] = "eu", ["screen"] = "checkout" });
		Api.Tracer.SetCustomProperty ("ab", "b");
		Api.Tracer.SetCustomProperties (new Dictionary<string, string> { ["theme"] = "dark" });

		Api.TracerCrashReport.Report (Failure ());

		var report = Uploaded<CrashReport> ();
		Assert.Equal ("user-1", report.UserId);
		Assert.Equal (new Dictionary<string, string?> { ["screen"] = "checkout", ["region"] = "eu" }, report.Keys);
		Assert.Equal (new Dictionary<string, string?> { ["ab"] = "b", ["theme"] = "dark" }, report.Properties);
	}

	[Fact]
	public void ACrashReportCarriesTheInnermostExceptionSeverityIssueKeyAndLog ()
	{
		AndroidApp.Launch ();
		Api.TracerCrashReport.Log ("cart opened");
		Api.TracerCrashReport.Log ("pay pressed");

		Api.TracerCrashReport.Report (Failure (), "PAY-7", Api.Severity.Warning);

		var report = Uploaded<CrashReport> ();
		// The expected type and message are the inner TimeoutException's, not the wrapper's, and
		// the severity arrives as an upper-case Java name.
		Assert.Equal (("System.TimeoutException", "payment timed out", "WARNING", "PAY-7"), (report.Type, report.Message, report.Severity, report.IssueKey));
		Assert.Contains (nameof (Failure), report.StackTrace);
		Assert.Equal (new [] { "cart opened", "pay pressed" }, report.Logs);
	}

	[Fact]
	public void EachSeverityMapsToTheJavaSeverityAndNoneToTheDefault ()
	{
		AndroidApp.Launch ();
		// Enum.GetValues yields the members in ascending value order, and the six expected names
		// follow that order by position. The seventh report passes no severity and must get ERROR.
		foreach (var severity in Enum.GetValues<Api.Severity> ())
			Api.TracerCrashReport.Report (Failure (), severity: severity);
		Api.TracerCrashReport.Report (Failure ());

		Assert.Equal (new [] { "FATAL", "ERROR", "WARNING", "NOTICE", "INFO", "DEBUG", "ERROR" }, Device.Uploads.OfType<CrashReport> ().Select (r => r.Severity));
		Assert.All (Device.Uploads.OfType<CrashReport> (), r => Assert.Null (r.IssueKey));
	}

	[Fact]
	public void AHeapDumpIsRecordedWithItsTagOnlyWhenTheConfigurationIsOn ()
	{
		AndroidApp.Launch ();
		Api.HeapDumps.RunNow ("after-login");
		Assert.Equal ("after-login", Uploaded<HeapDump> ().Tag);

		// A launch that is not a relaunch clears the uploads again, so with heap dumps switched
		// off the same call must queue nothing.
		AndroidApp.Launch (() => new List<ITracerConfiguration> {
			new CoreTracerConfiguration.Builder ().SetOverrideAppToken ("test-token")!.Build ()!,
			new HeapDumpConfiguration.Builder ().SetEnabled (false).Build (),
		});
		Api.HeapDumps.RunNow ("after-login");
		Assert.Empty (Device.Uploads);
	}

	static IList<ITracerConfiguration> DiskUsageConfigured () => new List<ITracerConfiguration> {
		new CoreTracerConfiguration.Builder ().SetOverrideAppToken ("test-token")!.Build ()!,
		new DiskUsageConfiguration.Builder ().SetInterestingSize (1000).SetExcludePath ("cache", "tracer").Build (),
	};

	// The queued tree, read through the binding's SpaceConsumer.
	static DiskUsageWorker.SpaceConsumer QueuedTree () =>
		Java.Lang.Object.GetObject<DiskUsageWorker.SpaceConsumer> (Jvm.Handle (Uploaded<DiskUsageReport> ().Root), Android.Runtime.JniHandleOwnership.DoNotTransfer)!;

	/// <summary>
	/// Prints name:size, then + for Overflow and x for Excluded, then a folder's children in
	/// parentheses, separated by commas.
	/// </summary>
	static string Tree (DiskUsageWorker.SpaceConsumer c) =>
		$"{c.Name}:{c.Size}{(c.Overflow ? "+" : "")}{(c.Excluded ? "x" : "")}"
		+ (c.IsDirectory ? "(" + string.Join (",", c.Children.Select (Tree)) + ")" : "");

	[Fact]
	public void DiskUsageQueuesTheTreeOfTheFilesFolder ()
	{
		var app = AndroidApp.Launch (DiskUsageConfigured);
		var files = ((android.content.Context) Jvm.Get (app.Handle)!).getFilesDir ().getPath ();
		Directory.CreateDirectory (Path.Combine (files, "db"));
		Directory.CreateDirectory (Path.Combine (files, "cache"));
		File.WriteAllBytes (Path.Combine (files, "db", "main.db"), new byte [3000]);
		File.WriteAllBytes (Path.Combine (files, "db", "main.db-journal"), new byte [200]);
		File.WriteAllBytes (Path.Combine (files, "cache", "big.bin"), new byte [5000]);
		File.WriteAllBytes (Path.Combine (files, "prefs.xml"), new byte [1500]);

		Api.DiskUsage.RunNow ();

		// Worked: the root's 4700 is db's 3200 (3000 + 200) plus prefs.xml's 1500. Cache shows 0
		// and x although big.bin holds 5000. Db lists only main.db, because the 200-byte journal
		// is under the 1000-byte size, and it carries +. The root's name is the temporary files
		// path, so only the tail is compared.
		Assert.EndsWith (":4700(cache:0x(),db:3200+(main.db:3000),prefs.xml:1500,tracer:0x())", Tree (QueuedTree ()));
	}

	[Fact]
	public void TheDiskUsageWorkerDoesTheSameForTheWorkManager ()
	{
		var app = AndroidApp.Launch (DiskUsageConfigured);

		var result = new DiskUsageWorker (app, Device.WorkerParameters ()).DoWork ();

		Assert.Equal ("Success", result.ToString ());
		Assert.True (QueuedTree ().IsDirectory);
	}

	[Fact]
	public void ASystraceIsQueuedOnCommitWithItsSuffixAndDroppedOnAbort ()
	{
		AndroidApp.Launch ();
		Api.SystraceProfiler.Start ("startup", 3000);
		// Commit appends its suffix, giving startup-cold. The scroll trace is aborted, and the
		// Commit after it has nothing to queue, so exactly one Trace is expected.
		Api.SystraceProfiler.Commit ("-cold");
		Api.SystraceProfiler.Start ("scroll", 1000);
		Api.SystraceProfiler.Abort ();
		Api.SystraceProfiler.Commit ();

		Assert.Equal (new Trace ("systrace", "startup-cold", 3000), Uploaded<Trace> ());
	}

	[Fact]
	public void ASamplingProfileIsQueuedOnCommitWithoutASuffix ()
	{
		AndroidApp.Launch ();
		Api.SamplingProfiler.Start ("feed", 2000);
		Api.SamplingProfiler.Commit ();

		Assert.Equal (new Trace ("sampling", "feed", 2000), Uploaded<Trace> ());
	}

	[Fact]
	public void ADisabledTracerRecordsNothing ()
	{
		AndroidApp.Launch ();
		// After Disable, calls through the cross-platform API and through the bindings directly
		// must all leave the uploads empty.
		RU.OK.Tracer.Tracer.Disable ();

		Assert.True (RU.OK.Tracer.Tracer.IsDisabled);
		Assert.False (Api.Tracer.IsEnabled);
		Api.Tracer.SetKey ("screen", "cart");
		Api.TracerCrashReport.Report (Failure ());
		RU.OK.Tracer.Tracer.SetKey ("screen", "cart");
		RU.OK.Tracer.Crash.Report.TracerCrashReport.Report (Java.Lang.Throwable.FromException (Failure ()));
		RU.OK.Tracer.Heap.Dumps.HeapDumps.Instance.RunNow ("tag");
		RU.OK.Tracer.Profiler.Systrace.SystraceProfiler.Start ("tag", 1);
		RU.OK.Tracer.Profiler.Systrace.SystraceProfiler.Commit ();
		Assert.Empty (Device.Uploads);
	}
}

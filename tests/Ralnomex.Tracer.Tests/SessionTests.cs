/*
 * Tests the state and tag storages of the running tracer, where AndroidApp.Launch with relaunch:
 * true turns the current run's records into the "previous" ones. Storage and Tags read Instance
 * again on every access, so they follow whatever instance the latest launch left.
 */
using AndroidHost;
using Java.Lang;
using RU.OK.Tracer.Session;
using SessionStates = ru.ok.tracer.session.SessionStates;
using Api = Ralnomex.Tracer;

namespace Ralnomex.Tracer.Tests;

// Session states and tags, kept in the app's files folder across relaunches.
public class SessionTests
{
	/// <summary>
	/// Unix milliseconds, the unit that PrevStartTs and SessionStateUploadTs are checked against.
	/// </summary>
	static long Now () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

	static SessionStateStorage Storage => RU.OK.Tracer.Tracer.Instance!.StateStorage;
	static TagsStorage Tags => RU.OK.Tracer.Tracer.Instance!.TagsStorage;

	[Fact]
	public void AfterARelaunchThePreviousRunIsDescribed ()
	{
		long before = Now ();
		AndroidApp.Launch ();
		// The heap dump's tag "leak-check" belongs to this run. After the relaunch it moves to
		// PrevTags, and the current tags start empty.
		Api.HeapDumps.RunNow ("leak-check");
		// A fatal report makes this run CRASHED with maxSeverity FATAL.
		Api.TracerCrashReport.Report (ApiTests.Failure (), severity: Api.Severity.Fatal);
		long after = Now ();

		AndroidApp.Launch (relaunch: true);

		Assert.InRange (Storage.PrevStartTs, before, after);
		Assert.Same (Storage.PrevSessionState, RU.OK.Tracer.Tracer.LastSessionState);
		Assert.Contains ("\"maxSeverity\":\"FATAL\"", Storage.PrevSessionState!.ToString ());
		Assert.Contains ("\"versionName\":\"3.1\"", Storage.PrevSystemState!.ToString ());
		Assert.Equal (("CRASHED", "STARTED"), (Storage.PrevSessionStatus!.ToString (), Storage.CurrentSessionStatus!.ToString ()));
		Assert.Equal (new [] { "leak-check" }, Tags.PrevTags);
		Assert.Empty (Tags.Tags!);

		// PrevSessionStatus can be written. Assigning the current status replaces CRASHED with
		// STARTED.
		Storage.PrevSessionStatus = Storage.CurrentSessionStatus;
		Assert.Equal ("STARTED", Storage.PrevSessionStatus!.ToString ());
	}

	[Fact]
	public void AFirstLaunchHasNoPreviousSession ()
	{
		AndroidApp.Launch ();

		Assert.Null (RU.OK.Tracer.Tracer.LastSessionState);
		Assert.Null (Storage.PrevSessionState);
		Assert.Empty (Storage.PrevSessionStates!);
		// A zero start time, not a timestamp, marks that there was no previous run.
		Assert.Equal (0, Storage.PrevStartTs);
		Assert.Empty (Tags.PrevTags!);
	}

	[Fact]
	public void TheMaxSeverityOfASessionOnlyRises ()
	{
		AndroidApp.Launch ();
		Storage.EnsureCurrentSessionMaxSeverity (RU.OK.Tracer.Severity.Warning);
		// Debug is below Warning, so this call leaves the maximum at Warning.
		Storage.EnsureCurrentSessionMaxSeverity (RU.OK.Tracer.Severity.Debug);

		AndroidApp.Launch (relaunch: true);

		Assert.Contains ("\"maxSeverity\":\"WARNING\"", Storage.PrevSessionState!.ToString ());
		// The run never crashed, so its status is still STARTED.
		Assert.Equal ("STARTED", Storage.PrevSessionStatus!.ToString ());
	}

	[Fact]
	public void ConsumingEmptiesThePreviousStatesAndClearingThePreviousTags ()
	{
		AndroidApp.Launch ();
		Api.SystraceProfiler.Start ("startup", 10);
		Api.SystraceProfiler.Commit ();
		AndroidApp.Launch (relaunch: true);
		long before = Now ();

		// Consuming empties the list, stamps SessionStateUploadTs and uploads the states as
		// SessionStates JSON.
		Storage.ConsumePrevSessionStates ();
		Tags.ClearPrevTags ();

		Assert.Empty (Storage.PrevSessionStates!);
		Assert.InRange (Storage.SessionStateUploadTs, before, Now ());
		Assert.Contains ("\"status\":\"STARTED\"", ApiTests.Uploaded<SessionStates> ().Json);
		Assert.Empty (Tags.PrevTags!);
		AndroidApp.Launch (relaunch: true);
		// After consuming, the next relaunch adds only the one run that just ended.
		Assert.Single (Storage.PrevSessionStates!);
	}

	[Fact]
	public void SessionStatesRoundTripThroughJson ()
	{
		AndroidApp.Launch ();
		AndroidApp.Launch (relaunch: true);
		AndroidApp.Launch (relaunch: true);
		var serializer = SessionStatesSerializer.Instance;

		// The two relaunches leave two previous runs. Serializing, parsing and serializing again
		// must give the same text, and so must ToJsonArray.
		var json = serializer.ToJson ((IIterable) Storage.PrevSessionStates!);
		var states = serializer.FromJson (json);

		Assert.Equal (2, states.Count);
		Assert.Equal (json, serializer.ToJson ((IIterable) states));
		Assert.Equal (json, serializer.ToJsonArray ((IIterable) states)!.ToString ());
	}
}

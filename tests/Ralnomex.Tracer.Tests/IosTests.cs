/*
 * Tests the crash reporting service that TracerFactory builds on the iOS host, where
 * Device.Uploads records each report the service queues. Device.Uploads is shared by all tests, so
 * each test clears it before it sends anything. The tests then inspect the NonFatal records in
 * Device.Uploads to check copied fields, merged properties and tags, gating by Start and Stop, and
 * hang counts across relaunches.
 */
using iOSHost;
using OKTracer;
using NonFatal = OKTracerFramework.NonFatal;

namespace Ralnomex.Tracer.Tests;

// The crash reporting service of the iOS bindings, on the Objective-C host stand-in.
public class IosTests
{
	/// <summary>
	/// Clears the shared uploads before building, so a test sees only its own reports. The service
	/// is started here because a send made before Start queues nothing.
	/// </summary>
	static TracerService StartedService ()
	{
		Device.Uploads.Clear ();
		var service = TracerFactory.TracerServiceForCrashReporting (new EndpointConfiguration ("ios-token", "https://tracer.example"));
		service.Start ();
		return service;
	}

	[Fact]
	public void ANonFatalIsQueuedWithTheModelsAndTheServicesData ()
	{
		var service = StartedService ();
		service.SetUserId ("user-5");
		service.SetEnvironment ("beta");
		service.SetComponent ("checkout");
		var model = new TracerNonFatalModel ("payment failed", ReportSeverity.Warning) {
			IssueKey = "PAY-1", FileName = "Cart.swift", Function = "pay()", Line = 42, ThreadName = "main",
		};

		service.Send (model);

		// Send leaves the model's own fields unchanged. Line is an nint on the model but a long in
		// the upload.
		Assert.Equal (("PAY-1", "Cart.swift", "pay()", (nint) 42, "main"), (model.IssueKey, model.FileName, model.Function, model.Line, model.ThreadName));
		var sent = Assert.Single (Device.Uploads.OfType<NonFatal> ());
		Assert.Equal (("ios-token", "https://tracer.example", "payment failed", "warning", "PAY-1", "Cart.swift", "pay()", 42L, "main"),
			(sent.Token, sent.Url, sent.Message, sent.Severity, sent.IssueKey, sent.FileName, sent.Function, sent.Line, sent.ThreadName));
		// The user id, environment and component come from the service, not from the model.
		Assert.Equal (("user-5", "beta", "checkout"), (sent.UserId, sent.Environment, sent.Component));
	}

	[Fact]
	public void TheModelsPropertiesAndTagsJoinTheServices ()
	{
		var service = StartedService ();
		service.SetProperty ("app", "shop");
		service.SetProperty ("screen", "home");
		service.SetTag ("build", "release");
		var model = new TracerNonFatalModel ("empty cart");
		model.SetProperty ("screen", "cart");
		model.SetTag ("flow", "checkout");

		service.Send (model);

		var sent = Assert.Single (Device.Uploads.OfType<NonFatal> ());
		// On a shared key the model's value wins: the service set "screen" to "home", but the
		// upload has "cart". Keys that only one side has are kept.
		Assert.Equal (new Dictionary<string, string> { ["app"] = "shop", ["screen"] = "cart" }, sent.Properties);
		Assert.Equal (new Dictionary<string, string> { ["build"] = "release", ["flow"] = "checkout" }, sent.Tags);
		// A model built with only a message gets the severity "error".
		Assert.Equal ("error", sent.Severity);
	}

	[Fact]
	public void ANonFatalIsNotQueuedBeforeStartOrAfterStop ()
	{
		Device.Uploads.Clear ();
		var service = TracerFactory.TracerServiceForCrashReporting (new EndpointConfiguration ("ios-token"));
		service.Send (new TracerNonFatalModel ("too early"));
		service.Start ();
		service.Stop ();
		service.Send (new TracerNonFatalModel ("too late"));

		// Neither the send before Start nor the send after Stop reached the uploads.
		Assert.Empty (Device.Uploads);
	}

	[Fact]
	public void TheHangCountIsThePreviousRunsHangs ()
	{
		Device.Relaunch ();
		Device.Hang ();
		Device.Hang ();
		// These hangs belong to the current run, so the service started now reports 0 for the
		// previous run.
		Assert.Equal (0, StartedService ().LastSessionHangsCount);

		Device.Relaunch ();

		Assert.Equal (2, StartedService ().LastSessionHangsCount);
	}
}

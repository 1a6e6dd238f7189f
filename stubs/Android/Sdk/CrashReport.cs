// Stand-in for the Java SDK ru.ok.tracer.crash.report: crash logs and reports of throwables, queued for upload.
using AndroidHost;

namespace ru.ok.tracer.crash.report
{
	// What the SDK uploads for a reported throwable.
	public sealed record CrashReport (string Type, string? Message, string? StackTrace, string Severity, string? IssueKey, string? UserId,
		IReadOnlyDictionary<string, string?> Keys, IReadOnlyDictionary<string, string?> Properties, IReadOnlyList<string> Logs,
		IReadOnlyDictionary<object, object?> SystemInfo);

	public static class TracerCrashReport
	{
		static List<string>? logs;

		// A line of the session's crash log: it goes with every later report.
		public static void log (string message)
		{
			if (Tracer.isDisabled ())
				return;
			(logs ??= new ()).Add (message);
			nativebridge.NativeBridgeInstaller.log (message);
		}

		public static void report (Severity severity, java.lang.Throwable throwable, string? issueKey)
		{
			if (Tracer.isDisabled () || Tracer.INSTANCE is not { } tracer)
				return;
			Device.Uploads.Add (new CrashReport (throwable.getClassName (), throwable.getMessage (), throwable.getStackTrace (), severity.ToString (), issueKey,
				Tracer.getUserId (), new Dictionary<string, string?> (Tracer.getKeys ()), new Dictionary<string, string?> (Tracer.getCustomProperties ()),
				new List<string> (logs ?? new ()), tracer.getSystemInfo ()));
			tracer.getStateStorage ().ensureCurrentSessionMaxSeverity (severity);
		}

		public static void report (Severity severity, java.lang.Throwable throwable) => report (severity, throwable, null);

		public static void report (java.lang.Throwable throwable, string? issueKey) => report (Severity.ERROR, throwable, issueKey);

		public static void report (java.lang.Throwable throwable) => report (Severity.ERROR, throwable, null);
	}
}

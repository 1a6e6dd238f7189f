// Stand-in for the Java SDK ru.ok.tracer.base: app identity from the manifest meta-data, the HTTP client and the
// dropped-events store.
using System.Collections;
using System.Text.Json.Nodes;
using android.content;

namespace ru.ok.tracer.@base.apptoken
{
	public static class AppTokenUtils
	{
		public const string APP_TOKEN = "ru.ok.tracer.APP_TOKEN", DISABLED = "ru.ok.tracer.DISABLED";

		// The token the tracer uses: none when the tracer is built as disabled.
		public static string? getAppToken (Context context) => isTracerBuildDisabled (context) ? null : getHostAppToken (context);

		public static string? getHostAppToken (Context context) => context.getMetaData (APP_TOKEN);

		public static bool isTracerBuildDisabled (Context context) => context.getMetaData (DISABLED) == "true";
	}
}

namespace ru.ok.tracer.@base.builduuid
{
	public static class BuildUuidUtils
	{
		public const string BUILD_UUID = "ru.ok.tracer.BUILD_UUID", ENVIRONMENT = "ru.ok.tracer.ENVIRONMENT";

		public static string? getBuildEnvironment (Context context) => context.getMetaData (ENVIRONMENT);

		public static string? getBuildUuid (Context context) => getHostBuildUuid (context);

		public static string? getHostBuildUuid (Context context) => context.getMetaData (BUILD_UUID);
	}
}

namespace ru.ok.tracer.@base.http
{
	public static class TracerHttpClientKt
	{
		public static object createTracerHttpClient (Context context, int trafficStatsTag) => new TracerHttpClient (context.getPackageName (), null, trafficStatsTag);

		public static object createTracerLiteHttpClient (Context context, string appToken, int trafficStatsTag) => new TracerHttpClient (context.getPackageName (), appToken, trafficStatsTag);
	}

	// The SDK's own HTTP client (no binding of its own: managed code sees it through IHttpClient).
	public sealed class TracerHttpClient
	{
		readonly string userAgent;
		readonly string? appToken;
		readonly int trafficStatsTag;

		internal TracerHttpClient (string userAgent, string? appToken, int trafficStatsTag) => (this.userAgent, this.appToken, this.trafficStatsTag) = (userAgent, appToken, trafficStatsTag);

		public override string ToString () => $"TracerHttpClient({userAgent}, {(appToken == null ? "app's token" : "library's token")}, tag {trafficStatsTag})";
	}
}

namespace ru.ok.tracer.@base.drop
{
	public sealed class DropRecord
	{
		internal readonly string eventName, reason;
		internal readonly int count;

		internal DropRecord (string eventName, string reason, int count) => (this.eventName, this.reason, this.count) = (eventName, reason, count);

		public override string ToString () => $"DropRecord(event={eventName}, reason={reason}, count={count})";
	}

	// Events dropped before they could be sent, counted by event and reason and kept in the file until taken.
	public sealed class DropManager
	{
		readonly string file;

		public DropManager (java.io.File file) => this.file = file.getPath ();

		List<DropRecord> load () => File.Exists (file)
			? JsonNode.Parse (File.ReadAllText (file))!.AsArray ().Select (r => new DropRecord ((string) r! ["event"]!, (string) r ["reason"]!, (int) r ["count"]!)).ToList ()
			: new ();

		void save (List<DropRecord> records)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (file)!);
			File.WriteAllText (file, new JsonArray (records.Select (r => (JsonNode) new JsonObject { ["event"] = r.eventName, ["reason"] = r.reason, ["count"] = r.count }).ToArray ()).ToJsonString ());
		}

		public void drop (string e, string reason) => drop (e, reason, 1);

		public void drop (string e, string reason, int count)
		{
			var records = load ();
			var i = records.FindIndex (r => r.eventName == e && r.reason == reason);
			if (i >= 0)
				records [i] = new (e, reason, records [i].count + count);
			else
				records.Add (new (e, reason, count));
			save (records);
		}

		public void drop (IEnumerable records)
		{
			foreach (DropRecord r in records)
				drop (r.eventName, r.reason, r.count);
		}

		public List<object?> take ()
		{
			var records = load ();
			save (new ());
			return records.Cast<object?> ().ToList ();
		}
	}
}

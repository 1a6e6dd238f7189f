// Stand-in for the Java SDK ru.ok.tracer.session: session states and tags, kept in the app's files folder so that
// the next run sees the previous ones.
using System.Collections;
using System.Text.Json.Nodes;
using AndroidHost;

namespace ru.ok.tracer
{
	// The state of the system in a session: the app's version and the system info the app gives.
	public sealed class SystemState
	{
		readonly string versionName;
		readonly int versionCode;
		readonly IReadOnlyDictionary<object, object?> systemInfo;

		internal SystemState (string versionName, int versionCode, IReadOnlyDictionary<object, object?> systemInfo) =>
			(this.versionName, this.versionCode, this.systemInfo) = (versionName, versionCode, systemInfo);

		internal JsonObject toJson () => new () {
			["versionName"] = versionName,
			["versionCode"] = versionCode,
			["systemInfo"] = new JsonObject (systemInfo.Select (e => KeyValuePair.Create ((string) e.Key, (JsonNode?) (string?) e.Value))),
		};

		internal static SystemState fromJson (JsonNode json) =>
			new ((string) json ["versionName"]!, (int) json ["versionCode"]!, json ["systemInfo"]!.AsObject ().ToDictionary (e => (object) e.Key, e => (object?) (string?) e.Value));

		public override string ToString () => toJson ().ToJsonString ();
	}
}

namespace ru.ok.tracer.session
{
	public sealed class SessionState
	{
		internal readonly long startTs;
		internal Status status;
		internal Severity? maxSeverity;
		internal readonly SystemState systemState;

		internal SessionState (long startTs, Status status, Severity? maxSeverity, SystemState systemState) =>
			(this.startTs, this.status, this.maxSeverity, this.systemState) = (startTs, status, maxSeverity, systemState);

		internal JsonObject toJson () => new () {
			["startTs"] = startTs,
			["status"] = status.ToString (),
			["maxSeverity"] = maxSeverity?.ToString (),
			["systemState"] = systemState.toJson (),
		};

		internal static SessionState fromJson (JsonNode json) =>
			new ((long) json ["startTs"]!, Status.valueOf ((string) json ["status"]!),
				json ["maxSeverity"] is { } s ? Severity.valueOf ((string) s!) : null, SystemState.fromJson (json ["systemState"]!));

		public override string ToString () => toJson ().ToJsonString ();

		// Java enum: a session runs, or it crashed (a fatal report was made in it).
		public sealed class Status
		{
			public static readonly Status STARTED = new ("STARTED"), CRASHED = new ("CRASHED");

			readonly string name;

			Status (string name) => this.name = name;

			/// <summary>
			/// Any name other than CRASHED gives STARTED in this stub, whereas a Java enum's
			/// valueOf throws IllegalArgumentException for a name none of its constants has.
			/// </summary>
			public static Status valueOf (string name) => name == CRASHED.name ? CRASHED : STARTED;

			public override string ToString () => name;
		}
	}

	// Sessions are kept in sessions.json: the previous runs' states not consumed yet, then this run's.
	public sealed class SessionStateStorage
	{
		readonly string file;
		readonly List<object?> prevStates;
		readonly SessionState? prevState;
		readonly SessionState current;
		long uploadTs;

		public SessionStateStorage (java.io.File dir, SystemState systemState)
		{
			file = Path.Combine (dir.getPath (), "sessions.json");
			var stored = File.Exists (file) ? JsonNode.Parse (File.ReadAllText (file)) : null;
			prevStates = stored?["states"]!.AsArray ().Select (s => (object?) SessionState.fromJson (s!)).ToList () ?? new ();
			uploadTs = (long?) stored?["uploadTs"] ?? 0;
			prevState = (SessionState?) prevStates.LastOrDefault ();
			current = new (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), SessionState.Status.STARTED, null, systemState);
			save ();
		}

		void save ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (file)!);
			File.WriteAllText (file, new JsonObject {
				["uploadTs"] = uploadTs,
				["states"] = SessionStatesSerializer.INSTANCE.toJsonArray (prevStates.Append (current)).array,
			}.ToJsonString ());
		}

		public SessionState.Status getCurrentSessionStatus () => current.status;

		public void setCurrentSessionStatus (SessionState.Status status)
		{
			current.status = status;
			save ();
		}

		public SystemState getCurrentSystemState () => current.systemState;
		public SessionState? getPrevSessionState () => prevState;
		public List<object?> getPrevSessionStates () => prevStates;
		public SessionState.Status? getPrevSessionStatus () => prevState?.status;
		public long getPrevStartTs () => prevState?.startTs ?? 0;
		public SystemState? getPrevSystemState () => prevState?.systemState;
		public long getSessionStateUploadTs () => uploadTs;

		public void setPrevSessionStatus (SessionState.Status status)
		{
			if (prevState == null)
				return;
			prevState.status = status;
			save ();
		}

		// The previous sessions' states are uploaded, and the list emptied.
		public void consumePrevSessionStates ()
		{
			Device.Uploads.Add (new SessionStates (SessionStatesSerializer.INSTANCE.toJson (prevStates)));
			prevStates.Clear ();
			uploadTs = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			save ();
		}

		public void ensureCurrentSessionMaxSeverity (Severity severity)
		{
			if (current.maxSeverity != null && current.maxSeverity.rank <= severity.rank)
				return;
			current.maxSeverity = severity;
			if (severity == Severity.FATAL)
				current.status = SessionState.Status.CRASHED;
			save ();
		}
	}

	// What the SDK uploads for the previous sessions: their states as JSON.
	public sealed record SessionStates (string Json);

	public sealed class SessionStatesSerializer
	{
		static SessionStatesSerializer? instance;

		public static SessionStatesSerializer INSTANCE => instance ??= new ();

		public List<object?> fromJson (string json) => JsonNode.Parse (json)!.AsArray ().Select (s => (object?) SessionState.fromJson (s!)).ToList ();

		public string toJson (IEnumerable states) => toJsonArray (states).ToString ();

		public org.json.JSONArray toJsonArray (IEnumerable states) => new (new JsonArray (states.Cast<SessionState> ().Select (s => (JsonNode) s.toJson ()).ToArray ()));
	}

	// This run's tags are kept in tags.json; at start, the tags found there are the previous run's.
	public sealed class TagsStorage
	{
		readonly string file;
		readonly List<object?> tags = new (), prevTags;

		public TagsStorage (java.io.File dir)
		{
			file = Path.Combine (dir.getPath (), "tags.json");
			prevTags = File.Exists (file) ? JsonNode.Parse (File.ReadAllText (file))!.AsArray ().Select (t => (object?) (string?) t).ToList () : new ();
			save ();
		}

		void save ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (file)!);
			File.WriteAllText (file, new JsonArray (tags.Select (t => (JsonNode?) (string?) t).ToArray ()).ToJsonString ());
		}

		internal void add (string tag)
		{
			tags.Add (tag);
			save ();
		}

		public List<object?> getTags () => tags;
		public List<object?> getPrevTags () => prevTags;
		public void clearPrevTags () => prevTags.Clear ();
	}
}

namespace org.json
{
	public sealed class JSONArray
	{
		internal readonly JsonArray array;

		internal JSONArray (JsonArray array) => this.array = array;

		public override string ToString () => array.ToJsonString ();
	}
}

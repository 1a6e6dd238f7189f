// Stand-in for the Java SDK ru.ok.tracer (core): the app's configuration, the tracer instance and its start.
using System.Collections;
using AndroidHost;
using android.content;
using ru.ok.tracer.@base.apptoken;
using ru.ok.tracer.@base.builduuid;
using ru.ok.tracer.@base.drop;
using ru.ok.tracer.@base.http;
using ru.ok.tracer.session;
using ru.ok.tracer.utils;

namespace ru.ok.tracer
{
	public sealed class TracerFeature
	{
		readonly string name;

		public TracerFeature (string name) => this.name = name;

		public string getName () => name;

		public override string ToString () => name;
	}

	public static class FEATURE_COREKt
	{
		static readonly TracerFeature FEATURE_CORE = new ("core");

		public static TracerFeature getFEATURE_CORE () => FEATURE_CORE;
	}

	public interface TracerConfiguration
	{
		TracerFeature getFeature ();
	}

	// An app's Application subclass: its configuration, logger and system info come from the app's overrides.
	public class TracerApplication : android.app.Application
	{
		public object getTracerLoggerDelegate () => DefaultTracerLoggerDelegate.Default;

		public Dictionary<object, object?> getTracerSystemInfo () => new ();
	}

	public sealed class TracerApplicationInfo
	{
		readonly string packageName, versionName, buildUuid, environment;
		readonly int versionCode;

		internal TracerApplicationInfo (string packageName, string versionName, int versionCode, string buildUuid, string environment)
		{
			(this.packageName, this.versionName, this.versionCode, this.buildUuid, this.environment) = (packageName, versionName, versionCode, buildUuid, environment);
		}

		public string getPackageName () => packageName;
		public string getVersionName () => versionName;
		public int getVersionCode () => versionCode;
		public long getLongVersionCode () => versionCode;
		public string getBuildUuid () => buildUuid;
		public string getEnvironment () => environment;
	}

	public sealed class CoreTracerConfiguration : TracerConfiguration
	{
		readonly Builder b;

		CoreTracerConfiguration (Builder builder) => b = builder.Copy ();

		public TracerFeature getFeature () => FEATURE_COREKt.getFEATURE_CORE ();

		public string getApiUrl () => b.apiUrlProvider != null ? (string) Jvm.Call (b.apiUrlProvider, "get", "()Ljava/lang/Object;")! : b.apiUrl;

		public bool getDebugUpload () => b.debugUpload;

		public string? getOverrideAppToken () =>
			b.overrideAppTokenProvider != null ? (string?) Jvm.Call (b.overrideAppTokenProvider, "get", "()Ljava/lang/Object;") : b.overrideAppToken;

		internal string? getOverrideEnvironment () => b.overrideEnvironment;

		internal IReadOnlyDictionary<object, object?> getInitialKeys () => b.initialKeys;

		internal int getExperimentalMaxKeysCount () => b.maxKeysCount;

		internal int getTrafficStatsTag () => b.trafficStatsTag;

		public sealed class Builder
		{
			internal string apiUrl = "https://sdk-api.apptracer.ru";
			internal object? apiUrlProvider, overrideAppTokenProvider, bgExecutor, ioExecutor;
			internal bool debugUpload;
			internal int maxKeysCount = 64, maxTagsCount = 64, trafficStatsTag;
			internal Dictionary<object, object?> initialKeys = new ();
			internal string? overrideAppToken, overrideEnvironment;

			internal Builder Copy ()
			{
				var copy = (Builder) MemberwiseClone ();
				copy.initialKeys = new (initialKeys);
				return copy;
			}

			public CoreTracerConfiguration build () => new (this);
			public Builder setApiUrl (string apiUrl) { this.apiUrl = apiUrl; return this; }
			public Builder provideApiUrl (object provider) { apiUrlProvider = provider; return this; }
			public Builder setBgExecutor (object executor) { bgExecutor = executor; return this; }
			public Builder setIoExecutor (object executor) { ioExecutor = executor; return this; }
			public Builder setDebugUpload (bool debugUpload) { this.debugUpload = debugUpload; return this; }
			public Builder setExperimentalMaxKeysCount (int count) { maxKeysCount = count; return this; }
			public Builder setExperimentalMaxTagsCount (int count) { maxTagsCount = count; return this; }
			public Builder setInitialKey (string key, string value) { initialKeys [key] = value; return this; }
			public Builder setInitialKeys (IDictionary map) { foreach (DictionaryEntry e in map) initialKeys [e.Key] = e.Value; return this; }
			public Builder setOverrideAppToken (string? token) { overrideAppToken = token; return this; }
			public Builder provideOverrideAppToken (object provider) { overrideAppTokenProvider = provider; return this; }
			public Builder setOverrideEnvironment (string? environment) { overrideEnvironment = environment; return this; }
			public Builder setTrafficStatsTag (int tag) { trafficStatsTag = tag; return this; }
		}
	}

	// Java enum ru.ok.tracer.Severity, most severe first.
	public sealed class Severity
	{
		public static readonly Severity FATAL = new ("FATAL", 0), ERROR = new ("ERROR", 1), WARNING = new ("WARNING", 2),
			NOTICE = new ("NOTICE", 3), INFO = new ("INFO", 4), DEBUG = new ("DEBUG", 5);

		readonly string label;
		internal readonly int rank;

		Severity (string label, int rank) => (this.label, this.rank) = (label, rank);

		/// <summary>
		/// An unknown name throws InvalidOperationException from Single in this stub, whereas a
		/// Java enum's valueOf throws IllegalArgumentException.
		/// </summary>
		public static Severity valueOf (string name) => new [] { FATAL, ERROR, WARNING, NOTICE, INFO, DEBUG }.Single (s => s.label == name);

		public override string ToString () => label;
	}

	public sealed class Tracer
	{
		public static Tracer? INSTANCE;
		static bool disabled;
		static string? userId;
		static Dictionary<string, string?>? keys, properties;

		readonly Context context;
		readonly string appToken;
		readonly TracerApplicationInfo applicationInfo;
		readonly Dictionary<object, object?> runtimeConfigs;
		readonly object logger;
		readonly Dictionary<object, object?> systemInfo;
		readonly SessionStateStorage stateStorage;
		readonly TagsStorage tagsStorage;
		readonly DropManager dropManager;
		readonly object httpClient;

		internal Tracer (Context context, IList configurations, object logger, IDictionary? systemInfo)
		{
			this.context = context;
			this.logger = logger;
			this.systemInfo = new ();
			if (systemInfo != null)
				foreach (DictionaryEntry e in systemInfo)
					this.systemInfo [e.Key] = e.Value;
			runtimeConfigs = new ();
			foreach (TracerConfiguration c in configurations)
				runtimeConfigs [c.getFeature ()] = c;
			foreach (var c in Defaults ())
				runtimeConfigs.TryAdd (c.getFeature (), c);
			var core = (CoreTracerConfiguration) runtimeConfigs [FEATURE_COREKt.getFEATURE_CORE ()]!;
			appToken = core.getOverrideAppToken () ?? AppTokenUtils.getAppToken (context) ?? "";
			applicationInfo = new (context.getPackageName (), context.getVersionName (), context.getVersionCode (),
				BuildUuidUtils.getHostBuildUuid (context) ?? "", core.getOverrideEnvironment () ?? BuildUuidUtils.getBuildEnvironment (context) ?? "");
			var dir = new java.io.File (context.getFilesDir (), "tracer");
			stateStorage = new (dir, new SystemState (applicationInfo.getVersionName (), applicationInfo.getVersionCode (), this.systemInfo));
			tagsStorage = new (dir);
			dropManager = new (new java.io.File (dir, "drops.json"));
			httpClient = TracerHttpClientKt.createTracerHttpClient (context, core.getTrafficStatsTag ());
			foreach (var (key, value) in core.getInitialKeys ())
				getKeys ().TryAdd ((string) key, (string?) value);
		}

		static IEnumerable<TracerConfiguration> Defaults () => new TracerConfiguration [] {
			new CoreTracerConfiguration.Builder ().build (),
			new heap.dumps.HeapDumpConfiguration.Builder ().build (),
			new disk.usage.DiskUsageConfiguration.Builder ().build (),
			new profiler.systrace.SystraceConfiguration (),
			new profiler.sampling.SamplingConfiguration (),
		};

		// Disabled for the rest of the process: nothing more is recorded.
		public static void disable () => disabled = true;

		public static bool isDisabled () => disabled;

		// The user, keys and custom properties go on every later report.
		internal static string? getUserId () => userId;
		internal static Dictionary<string, string?> getKeys () => keys ??= new ();
		internal static Dictionary<string, string?> getCustomProperties () => properties ??= new ();

		public static void setUserId (string? userId)
		{
			if (!disabled)
				Tracer.userId = userId;
		}

		public static void setKey (string key, string? value)
		{
			if (disabled)
				return;
			getKeys () [key] = value;
			nativebridge.NativeBridgeInstaller.setKey (key, value);
		}

		public static void setKeys (IDictionary map)
		{
			foreach (DictionaryEntry e in map)
				setKey ((string) e.Key, (string?) e.Value);
		}

		public static void setCustomProperty (string key, string? value)
		{
			if (!disabled)
				getCustomProperties () [key] = value;
		}

		public static void setCustomProperties (IDictionary map)
		{
			foreach (DictionaryEntry e in map)
				setCustomProperty ((string) e.Key, (string?) e.Value);
		}

		public static session.SessionState? getLastSessionState () => INSTANCE?.stateStorage.getPrevSessionState ();

		public string getAppToken () => appToken;
		public TracerApplicationInfo getApplicationInfo () => applicationInfo;
		public Context getContext () => context;
		public Dictionary<object, object?> getRuntimeConfigs () => runtimeConfigs;
		public SessionStateStorage getStateStorage () => stateStorage;
		public TagsStorage getTagsStorage () => tagsStorage;
		public DropManager getDropManager () => dropManager;
		public object getHttpClient () => httpClient;
		internal IReadOnlyDictionary<object, object?> getSystemInfo () => systemInfo;

		internal T config<T> (TracerFeature feature) => (T) runtimeConfigs [feature]!;

		// The SDK's own log lines go to the app's logger delegate when they reach its minimum priority.
		internal void log (int priority, string message)
		{
			if (priority >= (int) Jvm.Call (logger, "getMinLogPriority", "()I")!)
				Jvm.Call (logger, "println", "(ILjava/lang/String;Ljava/lang/Throwable;)V", priority, message, null);
		}
	}

	// The tracer's manifest values of the running app.
	public sealed class TracerLibraryManifest
	{
		static Context App => Context.currentApplication ();

		public string appToken () => AppTokenUtils.getAppToken (App) ?? "";
		public string buildUuid () => BuildUuidUtils.getHostBuildUuid (App) ?? "";
		public string environment () => BuildUuidUtils.getBuildEnvironment (App) ?? "";
		public string @namespace () => App.getPackageName ();
		public string versionName () => App.getVersionName ();
		public bool isDisabled () => AppTokenUtils.isTracerBuildDisabled (App);
	}

	public sealed class TracerInitializer
	{
		public Tracer create (Context context)
		{
			var app = context as TracerApplication;
			var configurations = app == null ? new List<object?> () : (IList) Jvm.Call (app, "getTracerConfiguration", "()Ljava/util/List;")!;
			var logger = app == null ? DefaultTracerLoggerDelegate.Default : Jvm.Call (app, "getTracerLoggerDelegate", "()Lru/ok/tracer/utils/TracerLoggerDelegate;")!;
			var systemInfo = app == null ? null : (IDictionary?) Jvm.Call (app, "getTracerSystemInfo", "()Ljava/util/Map;");
			var tracer = Tracer.INSTANCE = new Tracer (context, configurations, logger, systemInfo);
			tracer.log (android.util.Log.INFO, $"Tracer started for {context.getPackageName ()} {context.getVersionName ()}");
			return tracer;
		}

		public List<object?> dependencies () => new ();
	}
}

// Stand-in for the OKTracer framework (Objective-C): small classes named after its classes, answering the
// selectors in their [Export]s. What the framework sends to its server goes to Device.Uploads.
using Foundation;
using iOSHost;

namespace OKTracerFramework;

public sealed class EndpointConfiguration
{
	internal string token = "";
	internal string? url;

	[Export ("initWithToken:")]
	public EndpointConfiguration initWithToken (string token) => initWithToken (token, null);

	[Export ("initWithToken:url:")]
	public EndpointConfiguration initWithToken (string token, string? url)
	{
		(this.token, this.url) = (token, url);
		return this;
	}
}

public sealed class TracerFactory
{
	[Export ("init")]
	public TracerFactory init () => this;

	[Export ("tracerServiceForCrashReporting:")]
	public static TracerService tracerServiceForCrashReporting (EndpointConfiguration endpointConfig) => new (endpointConfig);
}

// What the framework sends for a non-fatal: the model's data, joined with the service's.
public sealed record NonFatal (string Token, string? Url, string Message, string Severity, string? IssueKey, string? FileName, string? Function,
	long Line, string? ThreadName, string? UserId, string? Environment, string? Component,
	IReadOnlyDictionary<string, string> Properties, IReadOnlyDictionary<string, string> Tags);

public sealed class TracerService
{
	readonly EndpointConfiguration endpoint;
	readonly Dictionary<string, string> properties = new (), tags = new ();
	string? userId, environment, component;
	bool running;

	internal TracerService (EndpointConfiguration endpoint) => this.endpoint = endpoint;

	[Export ("start")]
	public void start () => running = true;

	[Export ("stop")]
	public void stop () => running = false;

	[Export ("setUserId:")]
	public void setUserId (string userId) => this.userId = userId;

	[Export ("setEnvironment:")]
	public void setEnvironment (string environment) => this.environment = environment;

	[Export ("setComponent:")]
	public void setComponent (string component) => this.component = component;

	[Export ("setProperty:value:")]
	public void setProperty (string name, string value) => properties [name] = value;

	[Export ("setTag:value:")]
	public void setTag (string name, string value) => tags [name] = value;

	[Export ("lastSessionHangsCount")]
	public nint lastSessionHangsCount () => Device.PreviousRunHangs;

	// Only a running service sends; the model's properties and tags join the service's (the model's win).
	[Export ("send:")]
	public void send (TracerNonFatalModel model)
	{
		if (!running)
			return;
		Device.Uploads.Add (new NonFatal (endpoint.token, endpoint.url, model.message, TracerNonFatalModel.Severities [model.severity], model.issueKey,
			model.fileName, model.function, model.line, model.threadName, userId, environment, component,
			Join (properties, model.properties), Join (tags, model.tags)));
	}

	static Dictionary<string, string> Join (Dictionary<string, string> service, Dictionary<string, string> model) =>
		service.Concat (model).GroupBy (e => e.Key).ToDictionary (g => g.Key, g => g.Last ().Value);
}

public sealed class TracerNonFatalModel
{
	// OKReportSeverity, in the order of its values.
	internal static readonly string [] Severities = { "fatal", "error", "warning", "notice", "info", "debug" };

	internal string message = "";
	internal nint severity = 1;
	internal readonly Dictionary<string, string> properties = new (), tags = new ();
	internal string? issueKey, fileName, function, threadName;
	internal nint line;

	[Export ("initWithMessage:")]
	public TracerNonFatalModel initWithMessage (string message) => initWithMessage (message, 1);

	[Export ("initWithMessage:severity:")]
	public TracerNonFatalModel initWithMessage (string message, nint severity)
	{
		(this.message, this.severity) = (message, severity);
		return this;
	}

	[Export ("setProperty:value:")]
	public void setProperty (string name, string value) => properties [name] = value;

	[Export ("setTag:value:")]
	public void setTag (string name, string value) => tags [name] = value;

	[Export ("issueKey")] public string? getIssueKey () => issueKey;
	[Export ("setIssueKey:")] public void setIssueKey (string? value) => issueKey = value;
	[Export ("fileName")] public string? getFileName () => fileName;
	[Export ("setFileName:")] public void setFileName (string? value) => fileName = value;
	[Export ("function")] public string? getFunction () => function;
	[Export ("setFunction:")] public void setFunction (string? value) => function = value;
	[Export ("line")] public nint getLine () => line;
	[Export ("setLine:")] public void setLine (nint value) => line = value;
	[Export ("threadName")] public string? getThreadName () => threadName;
	[Export ("setThreadName:")] public void setThreadName (string? value) => threadName = value;
}

// Stand-in for the Java SDK ru.ok.tracer.session: session states and tags, kept in the app's files folder.
namespace ru.ok.tracer.session
{
	public sealed class SessionStateStorage
	{
		readonly java.io.File dir;
		Severity? maxSeverity;

		public SessionStateStorage (java.io.File dir) => this.dir = dir;

		public void ensureCurrentSessionMaxSeverity (Severity severity)
		{
			if (maxSeverity == null || severity.rank < maxSeverity.rank)
				maxSeverity = severity;
		}
	}

	public sealed class TagsStorage
	{
		readonly java.io.File dir;
		readonly List<object?> tags = new ();

		public TagsStorage (java.io.File dir) => this.dir = dir;

		internal void add (string tag) => tags.Add (tag);
	}
}

// Stand-in for the Java SDK ru.ok.tracer.session: session states and tags, kept in the app's files folder.
namespace ru.ok.tracer.session
{
	public sealed class SessionStateStorage
	{
		readonly java.io.File dir;

		public SessionStateStorage (java.io.File dir) => this.dir = dir;
	}

	public sealed class TagsStorage
	{
		readonly java.io.File dir;

		public TagsStorage (java.io.File dir) => this.dir = dir;
	}
}

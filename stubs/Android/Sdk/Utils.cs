// Stand-in for the Java SDK ru.ok.tracer.utils: the default logger delegate, writing to logcat, and the chained
// uncaught-exception handler.
using AndroidHost;

namespace ru.ok.tracer.utils
{
	public sealed class ChainedUncaughtExceptionHandler
	{
		readonly object? before, after;

		public ChainedUncaughtExceptionHandler (object? before, object? after) => (this.before, this.after) = (before, after);

		public void uncaughtException (java.lang.Thread t, java.lang.Throwable e)
		{
			foreach (var handler in new [] { before, after })
				if (handler != null)
					Jvm.Call (handler, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", t, e);
		}
	}

	public sealed class DefaultTracerLoggerDelegate
	{
		static Companion? companion;

		readonly int minLogPriority;

		public DefaultTracerLoggerDelegate () : this (android.util.Log.INFO)
		{
		}

		public DefaultTracerLoggerDelegate (int minLogPriority) => this.minLogPriority = minLogPriority;

		// The delegate the SDK logs to when the app gives none.
		public static Companion Default => companion ??= new ();

		public int getMinLogPriority () => minLogPriority;

		public void println (int priority, string? msg, java.lang.Throwable? tr)
		{
			if (priority >= minLogPriority)
				android.util.Log.println (priority, "Tracer", tr == null ? msg : $"{msg}\n{tr}");
		}

		public sealed class Companion
		{
			readonly DefaultTracerLoggerDelegate logger = new ();

			public int getMinLogPriority () => logger.getMinLogPriority ();

			public void println (int priority, string? msg, java.lang.Throwable? tr) => logger.println (priority, msg, tr);
		}
	}
}

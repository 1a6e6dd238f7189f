using System;
using System.Collections.Generic;

namespace Ralnomex.Tracer
{
	/// <summary>
	/// Provides methods for performing disk usage operations.
	/// </summary>
	public static class DiskUsage
	{
		/// <summary>
		/// Executes an immediate disk usage operation.
		/// </summary>
		public static void RunNow()
		{
			// Each public entry point checks IsEnabled, and the implementation checks it again.
			// Both read the same Lazy-created instance.
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.DiskUsageRunNow();
		}
	}

	internal static class Exceptions
	{
		/// <summary>
		/// The message tells consumers to reference the NuGet package from the main app project so
		/// that the platform implementation is included.
		/// </summary>
		internal static Exception NotImplementedInReferenceAssembly() =>
			new NotImplementedException("This functionality is not implemented for the current platform. You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
	}

	/// <summary>
	/// Provides methods for performing heap dump and leak analysis operations.
	/// </summary>
	public static class HeapDumps
	{
		/// <summary>
		/// Executes a heap dump and leak analysis operation.
		/// </summary>
		/// <param name="tag">A label for the heap dump.</param>
		public static void RunNow(string tag)
		{
			// When the tracer is disabled, the tag is ignored and no dump is taken.
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.HeapDumpsRunNow(tag);
		}
	}

	/// <summary>
	/// Provides methods for performing sampling profiler operations.
	/// </summary>
	public static class SamplingProfiler
	{
		/// <param name="tag">Label for the sampling profile.</param>
		/// <param name="duration">Duration in milliseconds.</param>
		public static void Start(string tag, long duration)
		{
			// duration is in milliseconds and is passed through unchanged, with no range check
			// here.
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.SamplingProfilerStart(tag, duration);
		}

		public static void Abort()
		{
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.SamplingProfilerAbort();
		}

		/// <param name="tagSuffix">Suffix for the label of the sampling profile.</param>
		public static void Commit(string tagSuffix = null)
		{
			if (!Tracer.IsEnabled) return;

			// A null or empty suffix ends up calling the parameterless native Commit.
			Tracer.Implementation.Value.SamplingProfilerCommit(tagSuffix);
		}
	}

	/// <summary>
	/// Provides methods for performing systrace profiling operations.
	/// </summary>
	public static class SystraceProfiler
	{
		/// <param name="tag">Label for the systrace profile.</param>
		/// <param name="duration">Duration in milliseconds.</param>
		public static void Start(string tag, long duration)
		{
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.SystraceProfilerStart(tag, duration);
		}

		public static void Abort()
		{
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.SystraceProfilerAbort();
		}

		/// <param name="tagSuffix">Suffix for the label of the systrace profile.</param>
		public static void Commit(string tagSuffix = null)
		{
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.SystraceProfilerCommit(tagSuffix);
		}
	}

	/// <summary>
	/// Provides methods for configuring Tracer.
	/// </summary>
	public static class Tracer
	{
		/// <summary>
		/// Gets a value indicating whether the current platform is supported.
		/// </summary>
		public static bool IsSupported => true;

		/// <summary>
		/// Gets a value indicating whether Tracer is enabled.
		/// </summary>
		public static bool IsEnabled
		{
			get
			{
				// IsSupported is constant true here, so the result always comes from the
				// implementation.
				if (!IsSupported) return false;
				// The first read creates the implementation. Through the implementation's own
				// cached check, it also fixes the app-token part of the enabled state for the life
				// of the process.
				return Implementation.Value.IsEnabled;
			}
		}

		/// <summary>
		/// Sets the user identifier.
		/// </summary>
		/// <param name="userId">A unique identifier for the user.</param>
		public static void SetUserId(string userId)
		{
			// Calls made while the tracer is disabled are dropped, not queued. Values set before
			// the tracer is enabled are lost.
			if (!IsEnabled) return;

			Implementation.Value.SetUserId(userId);
		}

		/// <summary>
		/// Sets a custom property.
		/// </summary>
		/// <param name="property">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		public static void SetCustomProperty(string property, string value)
		{
			if (!IsEnabled) return;

			Implementation.Value.SetCustomProperty(property, value);
		}

		/// <summary>
		/// Sets a list of custom properties.
		/// </summary>
		/// <param name="properties">Custom properties <see cref="System.Collections.Generic.KeyValuePair"/>.</param>
		public static void SetCustomProperties(IDictionary<string, string> properties)
		{
			if (!IsEnabled) return;

			Implementation.Value.SetCustomProperties(properties);
		}

		/// <summary>
		/// Sets a custom key.
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="value">Value.</param>
		public static void SetKey(string key, string value)
		{
			if (!IsEnabled) return;

			Implementation.Value.SetKey(key, value);
		}

		/// <summary>
		/// Sets multiple custom keys.
		/// </summary>
		/// <param name="keys">Custom keys <see cref="System.Collections.Generic.KeyValuePair"/>.</param>
		public static void SetKeys(IDictionary<string, string> keys)
		{
			if (!IsEnabled) return;

			Implementation.Value.SetKeys(keys);
		}

		// Implementation
#pragma warning disable IDE0032 // Use auto property - doesn't work because we need to assign it.
		internal static readonly System.Lazy<ITracer> Implementation = new System.Lazy<ITracer>(CreateTracer, System.Threading.LazyThreadSafetyMode.PublicationOnly);
#pragma warning restore IDE0032 // Use auto property

		/// <summary>
		/// The Lazy above runs this factory. Under PublicationOnly, racing threads may each
		/// construct an instance, but only one is published and kept.
		/// </summary>
		static ITracer CreateTracer() => new Platforms.TracerImplementation();
	}

	/// <summary>
	/// Provides methods for performing crash report operation.
	/// </summary>
	public static class TracerCrashReport
	{
		/// <summary>
		/// Queues crash log for upload.
		/// </summary>
		/// <param name="log">Log about crash.</param>
		public static void Log(string log)
		{
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.CrashReportLog(log);
		}

		/// <summary>
		/// Queues crash report for upload.
		/// </summary>
		/// <param name="ex">Exception <see cref="System.Exception"/>.</param>
		/// <param name="issueKey">Issue key.</param>
		/// <param name="severity">Severity.</param>
		public static void Report(Exception ex, string issueKey = null, Severity? severity = null)
		{
			// The severity default of null means "no severity" downstream, not a default level.
			if (!Tracer.IsEnabled) return;

			Tracer.Implementation.Value.CrashReportReport(ex, issueKey, severity);
		}
	}
}

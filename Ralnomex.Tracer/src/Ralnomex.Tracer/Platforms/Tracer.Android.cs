using System;
using System.Collections.Generic;

namespace Ralnomex.Tracer.Platforms
{
	/// <summary>
	/// Implementation of the tracer library interface.
	/// </summary>
	public class TracerImplementation : ITracer
	{
		/// <summary>
		/// The tracer counts as enabled only when the native tracer reports a non-empty app token.
		/// Any exception while reading the token is swallowed and treated as disabled.
		/// </summary>
		static bool GetIsEnabled()
		{
			try
			{
				return !string.IsNullOrEmpty(RU.OK.Tracer.Tracer.Instance.AppToken);
			}
			catch { }

			return false;
		}

		/// <summary>
		/// The token check runs once, and its result is kept for the life of the process, so a
		/// token that appears later is not seen. Tracer.IsDisabled, by contrast, is read on every
		/// IsEnabled call. PublicationOnly lets racing threads each run GetIsEnabled, but only one
		/// result is stored.
		/// </summary>
		internal static readonly Lazy<bool> IsEnabledImplementation = new Lazy<bool>(GetIsEnabled, System.Threading.LazyThreadSafetyMode.PublicationOnly);

		/// <summary>
		/// Gets whether or not the tracer library is enabled.
		/// </summary>
		public bool IsEnabled => IsEnabledImplementation.Value && !RU.OK.Tracer.Tracer.IsDisabled;

		/// <summary>
		/// Sets a custom properties.
		/// </summary>
		/// <param name="properties">The custom properties.</param>
		public void SetCustomProperties(IDictionary<string, string> properties)
		{
			// Every member returns silently when the tracer is disabled. Callers get no error and
			// no indication that nothing happened.
			if (!IsEnabled) return;

			RU.OK.Tracer.Tracer.SetCustomProperties(properties);
		}

		/// <summary>
		/// Sets a custom property.
		/// </summary>
		/// <param name="property">The name of the property.</param>
		/// <param name="value">The value of the property.</param>
		public void SetCustomProperty(string property, string value)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Tracer.SetCustomProperty(property, value);
		}

		/// <summary>
		/// Sets a key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		public void SetKey(string key, string value)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Tracer.SetKey(key, value);
		}

		/// <summary>
		/// Sets a dictionary of keys.
		/// </summary>
		/// <param name="keys">The keys.</param>
		public void SetKeys(IDictionary<string, string> keys)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Tracer.SetKeys(keys);
		}

		/// <summary>
		/// Sets a user identifier.
		/// </summary>
		/// <param name="userId">The user identifier.</param>
		public void SetUserId(string userId)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Tracer.SetUserId(userId);
		}

		// crash report

		/// <summary>
		/// Sends a crash log.
		/// </summary>
		/// <param name="log">The log.</param>
		public void CrashReportLog(string log)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Crash.Report.TracerCrashReport.Log(log);
		}
		/// <summary>
		/// Reports a crash exception.
		/// </summary>
		/// <param name="ex">The exception.</param>
		/// <param name="issueKey">The task issue key.</param>
		/// <param name="severity"></param>
		public void CrashReportReport(Exception ex, string issueKey = null, Severity? severity = null)
		{
			if (!IsEnabled) return;

			// Only the innermost exception is reported. The outer wrappers and their messages are
			// dropped: for an exception wrapping B wrapping C, only C is sent.
			var exception = ex;
			// A null ex throws NullReferenceException here, but only when the tracer is enabled.
			while (exception.InnerException != null)
				exception = exception.InnerException;

			// A null severity maps to null, which selects the overloads that take no severity.
			var sev = SeverityEnumToSeverity(severity);

			// The native reporter takes a Java Throwable, so the managed exception is converted
			// first.
			var throwable = Java.Lang.Throwable.FromException(exception);

			if(sev != null)
			{
				// A null or empty issueKey picks the overload without a key. Together with
				// severity, this gives four possible calls.
				if (!string.IsNullOrEmpty(issueKey))
					RU.OK.Tracer.Crash.Report.TracerCrashReport.Report(sev, throwable, issueKey);
				else
					RU.OK.Tracer.Crash.Report.TracerCrashReport.Report(sev, throwable);
			} else
			{
				if (!string.IsNullOrEmpty(issueKey))
					RU.OK.Tracer.Crash.Report.TracerCrashReport.Report(throwable, issueKey);
				else
					RU.OK.Tracer.Crash.Report.TracerCrashReport.Report(throwable);
			}
		}

		/// <summary>
		/// Heap dump
		/// </summary>
		/// <param name="tag">The tag.</param>
		public void HeapDumpsRunNow(string tag)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Heap.Dumps.HeapDumps.Instance.RunNow(tag);
		}

		// disk usage

		/// <summary>
		/// Disk usage.
		/// </summary>
		public void DiskUsageRunNow()
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Disk.Usage.DiskUsage.Instance.RunNow();
		}

		//profiler

		/// <summary>
		/// Starts profiling for the specified tag and duration.
		/// </summary>
		/// <param name="tag">Label for the sampling profile.</param>
		/// <param name="duration">Duration in milliseconds.</param>
		public void SystraceProfilerStart(string tag, long duration)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Profiler.Systrace.SystraceProfiler.Start(tag, duration);
		}

		/// <summary>
		/// Stops profiling and discards the current profiling results.
		/// </summary>
		public void SystraceProfilerAbort()
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Profiler.Systrace.SystraceProfiler.Abort();
		}

		/// <summary>
		/// Stops profiling and commits the current profiling results.
		/// </summary>
		/// <param name="tagSuffix">Suffix for the label of the systrace profile.</param>
		public void SystraceProfilerCommit(string tagSuffix = null)
		{
			if (!IsEnabled) return;

			// A null or empty suffix calls the parameterless Commit instead of passing "".
			if (string.IsNullOrEmpty(tagSuffix))
				RU.OK.Tracer.Profiler.Systrace.SystraceProfiler.Commit();
			else
				RU.OK.Tracer.Profiler.Systrace.SystraceProfiler.Commit(tagSuffix);
		}

		/// <summary>
		/// Sampling profiler
		/// </summary>
		/// <param name="tag">Label for the sampling profile.</param>
		/// <param name="duration">Duration in milliseconds.</param>
		public void SamplingProfilerStart(string tag, long duration)
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Profiler.Sampling.SamplingProfiler.Start(tag, duration);
		}

		/// <summary>
		/// Sampling profiler
		/// </summary>
		public void SamplingProfilerAbort()
		{
			if (!IsEnabled) return;

			RU.OK.Tracer.Profiler.Sampling.SamplingProfiler.Abort();
		}

		/// <summary>
		/// Sampling profiler
		/// </summary>
		/// <param name="tagSuffix">Suffix for the label of the sampling profile.</param>
		public void SamplingProfilerCommit(string tagSuffix = null)
		{
			if (!IsEnabled) return;

			if (string.IsNullOrEmpty(tagSuffix))
				RU.OK.Tracer.Profiler.Sampling.SamplingProfiler.Commit();
			else
				RU.OK.Tracer.Profiler.Sampling.SamplingProfiler.Commit(tagSuffix);
		}

		RU.OK.Tracer.Severity? SeverityEnumToSeverity(Severity? severity)
		{
			// Any value outside these six cases falls through to null and is reported as if no
			// severity had been given.
			if (severity != null)
				switch (severity)
				{
					case Severity.Fatal: return RU.OK.Tracer.Severity.Fatal;
					case Severity.Error: return RU.OK.Tracer.Severity.Error;
					case Severity.Warning: return RU.OK.Tracer.Severity.Warning;
					case Severity.Notice: return RU.OK.Tracer.Severity.Notice;
					case Severity.Info: return RU.OK.Tracer.Severity.Info;
					case Severity.Debug: return RU.OK.Tracer.Severity.Debug;
				}

			return null;
		}
	}
}

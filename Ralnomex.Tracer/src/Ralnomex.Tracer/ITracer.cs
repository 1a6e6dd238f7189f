/*
 * Declares a managed tracer API: user id, custom properties and keys, crash-report logs and
 * reports, heap-dump and disk-usage runs, and two profilers, each with start, abort and commit.
 */
using System;
using System.Collections.Generic;

namespace Ralnomex.Tracer;

public interface ITracer
{
	bool IsEnabled { get; }

	void SetUserId(string userId);

	void SetCustomProperty(string property, string value);

	void SetCustomProperties(IDictionary<string, string> properties);

	void SetKey(string key, string value);

	void SetKeys(IDictionary<string, string> keys);

	void CrashReportLog(string log);

	/// <summary>
	/// issueKey and severity are optional; severity here is the Ralnomex.Tracer enum, not the Java
	/// Severity class.
	/// </summary>
	void CrashReportReport(Exception ex, string? issueKey = null, Severity? severity = null);

	void HeapDumpsRunNow(string tag);

	void DiskUsageRunNow();

	void SystraceProfilerStart(string tag, long duration);

	void SystraceProfilerAbort();

	void SystraceProfilerCommit(string? tagSuffix = null);

	void SamplingProfilerStart(string tag, long duration);

	void SamplingProfilerAbort();

	void SamplingProfilerCommit(string? tagSuffix = null);
}

/*
 * Report severity levels sized as a native integer, with Fatal at 0 through Debug at 5 in
 * declaration order.
 */
namespace OKTracer;

using ObjCRuntime;

[Native]
public enum ReportSeverity : long {
	Fatal,
	Error,
	Warning,
	Notice,
	Info,
	Debug,
}

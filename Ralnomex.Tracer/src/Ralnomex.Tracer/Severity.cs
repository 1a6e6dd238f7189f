/*
 * Six severity levels, numbered 0 for Fatal through 5 for Debug.
 */
namespace Ralnomex.Tracer;

public enum Severity
{
	Fatal, Error, Warning, Notice, Info, Debug
}

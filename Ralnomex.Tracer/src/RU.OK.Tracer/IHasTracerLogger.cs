/*
 * Declares a Java interface through which an object hands over a logger delegate for the tracer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using RU.OK.Tracer.Utils;

namespace RU.OK.Tracer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='HasTracerLogger']"
	[Register ("ru/ok/tracer/HasTracerLogger", "", "RU.OK.Tracer.IHasTracerLoggerInvoker")]
	public interface IHasTracerLogger : IJavaObject, IDisposable {

		/// <summary>
		/// The returned ITracerLoggerDelegate exposes a minimum log priority and a println method
		/// for messages and Throwables.
		/// </summary>
		global::RU.OK.Tracer.Utils.ITracerLoggerDelegate TracerLoggerDelegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='HasTracerLogger']/method[@name='getTracerLoggerDelegate' and count(parameter)=0]"
			[Register ("getTracerLoggerDelegate", "()Lru/ok/tracer/utils/TracerLoggerDelegate;", "GetGetTracerLoggerDelegateHandler:RU.OK.Tracer.IHasTracerLoggerInvoker, Ralnomex.Tracer")]
			get;
		}

	}
}

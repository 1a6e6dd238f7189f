/*
 * Declares a Java interface through which an object supplies system information as string pairs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace RU.OK.Tracer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='HasTracerSystemInfo']"
	[Register ("ru/ok/tracer/HasTracerSystemInfo", "", "RU.OK.Tracer.IHasTracerSystemInfoInvoker")]
	public interface IHasTracerSystemInfo : IJavaObject, IDisposable {

		/// <summary>
		/// The Java getter returns a java.util.Map, surfaced here as a string-to-string
		/// IDictionary.
		/// </summary>
		System.Collections.Generic.IDictionary<string, string> TracerSystemInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='HasTracerSystemInfo']/method[@name='getTracerSystemInfo' and count(parameter)=0]"
			[Register ("getTracerSystemInfo", "()Ljava/util/Map;", "GetGetTracerSystemInfoHandler:RU.OK.Tracer.IHasTracerSystemInfoInvoker, Ralnomex.Tracer")]
			get;
		}

	}
}

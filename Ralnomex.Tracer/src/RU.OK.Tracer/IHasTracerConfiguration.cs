/*
 * Declares a Java interface through which an object supplies a list of tracer configurations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.OK.Tracer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='HasTracerConfiguration']"
	[Register ("ru/ok/tracer/HasTracerConfiguration", "", "RU.OK.Tracer.IHasTracerConfigurationInvoker")]
	public interface IHasTracerConfiguration : IJavaObject, IDisposable {

		/// <summary>
		/// The Java getter returns a java.util.List, surfaced here as an IList of
		/// ITracerConfiguration wrappers.
		/// </summary>
		System.Collections.Generic.IList<ITracerConfiguration> TracerConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='HasTracerConfiguration']/method[@name='getTracerConfiguration' and count(parameter)=0]"
			[Register ("getTracerConfiguration", "()Ljava/util/List;", "GetGetTracerConfigurationHandler:RU.OK.Tracer.IHasTracerConfigurationInvoker, Ralnomex.Tracer")]
			get;
		}

	}
}

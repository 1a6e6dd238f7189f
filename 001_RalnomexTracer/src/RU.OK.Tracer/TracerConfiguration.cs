using System;
using Android.Runtime;

namespace RU.OK.Tracer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='TracerConfiguration']"
	[Register ("ru/ok/tracer/TracerConfiguration", "", "RU.OK.Tracer.ITracerConfigurationInvoker")]
	public interface ITracerConfiguration : IJavaObject, IDisposable {

		global::RU.OK.Tracer.TracerFeature Feature {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer']/interface[@name='TracerConfiguration']/method[@name='getFeature' and count(parameter)=0]"
			[Register ("getFeature", "()Lru/ok/tracer/TracerFeature;", "GetGetFeatureHandler:RU.OK.Tracer.ITracerConfigurationInvoker, Ralnomex.Tracer")]
			get;
		}

	}
}

using System;
using Android.Runtime;

namespace RU.OK.Tracer.Nativebridge {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/interface[@name='NativeBridge']"
	[Register ("ru/ok/tracer/nativebridge/NativeBridge", "", "RU.OK.Tracer.Nativebridge.INativeBridgeInvoker")]
	public interface INativeBridge : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/interface[@name='NativeBridge']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:RU.OK.Tracer.Nativebridge.INativeBridgeInvoker, Ralnomex.Tracer")]
		void Log (string? msg);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.nativebridge']/interface[@name='NativeBridge']/method[@name='setKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setKey", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetKey_Ljava_lang_String_Ljava_lang_String_Handler:RU.OK.Tracer.Nativebridge.INativeBridgeInvoker, Ralnomex.Tracer")]
		void SetKey (string? key, string? value);

	}
}

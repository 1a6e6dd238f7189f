/*
 * Declares the managed form of a Java HTTP response body, offering a content type and the raw
 * bytes, either of which may be null.
 */
using Android.Runtime;

namespace RU.OK.Tracer.Base.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpResponseBody']"
	[Register ("ru/ok/tracer/base/http/HttpResponseBody", "", "RU.OK.Tracer.Base.Http.IHttpResponseBodyInvoker")]
	public interface IHttpResponseBody : global::Java.IO.ICloseable {

		/// <summary>
		/// Maps to Java getContentType; Close comes from the inherited ICloseable, so the body can
		/// be closed through this interface.
		/// </summary>
		string? ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpResponseBody']/method[@name='getContentType' and count(parameter)=0]"
			[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler:RU.OK.Tracer.Base.Http.IHttpResponseBodyInvoker, Ralnomex.Tracer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.ok.tracer.base.http']/interface[@name='HttpResponseBody']/method[@name='getBytes' and count(parameter)=0]"
		[Register ("getBytes", "()[B", "GetGetBytesHandler:RU.OK.Tracer.Base.Http.IHttpResponseBodyInvoker, Ralnomex.Tracer")]
		byte[]? GetBytes ();

	}
}

/*
 * HTTP response fields that can be read and set: status code, content type, disposition and
 * length.
 */
using System.Net;

namespace DevExpress.Xpf.Printing.Service.Common {
	public interface IWebResponseContext {
		HttpStatusCode StatusCode { get; set; }
		string ContentType { get; set; }
		string ContentDisposition { get; set; }
		long ContentLength { get; set; }
	}
}

/*
 * Maps status code, content type, disposition and length onto the current WCF outgoing web
 * response, reading WebOperationContext.Current again on every access.
 */
using System.Net;
using System.ServiceModel.Web;

namespace DevExpress.Xpf.Printing.Service.Common {
	public class WebResponseContext : IWebResponseContext {
		/// <summary>
		/// Current is null outside a web operation call, so these properties work only while a
		/// request is being handled.
		/// </summary>
		OutgoingWebResponseContext Response => WebOperationContext.Current.OutgoingResponse;
		public HttpStatusCode StatusCode { get => Response.StatusCode; set => Response.StatusCode = value; }
		public string ContentType { get => Response.ContentType; set => Response.ContentType = value; }
		public string ContentDisposition { get => Response.Headers["Content-Disposition"]; set => Response.Headers["Content-Disposition"] = value; }
		public long ContentLength { get => Response.ContentLength; set => Response.ContentLength = value; }
	}
}

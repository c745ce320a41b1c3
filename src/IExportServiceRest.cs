/*
 * REST contract: an HTTP GET to Get?id=... binds the id query value to exportIdValue and returns
 * the result as a stream.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DevExpress.Xpf.Printing.Service {
	[ServiceContract]
	public interface IExportServiceRest {
		[OperationContract, WebGet(UriTemplate = "Get?id={exportIdValue}")]
		Stream GetExportingDocument(string exportIdValue);
	}
}

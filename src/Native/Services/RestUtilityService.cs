/*
 * Builds the HTTP reply for downloading an export: a 404 with a text message while the export is
 * missing or unfinished, otherwise the content with its type, attachment name and length.
 */
using System.IO;
using System.Net;
using System.Text;

using DevExpress.Xpf.Printing.Service.Common;
using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	public class RestUtilityService(ISessionUtilityService sessionUtilityService) : IRestUtilityService {
		public Stream GetExportingDocument(ExportId exportId, IWebResponseContext context, Session session) {
			var exportMediator = sessionUtilityService.CreateExportMediator(exportId, session, false);
			if (exportMediator?.Status != TaskStatus.Complete) {
				context.StatusCode = HttpStatusCode.NotFound;
				return new MemoryStream(Encoding.UTF8.GetBytes(Messages.NoExportDocument));
			}
			context.ContentType = exportMediator.ContentType;
			// With FileName Sales.txt this gives attachment; filename=Sales.txt.
			context.ContentDisposition = "attachment; filename=" + exportMediator.FileName;
			context.ContentLength = exportMediator.ContentLength;
			// The cast requires Content to be a MemoryStream, as DocumentExporter stores. ToArray
			// copies the whole buffer regardless of position, so each download gets a full,
			// independent copy.
			return new MemoryStream(((MemoryStream)exportMediator.Content).ToArray());
		}
	}
}

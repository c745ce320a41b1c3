/*
 * Single-instance WCF service whose download operation opens a data session, passes the export id
 * and the current web response to the REST utility, and returns that utility's stream.
 */
using System.IO;
using System.ServiceModel;

using DevExpress.Xpf.Printing.Service.DataContracts;
using DevExpress.Xpf.Printing.Service.Native.Services;

namespace DevExpress.Xpf.Printing.Service {
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class ExportServiceRest(ISessionUtilityService sessionUtilityService, IRestUtilityService restUtilityService) : IExportServiceRest {
		public Stream GetExportingDocument(string exportIdValue) {
			using (var session = sessionUtilityService.CreateDALSession())
				return restUtilityService.GetExportingDocument(new ExportId { Value = exportIdValue ?? "" }, sessionUtilityService.CreateWebResponseContext(), session);
		}
	}
}

/*
 * The first argument is the service base address and each further argument is a file to upload and
 * export at startup. Services are wired by hand, one export is started per file and its download
 * link is printed, and then the REST service is hosted until Enter is pressed.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.Web;

using DevExpress.Xpf.Printing.Service.Native.DAL;
using DevExpress.Xpf.Printing.Service.Native.Services;
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing.Service {
	static class Program {
		static void Main(string[] args) {
			var loggingService = new LoggingService();
			var sessionUtilityService = new SessionUtilityService(new DataStoreCreator(new ConfigurationService(new ConfigurationSettings())));
			// Must run before CreateDALSession, which would otherwise get no data store.
			sessionUtilityService.SafeInitialize();
			var documentStoreService = new DocumentStoreService(sessionUtilityService);
			var documentExportService = new DocumentExportService(sessionUtilityService, new ThreadFactoryService());
			using (var session = sessionUtilityService.CreateDALSession())
				foreach (var fileName in args.Skip(1))
					loggingService.Write(args[0] + "Get?id=" + documentExportService.StartExport(documentStoreService.AddDocument(new MemoryStream(File.ReadAllBytes(fileName)), session), session, new TextExportOptions()).Value, false);
			using (var host = new WebServiceHost(new ExportServiceRest(sessionUtilityService, new RestUtilityService(sessionUtilityService)), new Uri(args[0]))) {
				host.Open();
				loggingService.Write("Listening at " + args[0], true);
				// Blocks until Enter is pressed; leaving the using block then closes the host.
				Console.ReadLine();
			}
		}
	}
}

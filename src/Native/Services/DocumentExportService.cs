/*
 * Starts text exports of stored documents on background STA threads, reports their status, hands
 * out the finished stream and renders single pages as XAML. StartExport checks that the document
 * exists and is complete, then saves a new export record as InProgress before a worker fills it in
 * and saves it again. GetExportStatus and GetExportedDocument read that record back by id.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;

using DevExpress.Xpf.Printing.Service.Common;
using DevExpress.Xpf.Printing.Service.DataContracts;
using DevExpress.Xpf.Printing.Native;
using DevExpress.XtraPrinting;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	public class DocumentExportService(ISessionUtilityService sessionUtilityService, IThreadFactoryService threadFactoryService) : IDocumentExportService {
		public ExportId StartExport(DocumentId documentId, Session session, ExportOptionsBase exportOptions) {
			// A missing document is an argument error and an unfinished one an invalid operation;
			// neither case creates an export record.
			var documentMediator = sessionUtilityService.CreateDocumentMediator(documentId, session, false) ?? throw new ArgumentException(Messages.DocumentDoesNotExist);
			if (documentMediator.DocumentStatus != TaskStatus.Complete)
				throw new InvalidOperationException(Messages.FaultDocumentBuildingIsNotCompleted);
			var exportId = new ExportId { Value = Guid.NewGuid().ToString() };
			var exportMediator = sessionUtilityService.CreateExportMediator(exportId, session, true);
			exportMediator.Status = TaskStatus.InProgress;
			// Because InProgress is saved before the worker starts, a status poll right after
			// StartExport already finds the record.
			exportMediator.Save();
			// The worker reuses the mediators obtained from the caller's session.
			threadFactoryService.Start(state => {
				var printingSystem = sessionUtilityService.CreatePrintingSystem();
				printingSystem.Document = documentMediator.LoadDocument();
				new DocumentExporter(printingSystem, exportMediator).Export(exportOptions);
				// Progress becomes 100 and the record is saved whether the exporter completed or
				// faulted.
				exportMediator.ProgressPosition = 100;
				exportMediator.Save();
			}, ApartmentState.STA);
			return exportId;
		}
		public ExportStatus GetExportStatus(ExportId exportId, Session session) {
			var exportMediator = sessionUtilityService.CreateExportMediator(exportId, session, false);
			// An unknown id yields a status with only the fault message set.
			return exportMediator == null ? new ExportStatus { Fault = new ServiceFault { Message = Messages.NoExportDocument } } : new ExportStatus { Status = exportMediator.Status, ProgressPosition = exportMediator.ProgressPosition, Fault = exportMediator.Fault };
		}
		public string ExportPageToXaml(Page page, XamlCompatibility xamlCompatibility) {
			var stream = new MemoryStream();
			ExportPageToXaml(page, xamlCompatibility, stream);
			stream.Position = 0;
			return new StreamReader(stream).ReadToEnd();
		}
		public void ExportPageToXaml(Page page, XamlCompatibility xamlCompatibility, Stream stream) {
			// Silverlight gets the Silverlight client namespace; every other value gets the WPF
			// presentation namespace.
			XNamespace presentation = xamlCompatibility == XamlCompatibility.Silverlight ? "http://schemas.microsoft.com/client/2007" : "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
			new XElement(presentation + "TextBlock", page.Text).Save(stream);
		}
		public Stream GetExportedDocument(ExportId exportId, Session session) {
			var exportMediator = sessionUtilityService.CreateExportMediator(exportId, session, false);
			// The null-conditional makes a missing record compare unequal to Complete, so it
			// throws just as an unfinished one does.
			if (exportMediator?.Status != TaskStatus.Complete)
				throw new InvalidOperationException(Messages.NoExportDocument);
			// Hands back the stored stream itself, so reading it moves the position that any later
			// reader sees.
			return exportMediator.Content;
		}
	}
}

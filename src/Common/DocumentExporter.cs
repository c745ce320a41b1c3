/*
 * Turns a loaded document into plain text and records the outcome on the export mediator: a fault
 * for any options other than text, otherwise the rewound content, its content type, a file name
 * and Complete status.
 */
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;
using DevExpress.Xpf.Printing.Service.Native;
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing.Service.Common {
	public class DocumentExporter(PrintingSystemBase printingSystem, IExportMediator exportMediator) : IDocumentExporter {
		public void Export(ExportOptionsBase exportOptions) {
			// Any non-text options end the export here with Fault status and no content.
			if (!(exportOptions is TextExportOptions textExportOptions)) {
				exportMediator.Fault = new ServiceFault { Message = Messages.CannotExportWithExportOptions };
				exportMediator.Status = TaskStatus.Fault;
				return;
			}
			var content = new MemoryStream();
			printingSystem.ExportToText(content, textExportOptions);
			content.Position = 0;
			exportMediator.Content = content;
			exportMediator.ContentType = "text/plain";
			// A document named Sales gives Sales.txt.
			exportMediator.FileName = printingSystem.Document.Name + ".txt";
			exportMediator.Status = TaskStatus.Complete;
		}
	}
}

/*
 * Contract for exporting a document with a given set of export options.
 */
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing.Service.Common {
	public interface IDocumentExporter {
		void Export(ExportOptionsBase exportOptions);
	}
}

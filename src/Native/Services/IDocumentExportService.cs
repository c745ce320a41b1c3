/*
 * StartExport turns a document id and export options into an ExportId, which GetExportStatus and
 * GetExportedDocument then take, each within an XPO session. ExportPageToXaml renders one page to
 * XAML, either as a returned string or written into a supplied stream.
 */
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;
using DevExpress.Xpf.Printing.Native;
using DevExpress.XtraPrinting;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    public interface IDocumentExportService
    {
        ExportId StartExport(DocumentId documentId, Session session, ExportOptionsBase exportOptions);
        ExportStatus GetExportStatus(ExportId exportId, Session session);
        string ExportPageToXaml(Page page, XamlCompatibility xamlCompatibility);
        void ExportPageToXaml(Page page, XamlCompatibility xamlCompatibility, Stream stream);
        Stream GetExportedDocument(ExportId exportId, Session session);
    }
}

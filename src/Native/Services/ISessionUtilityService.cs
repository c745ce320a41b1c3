/*
 * Factory for per-request objects: plain or transactional (UnitOfWork) XPO sessions, document and
 * export mediators tied to an id and a session, a web response context and a printing system, plus
 * a SafeInitialize entry point.
 */
using DevExpress.Xpf.Printing.Service.Common;
using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo;
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
    public interface ISessionUtilityService {
        void SafeInitialize();
        UnitOfWork CreateTransactionDALSession();
        Session CreateDALSession();
        IDocumentMediator CreateDocumentMediator(DocumentId documentId, Session session, bool shouldCreateStoredDocument);
        IExportMediator CreateExportMediator(ExportId exportId, Session session, bool shouldCreateExportDocument);
        IWebResponseContext CreateWebResponseContext();
        PrintingSystemBase CreatePrintingSystem();
    }
}

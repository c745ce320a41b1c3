/*
 * Owns the one data store, hands out sessions over it, and looks up or creates document and export
 * records by their key strings. SafeInitialize must run before any session is created, because
 * sessions take the field's value at that moment.
 */
using DevExpress.Xpf.Printing.Service.Common;
using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using DevExpress.Xpf.Printing.Service.Native.DAL;
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	public class SessionUtilityService(IDataStoreCreator dataStoreCreator) : ISessionUtilityService {
		IDataStore dataStore;
		/// <summary>
		/// The ??= opens the store only once; repeat calls keep the existing one.
		/// </summary>
		public void SafeInitialize() => dataStore ??= dataStoreCreator.GetDataStore(AutoCreateOption.DatabaseAndSchema);
		public UnitOfWork CreateTransactionDALSession() => new UnitOfWork(dataStore);
		public Session CreateDALSession() => new Session(dataStore);
		public IDocumentMediator CreateDocumentMediator(DocumentId documentId, Session session, bool shouldCreateStoredDocument) =>
			session.GetObjectByKey<DocumentMediator>(documentId.Value) ?? (shouldCreateStoredDocument ? new DocumentMediator(documentId.Value, session) : null);
		public IExportMediator CreateExportMediator(ExportId exportId, Session session, bool shouldCreateExportDocument) =>
			session.GetObjectByKey<ExportMediator>(exportId.Value) ?? (shouldCreateExportDocument ? new ExportMediator(exportId.Value, session) : null);
		public IWebResponseContext CreateWebResponseContext() => new WebResponseContext();
		public PrintingSystemBase CreatePrintingSystem() => new PrintingSystemBase();
	}
}

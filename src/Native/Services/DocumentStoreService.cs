/*
 * Creates stored documents under new GUID keys, either from an uploaded stream with Complete
 * status or empty with a status the caller picks, and deletes them by id.
 */
using System;
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	public class DocumentStoreService(ISessionUtilityService sessionUtilityService) : IDocumentStoreService {
		public DocumentId CreateEmptyDocument(TaskStatus defaultDocumentStatus, Session session) => AddDocument(null, defaultDocumentStatus, session);
		public DocumentId AddDocument(Stream documentStream, Session session) => AddDocument(documentStream, TaskStatus.Complete, session);
		public void ClearDocument(DocumentId documentId, Session session) =>
			(sessionUtilityService.CreateDocumentMediator(documentId, session, false) ?? throw new ArgumentException(Messages.DocumentDoesNotExist)).DeleteDocument();
		DocumentId AddDocument(Stream documentStream, TaskStatus documentStatus, Session session) {
			var documentId = new DocumentId { Value = Guid.NewGuid().ToString() };
			var documentMediator = sessionUtilityService.CreateDocumentMediator(documentId, session, true);
			// An empty document has no page data until something later calls SetDocument.
			if (documentStream != null)
				documentMediator.SetDocument(documentStream);
			documentMediator.DocumentStatus = documentStatus;
			// Status is set after the content and Save comes last, so the record is written with
			// both.
			documentMediator.Save();
			return documentId;
		}
	}
}

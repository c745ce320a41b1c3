/*
 * Store contract working within an XPO session: creates an empty document with a starting status,
 * adds one from a stream, or clears one by id.
 */
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    public interface IDocumentStoreService
    {
        DocumentId CreateEmptyDocument(TaskStatus defaultDocumentStatus, Session session);
        DocumentId AddDocument(Stream documentStream, Session session);
        void ClearDocument(DocumentId documentId, Session session);
    }
}

/*
 * Holds one stored document as serialized bytes, along with metadata read from it and a queue of
 * page requests, under a key in the data session. SetDocument fills the bytes, name, page count,
 * export modes and a one-node document map. LoadDocument and DoPageAction rebuild a fresh Document
 * from those bytes on each call. Save writes the mediator under its key and DeleteDocument removes
 * that key.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using DevExpress.Xpf.Printing.Service.DataContracts;
using DevExpress.Xpf.Printing.Service.Native.DAL;
using DevExpress.Xpf.Printing.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Common {
	public class DocumentMediator(string key, Session session) : IDocumentMediator {
		/// <summary>
		/// First-in first-out and safe for concurrent enqueue and dequeue; it lives on this object,
		/// apart from SerializedPageData.
		/// </summary>
		readonly ConcurrentQueue<PageRequestInformation> pageRequests = new();
		public RequestingAction DocumentRequestingAction { get; set; }
		public TaskStatus DocumentStatus { get; set; }
		public ServiceFault DocumentFault { get; set; }
		public int PageCount { get; set; }
		public int ProgressPosition { get; set; }
		public bool DocumentCanChangePageSettings { get; set; }
		public string DocumentName { get; private set; }
		public DocumentMapTreeViewNode DocumentMap { get; private set; }
		public byte[] SerializedPageData { get; private set; }
		public byte[] SerializedExportOptions { get; private set; }
		public AvailableExportModes DocumentAvailableExportModes { get; private set; }
		public IEnumerable<ExportOptionKind> DocumentHiddenOptions { get; private set; }
		public int PageRequestCount => pageRequests.Count;
		public void SetDocument(Stream stream) => SetDocument(Document.Load(stream));
		public void SetDocument(Document document) {
			var stream = new MemoryStream();
			document.Save(stream);
			SerializedPageData = stream.ToArray();
			DocumentName = document.Name;
			PageCount = document.Pages.Count;
			DocumentAvailableExportModes = document.AvailableExportModes;
			// The map holds only a root node labelled with the document name.
			DocumentMap = new DocumentMapTreeViewNode { Text = document.Name };
		}
		/// <summary>
		/// Each call deserializes anew, so changes to the returned document are not kept unless
		/// passed back through SetDocument.
		/// </summary>
		public Document LoadDocument() => Document.Load(new MemoryStream(SerializedPageData));
		/// <summary>
		/// Loads the whole document to act on one page; the index is zero-based.
		/// </summary>
		public T DoPageAction<T>(int pageIndex, Func<Page, T> action) => action(LoadDocument().Pages[pageIndex]);
		public void DeleteDocument() => session.Delete(key);
		public void SetExportOptions(ExportOptions exportOptions) {
			var stream = new MemoryStream();
			new XmlSerializer(typeof(ExportOptions)).Serialize(stream, exportOptions);
			SerializedExportOptions = stream.ToArray();
			// ToArray takes a snapshot, so later changes to the options' list are not seen here.
			DocumentHiddenOptions = exportOptions.HiddenOptions.ToArray();
		}
		public PageRequestInformation EnqueuePageRequest(int pageIndex, XamlCompatibility xamlCompatibility) {
			var request = new PageRequestInformation { PageIndex = pageIndex, XamlCompatibility = xamlCompatibility };
			pageRequests.Enqueue(request);
			return request;
		}
		/// <summary>
		/// Returns null instead of blocking when the queue is empty.
		/// </summary>
		public PageRequestInformation DequeuePageRequest() => pageRequests.TryDequeue(out var request) ? request : null;
		/// <summary>
		/// Writes into the same object EnqueuePageRequest returned, so whoever kept it sees the
		/// XAML, and its page index is replaced by the one given.
		/// </summary>
		public void PushPageResponse(PageRequestInformation request, int pageIndex, string xaml) {
			request.PageIndex = pageIndex;
			request.Xaml = xaml;
		}
		public void Save() => session.Save(key, this);
		public void Dispose() { }
	}
}

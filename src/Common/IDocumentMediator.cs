/*
 * Declares the link between a stored document record and the printing-system document it holds.
 * Callers store content through either SetDocument overload, read it back with LoadDocument, or
 * run a function on one page chosen by index through DoPageAction. Status, fault, page count,
 * progress and a requesting action are read and written as properties, next to Save and
 * DeleteDocument. Page requests form a queue: EnqueuePageRequest adds one, DequeuePageRequest
 * takes one off, and PushPageResponse hands back the XAML text for a page.
 */
using System;
using System.Collections.Generic;
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;
using DevExpress.Xpf.Printing.Service.Native.DAL;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;


namespace DevExpress.Xpf.Printing.Service.Common
{
    public interface IDocumentMediator : IDisposable
    {
        RequestingAction DocumentRequestingAction { get; set; }
        TaskStatus DocumentStatus { get; set; }
        ServiceFault DocumentFault { get; set; }
        int PageCount { get; set; }
        int ProgressPosition { get; set; }
        bool DocumentCanChangePageSettings { get; set; }

        void SetDocument(Stream stream);
        void SetDocument(Document document);
        Document LoadDocument();
        T DoPageAction<T>(int pageIndex, Func<Page, T> action);
        void DeleteDocument();
        void SetExportOptions(ExportOptions exportOptions);

        string DocumentName { get; }
        DocumentMapTreeViewNode DocumentMap { get; }
        byte[] SerializedPageData { get; }
        byte[] SerializedExportOptions { get; }
        AvailableExportModes DocumentAvailableExportModes { get; }
        IEnumerable<ExportOptionKind> DocumentHiddenOptions { get; }
        PageRequestInformation EnqueuePageRequest(int pageIndex, DevExpress.Xpf.Printing.Native.XamlCompatibility xamlCompatibility);
        PageRequestInformation DequeuePageRequest();
        void PushPageResponse(PageRequestInformation request, int pageIndex, string xaml);
        int PageRequestCount { get; }
        void Save();
    }
}

/*
 * Contract for an export job record: progress, status, fault and the resulting content with its
 * type, length and file name. ContentLength is read-only, unlike the other content fields.
 */
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;


namespace DevExpress.Xpf.Printing.Service.Common
{
    public interface IExportMediator
    {
        int ProgressPosition { get; set; }
        TaskStatus Status { get; set; }
        Stream Content { get; set; }
        string ContentType { get; set; }
        long ContentLength { get; }
        string FileName { get; set; }
        ServiceFault Fault { get; set; }
        void Save();
        void Delete();
    }
}

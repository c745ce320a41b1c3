/*
 * Returns an export's document stream for the REST endpoint, given a web response context and an
 * XPO session.
 */
using System.IO;

using DevExpress.Xpf.Printing.Service.Common;
using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
    public interface IRestUtilityService {
        Stream GetExportingDocument(ExportId exportId, IWebResponseContext context, Session session);
    }
}

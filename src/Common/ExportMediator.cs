/*
 * Keeps the state of one export job (status, progress, fault and result stream) and saves or
 * removes it in the session under its key.
 */
using System.IO;

using DevExpress.Xpf.Printing.Service.DataContracts;

using DevExpress.Xpo;

namespace DevExpress.Xpf.Printing.Service.Common {
	public class ExportMediator(string key, Session session) : IExportMediator {
		public int ProgressPosition { get; set; }
		public TaskStatus Status { get; set; }
		public Stream Content { get; set; }
		public string ContentType { get; set; }
		/// <summary>
		/// Reads Content, so it throws while Content is still null, as before an export completes.
		/// </summary>
		public long ContentLength => Content.Length;
		public string FileName { get; set; }
		public ServiceFault Fault { get; set; }
		public void Save() => session.Save(key, this);
		public void Delete() => session.Delete(key);
	}
}

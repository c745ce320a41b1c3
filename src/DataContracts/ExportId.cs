/*
 * Data contract carrying an export job's key string.
 */
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.Service.DataContracts {
	[DataContract]
	public class ExportId {
		[DataMember]
		public string Value { get; set; }
	}
}

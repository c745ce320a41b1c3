/*
 * Data contract carrying a stored document's key string.
 */
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.Service.DataContracts {
	[DataContract]
	public class DocumentId {
		[DataMember]
		public string Value { get; set; }
	}
}

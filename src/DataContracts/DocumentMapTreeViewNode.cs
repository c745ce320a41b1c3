/*
 * Data contract for a document map node, holding only its label.
 */
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.Service.DataContracts {
	[DataContract]
	public class DocumentMapTreeViewNode {
		[DataMember]
		public string Text { get; set; }
	}
}

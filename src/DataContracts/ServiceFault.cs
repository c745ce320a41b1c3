/*
 * Data contract carrying the error message reported to clients.
 */
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.Service.DataContracts {
	[DataContract]
	public class ServiceFault {
		[DataMember]
		public string Message { get; set; }
	}
}

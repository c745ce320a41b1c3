/*
 * Data contract returned when polling an export: its status, progress position and any fault.
 */
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.Service.DataContracts {
	[DataContract]
	public class ExportStatus {
		[DataMember]
		public TaskStatus Status { get; set; }
		[DataMember]
		public int ProgressPosition { get; set; }
		[DataMember]
		public ServiceFault Fault { get; set; }
	}
}

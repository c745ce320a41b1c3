/*
 * Task states serialized through data contracts; Fault is zero, so an unset value reads as Fault.
 */
using System.Runtime.Serialization;

namespace DevExpress.Xpf.Printing.Service.DataContracts {
	[DataContract]
	public enum TaskStatus { 
		[EnumMember]
		Fault = 0, 
		[EnumMember]
		InProgress = 1, 
		[EnumMember]
		Complete = 2
	}
}

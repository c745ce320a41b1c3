/*
 * Values for a document's RequestingAction; zero is None, the default for an unset field.
 */
namespace DevExpress.Xpf.Printing.Service.Common {
	public enum RequestingAction {
		None = 0,
		Stop = 1,
		Delete = 2
	}
}

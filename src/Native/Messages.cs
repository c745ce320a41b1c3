/*
 * Constant message texts for faults, missing documents, timeouts, unsupported export options and
 * an expression that must reference a property.
 */
namespace DevExpress.Xpf.Printing.Service.Native
{
	static class Messages
	{
		public const string NoExportDocument = "There is no export document."; 
		public const string FaultDocumentBuildingIsNotCompleted = "Document building was not completed.";
		public const string DocumentDoesNotExist = "Document does not exist";

		public const string CantGetPropertyFromExpressionTree = "Use expression with property only";
		public const string Timeout = "Timeout";
		public const string CannotExportWithExportOptions = "Can't export with specified export options";
	}
}

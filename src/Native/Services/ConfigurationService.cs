/*
 * Finds the exportService/documentStore section and resolves its connection string name to the
 * connection string itself.
 */
using DevExpress.Xpf.Printing.Service.ConfigSections;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	class ConfigurationService(IConfigurationSettings configurationSettings) : IConfigurationService {
		public IDocumentStoreConfiguration DocumentStore => (IDocumentStoreConfiguration)configurationSettings.GetSection("exportService", "documentStore");
		/// <summary>
		/// An unknown name gives null from the collection, so reading ConnectionString then throws.
		/// </summary>
		public string ConnectionString => configurationSettings.ConnectionStrings[DocumentStore.ConnectionStringName].ConnectionString;
	}
}

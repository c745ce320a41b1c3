/*
 * Reads the keepInterval and connectionStringName attributes of the documentStore configuration
 * element as the store settings.
 */
using System.Configuration;

namespace DevExpress.Xpf.Printing.Service.ConfigSections {
	public class DocumentStoreConfigurationSection : ConfigurationSection, IDocumentStoreConfiguration {
		[ConfigurationProperty("keepInterval")]
		public int KeepInterval => (int)this["keepInterval"];
		[ConfigurationProperty("connectionStringName")]
		public string ConnectionStringName => (string)this["connectionStringName"];
	}
}

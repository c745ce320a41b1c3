/*
 * Wraps ConfigurationManager and addresses a section as group and name joined by a slash, for
 * example exportService/documentStore.
 */
using System.Configuration;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	class ConfigurationSettings : IConfigurationSettings {
		public object GetSection(string sectionGroupName, string sectionName) => ConfigurationManager.GetSection(sectionGroupName + "/" + sectionName);
		public ConnectionStringSettingsCollection ConnectionStrings => ConfigurationManager.ConnectionStrings;
	}
}

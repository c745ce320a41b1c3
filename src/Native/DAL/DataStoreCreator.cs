/*
 * Opens the in-memory data store named by the configured connection string, reading the
 * configuration on every call.
 */
using DevExpress.Xpf.Printing.Service.Native.Services;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpf.Printing.Service.Native.DAL {
	public class DataStoreCreator(IConfigurationService configurationService) : IDataStoreCreator {
		public IDataStore GetDataStore(AutoCreateOption option) => InMemoryDataStore.ForConnectionString(configurationService.ConnectionString);
	}
}

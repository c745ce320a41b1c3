/*
 * Contract that supplies an XPO data store for a given auto-create option.
 */
using DevExpress.Xpo.DB;

namespace DevExpress.Xpf.Printing.Service.Native.DAL {
    public interface IDataStoreCreator {
        IDataStore GetDataStore(AutoCreateOption option);
    }
}

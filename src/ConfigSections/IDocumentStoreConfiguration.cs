/*
 * Settings for the document store: a keep interval and a connection string name.
 */
namespace DevExpress.Xpf.Printing.Service.ConfigSections {
    public interface IDocumentStoreConfiguration {
        int KeepInterval { get; }
        string ConnectionStringName { get; }
    }
}

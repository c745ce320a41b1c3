/*
 * Gives the document store settings and a connection string.
 */
using DevExpress.Xpf.Printing.Service.ConfigSections;



namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    public interface IConfigurationService
    {
        IDocumentStoreConfiguration DocumentStore { get; }
        string ConnectionString { get; }
    }
}

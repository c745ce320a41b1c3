/*
 * Reads a configuration section by group and section name, and exposes the System.Configuration
 * connection string collection.
 */
using System.Configuration;





namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    interface IConfigurationSettings
    {
        object GetSection(string sectionGroupName, string sectionName);
        ConnectionStringSettingsCollection ConnectionStrings { get; }
    }
}

/*
 * Start entry point SafeStart plus an IsStarted flag for a clean service.
 */
namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    public interface ICleanService    
    {
        void SafeStart();
        bool IsStarted { get; }
    }
}

/*
 * Starts a thread with a given apartment state and provides a sleep call.
 */
using System.Threading;

namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    public interface IThreadFactoryService
    {
        Thread Start(ParameterizedThreadStart threadStart, ApartmentState apartmentState);
        void Sleep();
    }
}

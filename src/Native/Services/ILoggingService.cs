/*
 * Writes a log message, with a flag choosing whether to add a timestamp.
 */
namespace DevExpress.Xpf.Printing.Service.Native.Services {
    public interface ILoggingService {
        void Write(string message, bool shouldPlaceTimeStamp);
    }
}

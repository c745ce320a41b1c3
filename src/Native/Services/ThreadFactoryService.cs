/*
 * Starts background threads in a chosen apartment state and offers a fixed 100 ms pause.
 */
using System.Threading;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	public class ThreadFactoryService : IThreadFactoryService {
		public Thread Start(ParameterizedThreadStart threadStart, ApartmentState apartmentState) {
			// Background threads do not keep the process alive once the main thread ends.
			var thread = new Thread(threadStart) { IsBackground = true };
			// The apartment state has to be set before Start, so this call must precede it.
			thread.SetApartmentState(apartmentState);
			thread.Start();
			return thread;
		}
		public void Sleep() => Thread.Sleep(100);
	}
}

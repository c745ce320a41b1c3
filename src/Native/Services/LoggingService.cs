/*
 * Writes messages to the console, optionally prefixed with the local time in the current culture's
 * format.
 */
using System;

namespace DevExpress.Xpf.Printing.Service.Native.Services {
	public class LoggingService : ILoggingService {
		public void Write(string message, bool shouldPlaceTimeStamp) => Console.WriteLine(shouldPlaceTimeStamp ? DateTime.Now + " " + message : message);
	}
}

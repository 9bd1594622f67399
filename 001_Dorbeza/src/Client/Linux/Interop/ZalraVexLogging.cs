using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Client.Linux.Interop
{
    public partial class ZalraVexLogging
    {
        // Delegate used to handle logging coming from ServiceCore.
        // - data (IntPtr): available to the client if a state needs to be passed to the callback function. Unused by ServiceCore.
        // - message: message component of the log entry to be logged.
        // - severity: representing the severity to log at.
        //   - Debug: benign debug data not intended to be meaningful or useful to the end user.
        //   - Info: benign informative data intended to be useful to the end user.
        //   - Error: some form of failure has occurred.
        // - presentation_style: flags the severity should be used to influence how the logging is presented to the end user.
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void ZalraVexLogging_loggingCallback(
            void* data,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string message,
            Severity severity,
            PresentationStyle presentation_style);

        /// <summary>
        /// Flags can be combined; a message may target several presentation styles at once.
        /// </summary>
        [Flags]
        private enum PresentationStyle
        {
            LogFile = 1 << 0,
            Toast = 1 << 1,
            Notification = 1 << 2,
        }

        /// <summary>
        /// Values must match the native side: Debug is -1, so Info is 0 and Error is 1.
        /// </summary>
        private enum Severity
        {
            Debug = -1,
            Info,
            Error,
        }

        private const string DLL_NAME = "ServiceCore.so";

        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial void ZalraVexLogging_setLoggingCallback(ZalraVexLogging_loggingCallback cb, void* data);
        
        /// <summary>
        /// The delegate is held in a field so the garbage collector does not collect it while
        /// native code still holds a pointer to it.
        /// </summary>
        private ZalraVexLogging_loggingCallback? _loggingCallback;
        
        private readonly ILogger<ZalraVexLogging> _logger;

        public ZalraVexLogging(ILogger<ZalraVexLogging> logger) 
        {
            _logger = logger;
        }
        
        public unsafe void Init()
        {
            // Repeated calls are ignored while a callback is registered, so the native side keeps
            // exactly one handler.
            if (_loggingCallback != null)
                return;

            _logger.LogDebug("ZalraVexLogging Initialize");
            _loggingCallback = LoggingCallbackHandler;
            ZalraVexLogging_setLoggingCallback(_loggingCallback, null);
        }

        public unsafe void Shutdown()
        {
            _logger.LogDebug("ZalraVexLogging Shutdown");
            // Unregisters on the native side before the field is cleared, so native code is not
            // left calling a delegate that may be collected.
            ZalraVexLogging_setLoggingCallback(null!, null);
            _loggingCallback = null;
        }

        private unsafe void LoggingCallbackHandler(
            void* data,
            string message,
            Severity severity,
            PresentationStyle presentation_style)
        {
            // Only LogFile is handled since the framework handles Toast and Notification
            if (presentation_style.HasFlag(PresentationStyle.LogFile))
            {
                // An unknown severity value throws inside a callback invoked from native code; any
                // new native level needs a case here.
                _logger.Log(severity switch
                        {
                            Severity.Debug => LogLevel.Debug,
                            Severity.Info => LogLevel.Information,
                            Severity.Error => LogLevel.Error,
                            _ => throw new Exception("Unknown severity!")
                        },
                        "{Message}", message);
            }
        }
    }
}

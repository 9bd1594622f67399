/*
 * Brings log messages from the native library into the app. Init registers a managed handler as
 * the native logging callback. For each message, the presentation flags decide whether it is
 * written to the ILogger, sent as an information dialog, or both. Shutdown detaches the native
 * callback and then drops the managed delegate.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.MvvmMessages;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Dorbeza.Interop
{
    public partial class ZalraVexLogging
    {
        const string DLL_NAME = "ServiceCore.dll";

        /// <summary>
        /// Cdecl matches how the native side calls back. The message parameter is marshalled from a
        /// UTF-8 string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        unsafe delegate void ZalraVexLogging_loggingCallback(void* data, [MarshalAs(UnmanagedType.LPUTF8Str)] string message, Severity severity, PresentationStyle presentation_style);

        enum Severity
        {
            Debug = -1,
            Info = 0,
            Error = 1
        }

        /// <summary>
        /// The flags combine, so one message can go to several outlets. For example, 0x03 is both
        /// logged and shown as a toast.
        /// </summary>
        [FlagsAttribute]
        enum PresentationStyle
        {
            LogFile = 0x01,
            Toast = 0x02,
            Notification = 0x04,
        }

        [LibraryImport(DLL_NAME, StringMarshalling = StringMarshalling.Utf8),
            UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        static unsafe partial void ZalraVexLogging_setLoggingCallback(ZalraVexLogging_loggingCallback cb, void* data);

        /// <summary>
        /// Holding the delegate in a field keeps it reachable while native code holds its function
        /// pointer. A local variable alone would let the GC collect it.
        /// </summary>
        ZalraVexLogging_loggingCallback _loggingCallback;
        readonly ILogger<ZalraVexLogging> _logger;

        public ZalraVexLogging(ILogger<ZalraVexLogging> logger)
        {
            _logger = logger;
        }

        unsafe void LoggingCallbackHandler(void* data, string message, Severity severity, PresentationStyle presentation_style)
        {
            if (presentation_style.HasFlag(PresentationStyle.LogFile))
            {
                switch (severity)
                {
                    case Severity.Debug:
                        _logger.Log(LogLevel.Debug, "{Message}", message);
                        break;
                    case Severity.Info:
                        _logger.Log(LogLevel.Information, "{Message}", message);
                        break;
                    case Severity.Error:
                        _logger.Log(LogLevel.Error, "{Message}", message);
                        break;
                    default:
                        // Reached only when the LogFile flag is set and the severity is outside -1
                        // to 1. The exception is thrown inside a callback that native code
                        // invoked.
                        throw new Exception("Unknown severity!");
                }
            }

            if (presentation_style.HasFlag(PresentationStyle.Toast))
            {
                // The title is "ZalraVex " plus the localized severity name, e.g. "ZalraVex " +
                // Localized("Error").
                WeakReferenceMessenger.Default.Send(new InformationDialogMessage("ZalraVex " + L.Localized(severity.ToString()), message));
            }

            if (presentation_style.HasFlag(PresentationStyle.Notification))
            {
                // This sends the same message as the Toast branch. A message flagged with both
                // Toast and Notification therefore produces two dialogs.
                WeakReferenceMessenger.Default.Send(new InformationDialogMessage("ZalraVex " + L.Localized(severity.ToString()), message));
            }
        }

        public unsafe void Init()
        {
            // Check to ensure that this has not already been initialized
            if (_loggingCallback != null)
            {
                // A non-null delegate means Init has already registered with the native side.
                return;
            }

            _logger.LogInformation("ZalraVexLogging Initialize");

            _loggingCallback = LoggingCallbackHandler;
            ZalraVexLogging_setLoggingCallback(_loggingCallback, null);
        }

        public unsafe void Shutdown()
        {
            _logger.LogInformation("ZalraVexLogging Shutdown");

            // The native callback is cleared before the field, so the delegate stays referenced
            // until native code has stopped using it.
            ZalraVexLogging_setLoggingCallback(null, null);
            _loggingCallback = null;
        }
    }
}

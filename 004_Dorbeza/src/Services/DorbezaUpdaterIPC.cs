/*
 * Sends UpdaterMessage values to an updater process over a local named pipe, and manages the
 * Windows service that hosts that process through the Service Control Manager. SendMessageAsync
 * holds a static semaphore while it checks whether the service is running and starts it if needed,
 * then releases it. After that it connects to the pipe, writes the serialized message, waits for
 * the server to read it, and reads back a ServiceResponse. SafeService wraps the manager and
 * service handles, caches the last queried state and exit code, and polls for state changes once
 * per second. The public methods catch exceptions and report failures as result or response
 * objects instead of throwing.
 */
using System;
using System.Buffers;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Shared;
using Dorbeza.Shared.Messages;
using Nerdbank.MessagePack;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Services;
using Windows.Win32.System.SystemServices;

namespace Dorbeza.Services;

public partial class DorbezaUpdaterIPC {
    private readonly ILogger<DorbezaUpdaterIPC> _logger;
    /// <summary>
    /// Used both to open the service through the manager and as the name passed to sc config when
    /// the service is re-enabled.
    /// </summary>
    private const string ServiceName = "ZalraVex Updater Service";
    
    /// <summary>
    /// Static, so every instance shares one gate around the check-and-start sequence and two
    /// callers cannot both try to start the service at once. It is released before the pipe is
    /// opened, so pipe traffic from several callers is not serialized by it.
    /// </summary>
    private static readonly SemaphoreSlim _serviceStartLock = new(1, 1);

    /// <summary>
    /// The updater service's wire format (003 Dorbeza.Shared): MessagePack unions of UpdaterMessage.
    /// </summary>
    private static readonly MessagePackSerializer Serializer = new();
    
    private sealed partial class SafeService : IDisposable {
        private readonly ILogger _logger;
        private readonly string _serviceName;
        
        /// <summary>
        /// Handles to the service manager and to the service; Dispose closes each one only when it
        /// is non-zero.
        /// </summary>
        private readonly SC_HANDLE _scManagerHandle;
        private readonly SC_HANDLE _serviceHandle;
 
        public bool IsValid { get; private set; }

        public SC_HANDLE Handle => _serviceHandle;

        /// <summary>
        /// Null until RefreshState has run; the wait methods then report the state as "Unknown".
        /// </summary>
        public SERVICE_STATUS_CURRENT_STATE? State { get; private set; }

        public uint LastExitCode { get; private set; }
 
        /// <summary>
        /// Runs sc config through cmd.exe with the runas verb, which needs UseShellExecute, so the
        /// command runs elevated and sets the start type to auto. It blocks until the process exits
        /// and counts only exit code 0 as success. If the elevation prompt is declined,
        /// Process.Start throws, and the catch turns that into false.
        /// </summary>
        public bool TryEnableService() {
            try {
                var process = new Process();
                process.StartInfo.FileName = "cmd.exe";
                process.StartInfo.Arguments = $"cmd.exe /C sc config \"{_serviceName}\" start= auto";
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.Verb = "runas";
                process.Start();
                process.WaitForExit();

                if (process.ExitCode != 0) {
                    _logger.LogError("Unable to enable service! Exit code is {ExitCode}", process.ExitCode);
                }
                
                return process.ExitCode == 0;
            }
            catch (Exception e) {
                _logger.LogError(e, "Unable to enable service!");
                return false;
            }
        }

        /// <summary>
        /// Pins the out struct so its address can be handed to ControlService, and returns that
        /// call's result; false means the control was not delivered.
        /// </summary>
        public bool Control(uint dwControl, out SERVICE_STATUS lpServiceStatus)
        {
            unsafe {
                fixed (SERVICE_STATUS* pLpServiceStatus = &lpServiceStatus) {
                    return PInvoke.ControlService(Handle, dwControl, pLpServiceStatus);
                }
            }
        }

        /// <summary>
        /// Refreshes State, then returns success as soon as it differs from stateToLeave, otherwise
        /// waits one second and repeats. Cancellation, even in the middle of a delay, becomes a
        /// TransientErrorResult that carries the last state seen. Errors from RefreshState are not
        /// caught here. For example, a stop that stays pending for 2.5 seconds returns on the
        /// fourth refresh, about 3 seconds later.
        /// </summary>
        public async Task<Result> WaitUntilOutStateAsync(SERVICE_STATUS_CURRENT_STATE stateToLeave, CancellationToken cancellationToken) {
            while (true) {
                try {
                    cancellationToken.ThrowIfCancellationRequested();
                    RefreshState();
                    
                    if (State != stateToLeave) {
                        _logger.LogInformation("Left state of {OldState}, and now in state of {NewState}", stateToLeave, State);
                        return new SuccessResult();
                    }

                    await Task.Delay(TimeSpan.FromSeconds(1), cancellationToken);
                }
                catch (OperationCanceledException) {
                    return new TransientErrorResult("Timed out while waiting for service state. Service is state: " + (State?.ToString() ?? "Unknown"));
                }
            }
        }

        /// <summary>
        /// Same polling as WaitUntilOutStateAsync, but it stops once State equals stateToEnter.
        /// </summary>
        public async Task<Result> WaitUntilInStateAsync(SERVICE_STATUS_CURRENT_STATE stateToEnter, CancellationToken cancellationToken) {
            while (true) {
                try {
                    cancellationToken.ThrowIfCancellationRequested();
                    RefreshState();
                    
                    if (State == stateToEnter) {
                        _logger.LogInformation("Reached desired state of {State}", stateToEnter);
                        return new SuccessResult();
                    }

                    await Task.Delay(TimeSpan.FromSeconds(1), cancellationToken);
                }
                catch (OperationCanceledException) {
                    return new TransientErrorResult("Timed out while waiting for service state. Service is state: " + (State?.ToString() ?? "Unknown"));
                }
            }
        }
        
        /// <summary>
        /// Uses the two-call sizing pattern. The first call passes no buffer only to learn the byte
        /// count, and its return value is ignored. The second call fills a stack buffer of that
        /// size and throws Win32Exception on failure, so callers must expect an exception here.
        /// </summary>
        public unsafe void RefreshState() {
            uint pcbBytesNeeded;
            PInvoke.QueryServiceStatusEx(
                Handle, 
                SC_STATUS_TYPE.SC_STATUS_PROCESS_INFO, 
                null, 
                0,
                &pcbBytesNeeded
            );

            Span<byte> buffer = stackalloc byte[(int)pcbBytesNeeded];
            
            fixed (byte* pBuffer = buffer) {
                if (!PInvoke.QueryServiceStatusEx(
                        Handle, 
                        SC_STATUS_TYPE.SC_STATUS_PROCESS_INFO,
                        pBuffer,
                        pcbBytesNeeded,
                        &pcbBytesNeeded
                    )) {
                    var error = Marshal.GetLastWin32Error();
                    throw new Win32Exception(error);
                }
                
                // Copies SERVICE_STATUS_PROCESS out of the buffer; only the current state and the
                // Win32 exit code are kept.
                var status = Marshal.PtrToStructure<SERVICE_STATUS_PROCESS>(new IntPtr(pBuffer));
                    
                State = status.dwCurrentState;
                LastExitCode = status.dwWin32ExitCode;
            }
        }
        
        /// <summary>
        /// Closes the service handle before the manager handle it was opened from, then marks the
        /// wrapper invalid.
        /// </summary>
        public void Dispose() {
            if (_serviceHandle != IntPtr.Zero) {
                PInvoke.CloseServiceHandle(_serviceHandle);
            }
            if (_scManagerHandle != IntPtr.Zero) {
                PInvoke.CloseServiceHandle(_scManagerHandle);
            }

            IsValid = false;
        }
    }

    public DorbezaUpdaterIPC(ILogger<DorbezaUpdaterIPC> logger) {
        _logger = logger;
    }

    /// <summary>
    /// Blocking form of SendMessageAsync, run through AsyncUtil.RunSync.
    /// </summary>
    public ServiceResponse SendMessage(UpdaterMessage message, CancellationToken cancellationToken) {
        return AsyncUtil.RunSync(async () => await SendMessageAsync(message, cancellationToken));
    }

    public async Task<ServiceResponse> SendMessageAsync(UpdaterMessage message, CancellationToken cancellationToken) {
        try {
            try {
                // Waits without the caller's token, so the wait cannot throw and the finally block
                // only ever releases a semaphore that was actually acquired. Cancellation is
                // checked once the lock is held.
                await _serviceStartLock.WaitAsync(CancellationToken.None);

                cancellationToken.ThrowIfCancellationRequested();
                
                if (!IsServiceRunning()) {
                    // A failed start is only reported if the service still is not running
                    // afterwards, for example when the process check in IsServiceRunning now finds
                    // the updater. Otherwise execution goes on to the pipe.
                    if (await TryStartServiceAsync(cancellationToken) is ErrorResult error && !IsServiceRunning()) {
                        return new ServiceResponse {
                            Success = false,
                            Message = error.Message
                        };
                    }
                }
            }
            finally {
                _serviceStartLock.Release();
            }

            // Local pipe with the asynchronous option, so ConnectAsync can be cancelled; without a
            // timeout it waits until the server is listening or the token is cancelled.
            using var pipeClient = new NamedPipeClientStream(
                ".",
                "Dorbeza.Updater.Pipe",
                PipeDirection.InOut,
                PipeOptions.Asynchronous);

            await pipeClient.ConnectAsync(cancellationToken);
            // Read mode can only be set once connected; message mode lets the reply be read as one
            // message.
            pipeClient.ReadMode = PipeTransmissionMode.Message;
            
            await Serializer.SerializeAsync(pipeClient, message, cancellationToken);
            // Blocks synchronously until the server has read every written byte, so the response
            // read starts only after the request has been consumed.
            pipeClient.WaitForPipeDrain();
            
            var response = await MemoryPackSerializerEx.DeserializeFromPipeAsync<ServiceResponse>(Serializer, pipeClient, cancellationToken);
            
            if (response == null) {
                _logger.LogWarning("No response from IPC service!");
                return new ServiceResponse {
                    Success = false,
                    Message = "No data returned from service"
                };
            }

            _logger.LogInformation("Received from IPC service: Success={} Message={}", response.Success, response.Message);
            return response;
        }
        catch (Exception e) {
            // Any failure, including cancellation, a failed connect or a serializer error, becomes
            // a failed ServiceResponse that carries the exception message.
            _logger.LogError(e, "Error writing to or reading from service pipe");
            return new ServiceResponse {
                Success = false,
                Message = e.Message
            };
        }
    }
    
    /// <summary>
    /// The Result from TryStopServiceAsync is discarded, so callers of this form cannot tell
    /// whether the stop worked.
    /// </summary>
    public void TryStopService(CancellationToken cancellationToken) {
        AsyncUtil.RunSync(async () => await TryStopServiceAsync(cancellationToken));
    }
    
    /// <summary>
    /// Opens the service with only query and stop rights. An already stopped service counts as
    /// success, and a pending stop is waited out first. Otherwise it sends SERVICE_CONTROL_STOP and
    /// polls until the state is STOPPED.
    /// </summary>
    public async Task<Result> TryStopServiceAsync(CancellationToken cancellationToken) {
        _logger.LogInformation("Attempting to stop the Dorbeza background service...");

        try {
            using var service = new SafeService(ServiceName, (uint)(
                SERVICE_ACCESS_RIGHTS.SERVICE_QUERY_STATUS | 
                SERVICE_ACCESS_RIGHTS.SERVICE_STOP), _logger);
            
            if (!service.IsValid) {
                return new ErrorResult("Error communicating with Windows Service manager or service. The ZalraVex Updater Service may not be installed!");
            }
            
            service.RefreshState();

            if (service.State == SERVICE_STATUS_CURRENT_STATE.SERVICE_STOPPED) {
                _logger.LogInformation("Background service is already stopped!");
                return new SuccessResult();
            }
            
            if (service.State == SERVICE_STATUS_CURRENT_STATE.SERVICE_STOP_PENDING) {
                _logger.LogInformation("Background service is currently stopping...");
                // The wait's result is not checked; the state read afterwards decides the next
                // step, so a wait cancelled while the stop is still pending carries on to sending
                // the stop control.
                await service.WaitUntilOutStateAsync(SERVICE_STATUS_CURRENT_STATE.SERVICE_STOP_PENDING, cancellationToken);
            }

            if (service.State == SERVICE_STATUS_CURRENT_STATE.SERVICE_STOPPED) {
                _logger.LogInformation("Background service has not stopped.");
                return new SuccessResult();
            }

            if (!service.Control(PInvoke.SERVICE_CONTROL_STOP, out _)) {
                var error = Marshal.GetLastWin32Error();
                _logger.LogWarning(new Win32Exception(error), "Unable to stop service!");
                return new ErrorResult($"Unable to stop the ZalraVex Updater Service! | Win32 Error: {error}");
            }
            
            // The final result is the wait's result: success, or a TransientErrorResult if the
            // token is cancelled before STOPPED is reached.
            return await service.WaitUntilInStateAsync(SERVICE_STATUS_CURRENT_STATE.SERVICE_STOPPED, cancellationToken);
        }
        catch (Exception e) {
            _logger.LogError(e, "Unable to stop background service");
            return new ErrorResult("Unable to stop the ZalraVex Updater Service! | " + e.Message);
        }
    }
    
    /// <summary>
    /// Opens the service with query and start rights. Any state other than STOPPED or STOP_PENDING,
    /// including START_PENDING, counts as already running. A pending stop is waited out before
    /// StartService is called.
    /// </summary>
    private async Task<Result> TryStartServiceAsync(CancellationToken cancellationToken = default) {
        _logger.LogInformation("Attempting to start the Dorbeza background service...");

        try {
            using var service = new SafeService(ServiceName, (uint)(
                SERVICE_ACCESS_RIGHTS.SERVICE_QUERY_STATUS |
                SERVICE_ACCESS_RIGHTS.SERVICE_START), _logger);
            
            if (!service.IsValid) {
                return new ErrorResult("Error communicating with Windows Service manager or service. The ZalraVex Updater Service may not be installed!");
            }

            service.RefreshState();
            
            if (service.State != SERVICE_STATUS_CURRENT_STATE.SERVICE_STOPPED && service.State != SERVICE_STATUS_CURRENT_STATE.SERVICE_STOP_PENDING) {
                _logger.LogInformation("Background service is already running!");
                return new SuccessResult();
            }

            if (service.State == SERVICE_STATUS_CURRENT_STATE.SERVICE_STOP_PENDING) {
                await service.WaitUntilOutStateAsync(SERVICE_STATUS_CURRENT_STATE.SERVICE_STOP_PENDING, cancellationToken);
            }
            
            {
                // Starts the service with no arguments. A failure is sorted by the last Win32
                // error: already running falls through to the wait below, disabled leads to the
                // enable prompt, and anything else returns a transient error.
                if (!PInvoke.StartService(service.Handle, 0, null)) {
                    var error = Marshal.GetLastWin32Error();

                    if (error == (int)WIN32_ERROR.ERROR_SERVICE_ALREADY_RUNNING) {
                        // Fall through...
                    }
                    else if (error == (int)WIN32_ERROR.ERROR_SERVICE_DISABLED) {
                        if (Win32Dialog.ShowErrorPrompt("ZalraVex Updater Service Disabled",
                                "This service is required for ZalraVex to function correctly and keep up to date.\nDo you want to attempt to enable it?")) {
                            if (!service.TryEnableService()) {
                                return new ErrorResult("Unable to automatically enable the ZalraVex Updater Service! Please manually re-enable the service by opening up Services, and looking for ZalraVex.");
                            }

                            // After enabling, the whole sequence reruns with a fresh handle; each
                            // round that ends up disabled again shows the prompt again. The outer
                            // handle stays open until this call returns.
                            return await TryStartServiceAsync(cancellationToken);
                        }

                        return new ErrorResult("Unable to start the ZalraVex Updater Service as it's disabled! Please manually re-enable the service by opening up Services, and looking for ZalraVex.");
                    }
                    else {
                        _logger.LogWarning(new Win32Exception(error), "Unable to start service!");
                        return new TransientErrorResult($"Unable to start the ZalraVex Updater Service! | Win32 Error: {error}");
                    }
                }
            }
            
            // Wait until we are in the STARTED state.
            await service.WaitUntilOutStateAsync(SERVICE_STATUS_CURRENT_STATE.SERVICE_START_PENDING, cancellationToken);
            
            // Only RUNNING counts once START_PENDING is left. A process that exits during startup
            // shows STOPPED, and a cancelled wait still shows START_PENDING; both reach the error
            // below, which includes the state and exit code.
            if (service.State == SERVICE_STATUS_CURRENT_STATE.SERVICE_RUNNING) {
                return new SuccessResult();
            }
            
            // We didn't actually start running...
            return new ErrorResult($"Unable to start the ZalraVex Updater Service! Process did not start. State={service.State}, LastExitCode={service.LastExitCode}.");
        }
        catch (Exception e) {
            _logger.LogError(e, "Unable to start ZalraVex Updater Service");
            return new ErrorResult("Unable to start ZalraVex Updater Service! | " + e.Message);
        }
    }
    
    /// <summary>
    /// If the service manager cannot be queried, any process named Dorbeza.Updater still counts as
    /// running, so an updater running outside the service manager still lets the pipe be used.
    /// </summary>
    private bool IsServiceRunning() {
        _logger.LogInformation("Attempting to query status of the ZalraVex Updater Service...");

        try {
            using var service = new SafeService(ServiceName, (uint)(
                SERVICE_ACCESS_RIGHTS.SERVICE_QUERY_STATUS), _logger);
            
            if (service.IsValid) {
                service.RefreshState();
                _logger.LogInformation("ZalraVex Updater Service state is {Status}", service.State);
                // Only RUNNING returns true. A START_PENDING service returns false here, so
                // SendMessageAsync calls TryStartServiceAsync, which then treats it as already
                // running and returns success.
                return service.State == SERVICE_STATUS_CURRENT_STATE.SERVICE_RUNNING;
            }
        }
        catch (Exception e) {
            _logger.LogError(e, "Unable to query the ZalraVex Updater Service");
        }

        _logger.LogInformation("ZalraVex Updater Service was not running or configured correctly, checking to see if process is running...");

        // Reached when the service handle is invalid or the query threw. The name is matched
        // without an extension, and any match counts as running.
        var anyDorbezaPipes = Process.GetProcessesByName("Dorbeza.Updater");

        if (anyDorbezaPipes.Length > 0) {
            _logger.LogInformation("ZalraVex Updater Service is running as a process");
            return true;
        }
        
        _logger.LogInformation("ZalraVex Updater Service is not running at all!");
        return false;
    }
}

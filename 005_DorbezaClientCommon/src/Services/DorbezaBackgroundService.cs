using System;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Dorbeza.Common;
using Dorbeza.Common.Messages;

using ProtoBuf;
#if WINDOWS
using Windows.Win32;
using Windows.Win32.Security;
using Windows.Win32.Foundation;
using Windows.Win32.System.Services;
#endif

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// Owns a single named-pipe connection to the background service and runs one long-lived read loop.
/// The loop raises IsConnectedStatusChanged and forwards each received message through
/// WeakReferenceMessenger.Default.
/// </summary>
public class DorbezaBackgroundService : IDisposable
{
    public event EventHandler<bool> IsConnectedStatusChanged;

    NamedPipeClientStream _pipeClient = default!;

    private readonly ILogger<DorbezaBackgroundService> _logger;
    private readonly IServiceManager? _serviceManager;

    public bool IsConnected
    {
        get => _isConnected;
        set
        {
            _isConnected = value;
            // The event fires on every assignment, even if the value is unchanged. The read loop
            // therefore raises true once per received message.
            IsConnectedStatusChanged?.Invoke(this, value);
        }
    }

    Task? _backgroundProcessingThread;
    CancellationTokenSource? _backgroundProcessThreadCTS;
    bool _isConnected;

    public DorbezaBackgroundService(ILogger<DorbezaBackgroundService> logger, IServiceManager? serviceManager = null)
    {
        _logger = logger;
        _serviceManager = serviceManager;
    }

    public async Task<Result> ManuallyStartBackgroundServiceAsync(CancellationToken cancellationToken)
    {
        return await Task.Run<Result>(async () =>
        {
            try
            {
                _logger.LogInformation("Attempting to connect to background service");
                StartAndConnect();
                // This gives the freshly started loop 5 seconds to connect on its own if the
                // service is already running. Only after that does the code fall back to the
                // service manager.
                await Task.Delay(5_000, cancellationToken);

                if (IsConnected)
                {
                    _logger.LogInformation("Reconnected to background service after waiting 5 seconds...");
                    return new SuccessResult();
                }

                _logger.LogInformation("Attempting to start the background windows service...");

#if WINDOWS
                SC_HANDLE scm = PInvoke.OpenSCManager(null, null, PInvoke.SC_MANAGER_CONNECT);
                if (scm == nint.Zero)
                {
                    _logger.LogWarning("Unable to open SC Manager! | Win32 Error: {Win32Error}", Marshal.GetLastWin32Error());
                    return new ErrorResult("Unable to communicate with the Windows Service Manager");
                }
                
                try
                {
                    SC_HANDLE service = PInvoke.OpenService(scm, Constants.ServiceName, (uint)SERVICE_ACCESS_RIGHTS.SERVICE_START);
                    if (service == nint.Zero)
                    {
                        _logger.LogWarning("Unable to open service! (Likely not installed?) | Win32 Error: {Win32Error}", Marshal.GetLastWin32Error());
                        return new ErrorResult("Unable to find background service. It may not be installed?");
                    }
                    
                    try
                    {
                        // Passing an empty span starts the service with no arguments.
                        if (!PInvoke.StartService(service, default(Span<PWSTR>)))
                        {
                            _logger.LogWarning("Unable to start service! | Win32 Error: {Win32Error}", Marshal.GetLastWin32Error());
                            return new ErrorResult($"Unable to start service! | Win32 Error: {Marshal.GetLastWin32Error()}");
                        }
                    }
                    finally
                    {
                        PInvoke.CloseServiceHandle(service);
                    }
                }
                finally
                {
                    PInvoke.CloseServiceHandle(scm);
                }
#else
                // Off Windows the platform's IServiceManager starts the service.
                if (_serviceManager == null)
                {
                    return new ErrorResult("No service manager is available to start the background service");
                }

                if (await _serviceManager.TryStartServiceAsync(cancellationToken) is ErrorResult startError)
                {
                    return startError;
                }
#endif
                
                _logger.LogInformation("Attempting to connect to background service");
                // This returns success as soon as the loop is restarted. It does not wait for the
                // pipe to actually connect.
                StartAndConnect();    

                return new SuccessResult();
            }
            catch (Exception exception)
            {
                return new ErrorResult(exception.Message);
            }
        }, cancellationToken);
    }

    public void StartAndConnect()
    {
        _logger.LogInformation("Attempting to connect to background service (starting background thread)...");

        _backgroundProcessThreadCTS?.Cancel();
        _backgroundProcessThreadCTS?.Dispose();
        _backgroundProcessThreadCTS = null;
        // A loop connected to the service waits in a read: closing its pipe ends it.
        _pipeClient?.Dispose();

        // The previous loop is cancelled and awaited before a new one starts, so only one loop at
        // a time assigns and reads _pipeClient.
        _backgroundProcessingThread?.Wait();
        _backgroundProcessingThread?.Dispose();
        _backgroundProcessingThread = null;

        _backgroundProcessThreadCTS = new CancellationTokenSource();
        _backgroundProcessingThread = Task.Factory.StartNew(OnBackgroundThread, _backgroundProcessThreadCTS.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
    }

    private void OnBackgroundThread()
    {
        try
        {
            // Connecting has no timeout: it waits until the service creates the pipe, or until
            // StartAndConnect cancels this loop.
            while (_backgroundProcessThreadCTS is { IsCancellationRequested: false })
            {
                _pipeClient = new NamedPipeClientStream(".", "Dorbeza.ZalraVex.Service.Pipe",
                    PipeDirection.InOut, PipeOptions.Asynchronous);
                _pipeClient.ConnectAsync(_backgroundProcessThreadCTS.Token).GetAwaiter().GetResult();

                _logger.LogInformation("Connected to the dorbeza service");

                IsConnected = true;

                while (true)
                {
                    // This returns false at end of stream, when the service closes the pipe. A
                    // field number missing from MessageTypes.Map makes the indexer throw, which
                    // ends the loop through the catch below.
                    if (!Serializer.NonGeneric.TryDeserializeWithLengthPrefix(_pipeClient, PrefixStyle.Base128, field =>
                        {
                            return MessageTypes.Map[field];
                        }, out object? result))
                    {
                        break;
                    }

                    if (result is not DownloadStatusMessage)
                    {
                        _logger.LogInformation("Received message from background service - Type: {MessageType}, Data: {MessageData}", result!.GetType(), result.ToString());
                    }

                    if (!IsConnected)
                    {
                        _logger.LogInformation("Connected to the dorbeza service");
                    }

                    IsConnected = true;

                    ((IMessage)result).Send(WeakReferenceMessenger.Default);
                }

                _logger.LogInformation("Disconnected from dorbeza service");

                // After one disconnect the outer loop exits rather than reconnecting. A new
                // connection needs another StartAndConnect call.
                _backgroundProcessThreadCTS.Cancel();

            }
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error in background service background loop");
        }
        finally
        {
            _logger.LogInformation("Disconnected from dorbeza service (cleanup)");
            
            _backgroundProcessThreadCTS?.Cancel();
            _backgroundProcessThreadCTS?.Dispose();
            _backgroundProcessThreadCTS = null;
            
            _pipeClient?.Dispose();
            _pipeClient = null!;
            
            IsConnected = false;
        }
    }

    public async Task<Result> SendMessageAsync<T>(T message, CancellationToken cancellationToken = default) where T : class
    {
        try
        {
            _logger.LogInformation("Sending message to background service - Type: {MessageType}, Data: {MessageData}", typeof(T), message.ToString());

            // In this branch the message is not written, so the caller receives an ErrorResult.
            // The loop is restarted only if no live loop exists, meaning its token source is null
            // or already cancelled.
            if (!IsConnected || _pipeClient == null || !_pipeClient.IsConnected)
            {
                _logger.LogWarning("Unable to send message to dorbeza service as it's not running");
                // Retry connecting
                if (_backgroundProcessThreadCTS == null || _backgroundProcessThreadCTS.IsCancellationRequested)
                {
                    StartAndConnect();
                }

                return new ErrorResult("Unable to send message to dorbeza service as it's not running");
            }

            return await Task.Run<Result>(async () =>
            {
                // This is the reverse lookup of MessageTypes.Map. First throws for an unmapped
                // type, and the general catch turns that into an ErrorResult.
                int modelTypeId = MessageTypes.Map.First(x => x.Value == message.GetType()).Key;

                // The field number written here is the key the reader passes to MessageTypes.Map.
                // Both sides must use the same map and the same Base128 prefix.
                Serializer.SerializeWithLengthPrefix(_pipeClient, message, PrefixStyle.Base128, modelTypeId);
                await _pipeClient.FlushAsync(cancellationToken);

                return new SuccessResult();
            }, cancellationToken);
        }
        catch (System.IO.IOException exception)
        {
            // An IOException means the pipe is broken. Clearing _pipeClient and IsConnected makes
            // the next send take the reconnect path above.
            try // try clean ourselves up
            {
                _pipeClient?.Dispose();
                _pipeClient = null!;
                IsConnected = false;
            }
            catch {}

            _logger.LogError(exception, "Unable to send message to dorbeza background service!");
            return new ErrorResult(exception.Message);
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Unable to send message to dorbeza background service!");
            return new ErrorResult(exception.Message);
        }
    }

    public void Dispose()
    {
        // Cancelling stops the loop from starting another connection and ends a pending connect.
        // It does not interrupt a read that is already in progress.
        _backgroundProcessThreadCTS?.Cancel();
        _backgroundProcessThreadCTS?.Dispose();
        _backgroundProcessThreadCTS = null;

        GC.SuppressFinalize(this);
    }
}

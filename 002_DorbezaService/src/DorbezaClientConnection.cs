/*
 * Serves one client over an already connected named-pipe server stream. Start runs a long-lived
 * loop that first pushes the current app state and any pending update through the background
 * service. It then reads length-prefixed protobuf messages whose numeric keys resolve to types
 * through MessageTypes.Map. Each message goes to the handler that
 * DorbezaBackgroundService.Handlers registers for its type, along with this connection, so
 * handlers can reply with SendMessage, which writes with the same framing and key map. Both
 * dispose methods cancel the loop's token and dispose the pipe, and the disposed flag makes
 * IsConnected false from then on.
 */
using System;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Win32.SafeHandles;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Services;
using Dorbeza.Service.Services;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Dorbeza.Service
{
    /// <summary>
    /// Allows the service to communicate to a particular client,
    /// and manage is lifetime and deal with messages to and from that client
    /// </summary>
    class DorbezaClientConnection : IDisposable, IAsyncDisposable
    {
        private readonly NamedPipeServerStream _pipeStream;
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<DorbezaClientConnection> _logger;
        private readonly DorbezaBackgroundService _dorbezaBackgroundService;
        private readonly ZalraVexStateManager _zalraVexStateManager;
        private readonly IZalraVexManager _zalraVexManager;
        /// <summary>
        /// Cancelled by both dispose methods; the read loop checks it on each outer pass and uses
        /// it to tell shutdown failures apart from ordinary read errors.
        /// </summary>
        private readonly CancellationTokenSource _listeningCTS = new();
        private Task _listeningTask;
        private bool _disposed = false;


        /// <summary>
        /// Returns false once disposed, even before the pipe itself notices, so SendMessage and the
        /// read loop stop using it.
        /// </summary>
        public bool IsConnected => !_disposed && _pipeStream.IsConnected;

        public IServiceProvider ServiceProvider => _serviceProvider;

        /// <summary>
        /// Get the username from the connection
        /// </summary>
        public string Username
        {
            get
            {
                // Any failure to read the client identity yields null, which the log calls below
                // replace with "Unknown".
                try
                {
                    return _pipeStream.GetImpersonationUserName();
                }
                catch
                {
                    return null;
                }
            }
        }


        public DorbezaClientConnection(NamedPipeServerStream pipeServerStream, IServiceProvider serviceProvider)
        {
            _pipeStream = pipeServerStream;

            _serviceProvider = serviceProvider;

            _logger = _serviceProvider.GetRequiredService<ILogger<DorbezaClientConnection>>();

            _dorbezaBackgroundService = serviceProvider.GetRequiredService<DorbezaBackgroundService>();

            _zalraVexStateManager = serviceProvider.GetRequiredService<ZalraVexStateManager>();

            _zalraVexManager = serviceProvider.GetRequiredService<IZalraVexManager>();
        }


        public void SendMessage<T>(T message) where T : class
        {
            // DownloadStatusMessage instances are left out of the information log; every other
            // type is logged before the connection check.
            if (message is not DownloadStatusMessage)
            {
                _logger.LogInformation("Sending message to client - User: {User}, Type: {MessageType}, Data: {MessageData}", this.Username ?? "Unknown", typeof(T), message.ToString());
            }
            if (!IsConnected)
            {
                _logger.LogWarning("This client is not connected!");
                return;
            }

            // Reverse lookup from the runtime type to its numeric key. This sits outside the try,
            // so a type missing from the map throws InvalidOperationException to the caller.
            var messageKey = MessageTypes.Map.First(x => x.Value == message.GetType()).Key;

            try
            {
                // The key becomes the field number of the Base128 length prefix, which the read
                // loop resolves back to a type; Flush pushes the frame to the client.
                Serializer.SerializeWithLengthPrefix<T>(_pipeStream, message, PrefixStyle.Base128, messageKey);
                _pipeStream.Flush();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error attempting to send message!");
                try
                {
                    // A failed write drops the client, so IsConnected turns false and the read
                    // loop ends on its next pass.
                    _pipeStream.Disconnect();
                }
                catch
                { }
            }
        }

        public void Start()
        {
            // LongRunning gives the loop its own thread because reads block on the pipe; the token
            // only stops the task if it is already cancelled before it starts.
            _listeningTask = Task.Factory.StartNew(() =>
            {

                _logger.LogInformation("Client has connected! Sending state message...");
                _dorbezaBackgroundService.SendMessage(new UpdateAppStateAction(_zalraVexStateManager.GetState()));

                var (hasPendingUpdate, pendingUpdatePackageName) = _zalraVexManager.HasPendingUpdate();

                if (hasPendingUpdate && !string.IsNullOrEmpty(pendingUpdatePackageName))
                {
                    _dorbezaBackgroundService.SendMessage(new PendingZalraVexUpdateMessage(pendingUpdatePackageName));
                }

                _logger.LogInformation("Entering message processing loop...");

                while (!_listeningCTS.IsCancellationRequested)
                {
                    if (!IsConnected)
                        break;
                    try
                    {
                        // Returns false when the stream ends, for example when the client closes
                        // its end. An unknown key throws from the Map indexer and falls through to
                        // the generic catch below.
                        while (Serializer.NonGeneric.TryDeserializeWithLengthPrefix(_pipeStream, PrefixStyle.Base128, key => MessageTypes.Map[key], out var obj))
                        {
                            try
                            {
                                _logger.LogInformation("Processing message from client -  User: {User}, Type: {MessageType}, Data: {MessageData}", this.Username ?? "Unknown", obj.GetType(), obj.ToString());

                                // A type with no registered handler throws here; the per-message
                                // catch logs it and keeps reading.
                                DorbezaBackgroundService.Handlers[obj.GetType()]
                                    .ProcessMessage(obj, this);

                                _logger.LogInformation("Processed message!");
                            }
                            catch (Exception ex)
                            {
                                _logger.LogError(ex, "Error processing message...");
                            }
                        }

                        _logger.LogInformation("Client has disconnected");
                        try
                        {
                            // After disconnecting, IsConnected is false, so the outer loop exits
                            // after the pause.
                            _pipeStream.Disconnect();
                        }
                        catch
                        { }

                        Thread.Sleep(500);
                    }
                    catch(ObjectDisposedException)
                    {
                        // Dispose closed the pipe during a blocking read; disconnect and leave the
                        // loop.
                        try
                        {
                            _pipeStream.Disconnect();
                        }
                        catch
                        { }
                        break;
                    }
                    catch (Exception) when (_listeningCTS.IsCancellationRequested == true)
                    {
                        break;
                    }
                    catch (Exception ex) 
                    {
                        // Any other read failure while the client is still connected is logged and
                        // the read is retried on the next pass.
                        _logger.LogError(ex, "Error deserializing, trying again...");
                    }
                }
            }, _listeningCTS.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// Sets the flag before cancelling so IsConnected turns false at once; disposing the pipe
        /// makes a pending read in the loop throw ObjectDisposedException. The loop task is not
        /// awaited.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (_disposed)
                return;

            _disposed = true;

            _listeningCTS?.Cancel();
            _listeningCTS?.Dispose();

            await _pipeStream.DisposeAsync();

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Synchronous counterpart with the same order: flag, cancel, then pipe disposal.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            _listeningCTS?.Cancel();
            _listeningCTS?.Dispose();

            _pipeStream.Dispose();

            GC.SuppressFinalize(this);
        }
    }
}

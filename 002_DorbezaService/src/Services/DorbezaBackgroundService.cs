using System.IO.Pipes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Common;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Interop;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Service.ActionHandlers;

namespace Dorbeza.Service.Services;

/// <summary>
/// The service's centre: listens on the named pipe for clients (each one a
/// DorbezaClientConnection), starts the download engine, and turns the engine's events into the
/// messages the clients read.
/// </summary>
internal class DorbezaBackgroundService
{
    public const string PipeName = "Dorbeza.ZalraVex.Service.Pipe";

    /// <summary>
    /// The handler for each action a client can send, keyed by the exact message type. The
    /// application install and uninstall actions go to the download handlers they derive from.
    /// </summary>
    public static Dictionary<Type, IActionHandler> Handlers { get; } = new()
    {
        { typeof(StartDownloadAction), new StartDownloadActionHandler() },
        { typeof(InstallApplicationAction), new StartDownloadActionHandler() },
        { typeof(DeleteDownloadAction), new DeleteDownloadActionHandler() },
        { typeof(UninstallApplicationAction), new DeleteDownloadActionHandler() },
        { typeof(PauseDownloadAction), new PauseDownloadActionHandler() },
        { typeof(ResumeDownloadAction), new ResumeDownloadActionHandler() },
        { typeof(RegisterHiddenDownloadAction), new RegisterHiddenDownloadActionHandler() },
        { typeof(ForceItemStateAction), new ForceItemStateActionHandler() },
        { typeof(CommonSettingChangedAction), new CommonSettingChangedActionHandler() },
        { typeof(UpdateServiceCacheAction), new UpdateServiceCacheActionHandler() },
    };

    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<DorbezaBackgroundService> _logger;
    private readonly ServiceCore _serviceCore;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly List<DorbezaClientConnection> _clients = new();
    private CancellationTokenSource? _listeningCTS;
    private Task? _listeningTask;

    public DorbezaBackgroundService(IServiceProvider serviceProvider, ILogger<DorbezaBackgroundService> logger, ServiceCore serviceCore, ZalraVexStateManager zalraVexStateManager)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
        _serviceCore = serviceCore;
        _zalraVexStateManager = zalraVexStateManager;
    }

    /// <summary>
    /// Sends the message to every connected client. Sends are serialized, so messages from the
    /// engine's threads and from the handlers never interleave on a pipe.
    /// </summary>
    public void SendMessage<T>(T message) where T : class
    {
        lock (_clients)
        {
            foreach (var client in _clients.Where(x => !x.IsConnected).ToList())
            {
                _clients.Remove(client);
                client.Dispose();
            }

            foreach (var client in _clients)
            {
                client.SendMessage(message);
            }
        }
    }

    public Task StartAsync()
    {
        _serviceCore.OnDorbezaDownloaderInitialStateChanged += ServiceCore_InitialStateChanged;
        _serviceCore.OnDorbezaDownloaderUpdateChanged += ServiceCore_UpdateChanged;
#if WINDOWS
        _serviceCore.OnDorbezaDownloaderInstallRequested += ServiceCore_InstallRequested;
#endif

        if (_serviceCore.Init() is ErrorResult error)
        {
            _logger.LogError("Unable to initialize ServiceCore: {Message}", error.Message);
        }

        _listeningCTS = new CancellationTokenSource();
        _listeningTask = Task.Run(() => ListenAsync(_listeningCTS.Token));

        return Task.CompletedTask;
    }

    public async Task StopAsync()
    {
        _listeningCTS?.Cancel();
        if (_listeningTask != null)
        {
            await _listeningTask;
        }

        lock (_clients)
        {
            foreach (var client in _clients)
            {
                client.Dispose();
            }

            _clients.Clear();
        }

        _serviceCore.OnDorbezaDownloaderInitialStateChanged -= ServiceCore_InitialStateChanged;
        _serviceCore.OnDorbezaDownloaderUpdateChanged -= ServiceCore_UpdateChanged;
        _serviceCore.Close();
    }

    /// <summary>
    /// Keeps one server instance waiting for the next client while the connected ones are served.
    /// </summary>
    private async Task ListenAsync(CancellationToken cancellationToken)
    {
        _logger.LogInformation("Listening for clients on pipe '{PipeName}'...", PipeName);

        while (!cancellationToken.IsCancellationRequested)
        {
            var pipe = new NamedPipeServerStream(PipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances,
                PipeTransmissionMode.Byte, PipeOptions.Asynchronous);

            // On Linux the pipe is a Unix socket that root creates; the user's client needs write
            // permission on it to connect.
            if (OperatingSystem.IsLinux() &&
                Chmod.Set(Path.Combine(Path.GetTempPath(), "CoreFxPipe_" + PipeName),
                    UnixPermission.UserRead | UnixPermission.UserWrite | UnixPermission.GroupRead | UnixPermission.GroupWrite |
                    UnixPermission.OtherRead | UnixPermission.OtherWrite) is ErrorResult error)
            {
                _logger.LogError("{Message}", error.Message);
            }

            try
            {
                await pipe.WaitForConnectionAsync(cancellationToken);
            }
            catch (OperationCanceledException)
            {
                await pipe.DisposeAsync();
                break;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error waiting for a client to connect");
                await pipe.DisposeAsync();
                continue;
            }

            var connection = new DorbezaClientConnection(pipe, _serviceProvider);
            lock (_clients)
            {
                _clients.Add(connection);
            }

            connection.Start();
        }
    }

    private void ServiceCore_InitialStateChanged(object? sender, ServiceCore.DorbezaDownloaderInitialStateEventArgs e)
    {
        SendMessage(new UpdateAppStateAction(_zalraVexStateManager.GetState()));
    }

    private void ServiceCore_UpdateChanged(object? sender, ServiceCore.DorbezaDownloaderUpdateEventArgs e)
    {
        SendMessage(new DownloadStatusMessage()
        {
            Id = e.Id,
            Name = e.Name,
            Version = e.Version,
            ItemType = e.ItemType,
            State = e.State,
            Progress = e.Percent,
            BytesPerSecond = e.BytesPerSecond,
            SecondsRemaining = e.SecondsRemaining
        });

        if (e.State is DorbezaDownloaderDownloadState.Failed or DorbezaDownloaderDownloadState.FailedToStart)
        {
            SendMessage(new AlertMessage("Error", $"Unable to download {e.Name}, please try again later\n\nID: {e.Id}\nType: {e.ItemType}"));
        }
    }

#if WINDOWS
    /// <summary>
    /// Applications have no install location: the engine hands their installer folder to the
    /// AppInstaller, with the type, arguments and id the client put into the service cache; an
    /// installed application the client asked to launch goes back to it to launch.
    /// </summary>
    private void ServiceCore_InstallRequested(object? sender, ServiceCore.DorbezaDownloaderInstallEventArgs e)
    {
        var cache = _serviceProvider.GetRequiredService<MemoryCacheManager>();
        var appInstaller = _serviceProvider.GetRequiredService<AppInstaller>();
        if (!Enum.TryParse<ApplicationType>(cache.GetValue($"app_type_{e.Id}"), out var applicationType))
        {
            return;
        }

        var result = e.InstallType == ServiceCore.DorbezaDownloaderInstallType.Install
            ? appInstaller.InstallApp(applicationType, e.Name, e.InstallerFolder, cache.GetValue($"app_install_args_{e.Id}"))
            : appInstaller.UninstallApp(applicationType, cache.GetValue($"app_win_id_{e.Id}") ?? e.Id);

        if (result is ErrorResult error)
        {
            SendMessage(new AlertMessage("Error", error.Message));
            return;
        }

        e.InstallResult = ServiceCore.DorbezaDownloaderInstallResult.Success;

        // The client asks for the launch (app_do_launch_<id>); the service can't start it in the
        // user's session, so the client does.
        if (e.InstallType == ServiceCore.DorbezaDownloaderInstallType.Install && cache.GetValue($"app_do_launch_{e.Id}") == bool.TrueString)
        {
            SendMessage(new LaunchApplicationMessage(cache.GetValue($"app_win_id_{e.Id}") ?? e.Id, e.Name, e.Version, applicationType));
        }
    }
#endif
}

/*
 * Handles the client's action messages in-process on Linux by calling a shared ServiceCore
 * directly. SendMessageAsync matches the message type on a thread-pool task, runs the matching
 * ServiceCore operation and turns its outcome into a SuccessResult or an ErrorResult. The install
 * and start-download actions also broadcast a DownloadStatusMessage before the core starts work.
 * The community-acceleration and download-location actions also save their value through
 * SettingsService.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common;
using Dorbeza.Common.Interop;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Linux.Services;

public class LinuxDorbezaBackgroundService : IDorbezaBackgroundService
{
    /// <summary>
    /// The core that does the real work; each recognized action in SendMessageAsync ends in one of
    /// its calls.
    /// </summary>
    private readonly ServiceCore _serviceCore;
    private readonly ILogger<LinuxDorbezaBackgroundService> _logger;
    private readonly SettingsService _settingsService;

    public LinuxDorbezaBackgroundService(ServiceCore serviceCore, ILogger<LinuxDorbezaBackgroundService> logger,
        SettingsService settingsService)
    {
        _serviceCore = serviceCore;
        _logger = logger;
        _settingsService = settingsService;

        StatusChanged?.Invoke(this, ServiceStatus.Unknown);
    }

    /// <summary>
    /// The whole dispatch runs inside Task.Run, and the switch never checks the token, so
    /// cancelling only stops work that has not yet started. Message types that no case matches fall
    /// to the default branch and report success without touching the core.
    /// </summary>
    public async Task<Result> SendMessageAsync<T>(T message, CancellationToken cancellationToken = default) where T : class
    {
        _logger.LogInformation("Parsing message {MessageType} ({MessageData}) ...", typeof(T), message);

        return await Task.Run(() =>
        {
            switch (message)
            {
                case ForceItemStateAction forceItemStateAction:
                {
                    _serviceCore.ForceItemState(forceItemStateAction.Type, forceItemStateAction.Id, forceItemStateAction.Name, forceItemStateAction.Version, forceItemStateAction.State);
                    return new SuccessResult();
                }

                case InstallApplicationAction app:
                {
                    // Broadcasts a Downloading status before the core is asked to start, so
                    // listeners on the process-wide default messenger can show the item at once.
                    // Send calls those recipients synchronously on this thread-pool thread.
                    var messenger = WeakReferenceMessenger.Default;
                    var message = new DownloadStatusMessage()
                    {
                        Id = app.ItemId,
                        Name = app.ItemName,
                        Version = app.Version,
                        ItemType = app.ItemType,
                        State = DorbezaDownloaderDownloadState.Downloading
                    };
                    messenger.Send(message);
                    _serviceCore.StartDownload(app.ItemType, app.ItemId, app.ItemName, app.Version, app.P2PInfoFile);
                    return new SuccessResult();
                }

                case PauseDownloadAction pause:
                {
                    // PauseDownload reports failure only as false, so the caller gets a localized
                    // generic error and no reason.
                    if (!_serviceCore.PauseDownload(pause.ItemType, pause.ItemId))
                    {
                        return new ErrorResult(L.Localized("genericError"));
                    }
                                
                    return new SuccessResult();
                }

                case RegisterHiddenDownloadAction reg:
                {
                    // Registers the download with the core without sending a
                    // DownloadStatusMessage, unlike the install and start cases.
                    _serviceCore.RegisterHiddenDownload(reg.ItemType, reg.ItemId, reg.ItemName, reg.Version, reg.P2PInfoFile);
                    return new SuccessResult();
                }

                case DeleteDownloadAction delete:
                {
                    if (!_serviceCore.DeleteDownload(delete.ItemType, delete.ItemId))
                    {
                        return new ErrorResult(L.Localized("genericError"));
                    }

                    return new SuccessResult();
                }

                case ResumeDownloadAction resume:
                {
                    if (!_serviceCore.ResumeDownload(resume.ItemType, resume.ItemId))
                    {
                        return new ErrorResult(L.Localized("genericError"));
                    }

                    return new SuccessResult();
                }

                case SetCommunityAccelerationAction accel:
                {
                    // The bool becomes the core's Enabled or Disabled state and is also saved to
                    // settings. SetCommunityDistributionState returns nothing here, so the setting
                    // is stored whatever the core did.
                    var state = accel.Enabled ? ServiceCore.DorbezaDownloaderCommunityDistributionState.Enabled : ServiceCore.DorbezaDownloaderCommunityDistributionState.Disabled;
                    _serviceCore.SetCommunityDistributionState(state);
                    _settingsService.EnableCommunityAcceleration = accel.Enabled;
                    
                    return new SuccessResult();
                }
                
                case SetCoreLocationAction loc:
                {
                    // Only the download location can be changed here; an install-location request
                    // returns an error and changes nothing.
                    if (loc.IsInstallLocation)
                    {
                        return new ErrorResult("Unsupported Action"); 
                    }

                    // Example: if the default location is D, a request for D/Games is rewritten to
                    // D, while D itself or a path outside D passes through unchanged. The
                    // comparison ignores case.
                    if (loc.Location.StartsWith(Constants.DefaultDorbezaDownloadLocation,
                            StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(loc.Location, Constants.DefaultDorbezaDownloadLocation,
                            StringComparison.OrdinalIgnoreCase))
                    {
                        _logger.LogInformation("User set download location somewhere within the default download location. This is not supported, changing download location to default!");
                        loc.Location = Constants.DefaultDorbezaDownloadLocation;
                    }
                    
                    try
                    {
                        // The folder is created first so the core is handed an existing directory.
                        // CreateDirectory does nothing if the folder already exists and throws for
                        // invalid or inaccessible paths, which the catch below turns into an
                        // ErrorResult.
                        System.IO.Directory.CreateDirectory(loc.Location);
                        var result = _serviceCore.SetDownloadLocation(loc.Location);
                        if (result == ServiceCore.SetFolderResult.Success)
                        {
                            // The setting is saved only after the core accepts the folder, so this
                            // path never stores a location the core rejected.
                            _settingsService.DorbezaDownloadLocation = loc.Location;
                        }
                        else
                        {
                            // Any other SetFolderResult is returned as the name of its enum
                            // member.
                            return new ErrorResult(result.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Unable to create dorbeza download folder at {Location}", loc.Location);
                        return new ErrorResult(ex.Message);
                    }

                    return new SuccessResult();
                }
                
                // Handled the same way as InstallApplicationAction: the same Downloading status
                // message followed by the same StartDownload call.
                case StartDownloadAction dl:
                {
                    var messenger = WeakReferenceMessenger.Default;
                    var message = new DownloadStatusMessage()
                    {
                        Id = dl.ItemId,
                        Name = dl.ItemName,
                        Version = dl.Version,
                        ItemType = dl.ItemType,
                        State = DorbezaDownloaderDownloadState.Downloading
                    };
                    messenger.Send(message);
                    _serviceCore.StartDownload(dl.ItemType, dl.ItemId, dl.ItemName, dl.Version, dl.P2PInfoFile);

                    return new SuccessResult();
                }

                case UninstallApplicationAction uninst:
                {
                    // Uninstalling goes through the same DeleteDownload call as
                    // DeleteDownloadAction and fails the same way.
                    if (!_serviceCore.DeleteDownload(uninst.ItemType, uninst.ItemId))
                    {
                        return new ErrorResult(L.Localized("genericError"));
                    }
                    return new SuccessResult();
                }

                default:
                {
                    return new SuccessResult();
                }
            }
        }, cancellationToken);
    }

    public Task<Result> StopAsync(CancellationToken cancellationToken)
    {
        return Task.FromResult<Result>(new ErrorResult("Not Implemented"));
    }

    public event EventHandler<ServiceStatus>? StatusChanged;
    /// <summary>
    /// Starts as Unknown, and nothing in this class assigns it afterwards; StatusDescription is
    /// always null.
    /// </summary>
    public ServiceStatus Status { get; set; } = ServiceStatus.Unknown;
    public string? StatusDescription => null;
}

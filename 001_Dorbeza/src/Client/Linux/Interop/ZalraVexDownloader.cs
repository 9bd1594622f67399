using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Common;
using Dorbeza.Common.Interop;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Cosmos;
using StrawberryShake;

namespace Dorbeza.Client.Linux.Interop;

/// <summary>
/// The download engine as the Linux client calls it: the engine calls are 006 ServiceCore's; this
/// adds the members the client calls beyond them (system id, library download by id, hub update
/// check) and answers delete and resume with a Result.
/// </summary>
public class ZalraVexDownloader : ServiceCore
{
    private readonly ILogger<ZalraVexDownloader> _logger;
    private readonly ICosmosApi _cosmos;
    private readonly SettingsService _settingsService;
    private readonly CommonSettingsService _commonSettingsService;

    /// <summary>
    /// Libraries (instruments) are installed in this folder of the download location, where the
    /// permission repair at start looks for them.
    /// </summary>
    private const string InstrumentsFolderName = "Dorbeza Sounds";

    public ZalraVexDownloader(
        ILogger<ZalraVexDownloader> logger,
        ILogger<ServiceCore> serviceCoreLogger,
        CommonSettingsService commonSettingsService,
        SettingsService settingsService,
        ZalraVexStateManager zalraVexStateManager,
        ICosmosApi cosmos)
        : base(serviceCoreLogger, commonSettingsService, zalraVexStateManager)
    {
        _logger = logger;
        _cosmos = cosmos;
        _settingsService = settingsService;
        _commonSettingsService = commonSettingsService;
    }

    /// <summary>
    /// Starts the engine (see ServiceCore.Init) and gives it the libraries' install location.
    /// </summary>
    public new Result Init()
    {
        var result = base.Init();
        if (result.Success)
        {
            SetInstallLocation(DorbezaDownloaderItemType.Library, Path.Combine(_commonSettingsService.DorbezaDownloadLocation, InstrumentsFolderName));
        }

        return result;
    }

    /// <summary>
    /// Moves the engine's download location, and the libraries' install location with it.
    /// </summary>
    public SetFolderResult SetInstrumentDownloadLocation(string downloadLocation)
    {
        var result = SetDownloadLocation(downloadLocation);
        if (result == SetFolderResult.Success)
        {
            SetInstallLocation(DorbezaDownloaderItemType.Library, Path.Combine(downloadLocation, InstrumentsFolderName));
        }

        return result;
    }

    /// <summary>
    /// The machine id of this system (systemd's /etc/machine-id), or null when it can't be read.
    /// </summary>
    public static string? GetSystemId()
    {
        try
        {
            foreach (var path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(path))
                {
                    var id = File.ReadAllText(path).Trim();
                    if (!string.IsNullOrEmpty(id))
                        return id;
                }
            }
        }
        catch
        {
            // ignored
        }

        return null;
    }

    public void Shutdown() => Close();

    /// <summary>
    /// The engine checks for hub updates itself and reports one through its update_hub callback
    /// (OnDorbezaDownloaderUpdateHub); it has no call to start a check.
    /// </summary>
    public void CheckForHubUpdate()
    {
        _logger.LogInformation("Hub updates are reported by the engine's update hub callback");
    }

    /// <summary>
    /// Looks the library up in the catalogue and hands its package download URL to the engine.
    /// </summary>
    public async Task<Result> StartInstrumentLibraryDownloadAsync(string id, string title, DorbezaVersion version)
    {
        try
        {
            var response = await _cosmos.SearchLibraries.ExecuteAsync(
                new LibrariesFilterInput { Ids = new[] { id } }, null!, null!, _settingsService.AppLanguage);
            response.EnsureNoErrors();

            var url = response.Data?.Libraries_search.Items.FirstOrDefault(x => x.Id == id)?.LatestReleasedVersion?.PackageMusedownloadUrl;
            if (string.IsNullOrEmpty(url))
            {
                return new ErrorResult(L.Localized("noContentError"));
            }

            StartDownload(DorbezaDownloaderItemType.Library, id, title, version, url);
            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to start the download of library {Id}", id);
            return new ErrorResult(ex.Message);
        }
    }

    public new Result DeleteDownload(DorbezaDownloaderItemType type, string id) =>
        base.DeleteDownload(type, id) ? new SuccessResult() : new ErrorResult(L.Localized("genericError"));

    public new Result ResumeDownload(DorbezaDownloaderItemType type, string id) =>
        base.ResumeDownload(type, id) ? new SuccessResult() : new ErrorResult(L.Localized("genericError"));
}

/*
 * Installs, uninstalls, detects and launches desktop applications of three kinds: MSIX packages
 * through the Windows PackageManager, and classic EXE or MSI installers found through their
 * uninstall registry entries. Install and uninstall share one semaphore, so only one of them runs
 * at a time across the instance. Every installer or uninstaller run goes through StartProcess,
 * which blocks until the child exits and maps exit code 0 to success. After a classic install, the
 * IDs returned by the registry listener go to HandleAppIdResponse, which may store one of them in
 * the memory cache under the CosmosID. Launching and running-checks for classic apps depend on
 * GetApplicationPath, which matches Start menu shortcut targets against a ranked list of likely
 * install folders.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using StringHelpers = Dorbeza.Common.Helpers.StringHelpers;
using Dorbeza.Models;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Management.Deployment;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Dorbeza.Services;

public partial class AppManager : Dorbeza.Common.Services.IAppManager
{
    private readonly ILogger<AppManager> _logger;
    private readonly PackageManager _packageManager;

    private readonly MemoryCacheManager _memoryCacheManager;
    /// <summary>
    /// Gates InstallAppAsync and UninstallAppAsync with a count of 1, so a second install or
    /// uninstall waits until the first releases it in its finally block.
    /// </summary>
    private readonly SemaphoreSlim InstallLock = new(1, 1);

    /// <summary>
    /// The PackageManager is created here and used for every MSIX lookup, install and removal; the
    /// cache manager is shared with other callers and holds the app identifiers saved after
    /// installs.
    /// </summary>
    public AppManager(ILogger<AppManager> logger, MemoryCacheManager memoryCacheManager)
    {
        _logger = logger;
        _packageManager = new PackageManager();
        _memoryCacheManager = memoryCacheManager;
    }

    /// <summary>
    /// MSIX apps count as installed when any package with that family name exists; classic apps
    /// count as installed when their uninstall registry key can be opened.
    /// </summary>
    public bool IsApplicationInstalled(string applicationId, ApplicationAssetType applicationType)
    {
        if (applicationType == ApplicationAssetType.Msix)
        {
            // An empty user SID makes PackageManager search the packages of the current user only.
            return _packageManager.FindPackagesForUser(string.Empty, applicationId).Any();
        }

        try
        {
            // Registry errors are caught and logged, and the app is then reported as not installed
            // rather than throwing.
            using var key = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, (ApplicationAssetType)applicationType, _logger);
            return key is not null;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Error querying registry for installed classic app");
            return false;
        }
    }

    /// <summary>
    /// Returns true or false when an answer was found, and null when the answer is unknown, so
    /// callers must handle three states.
    /// </summary>
    public async Task<bool?> IsApplicationRunningAsync(string applicationId, string applicationName,
        DorbezaVersion applicationVersion, ApplicationAssetType applicationType)
    {
        // MSIX packages are never checked and always report false here.
        if (applicationType == ApplicationAssetType.Msix)
        {
            return false;
        }

        // The path lookup enumerates the shell Apps folder and reads the registry, so it runs on a
        // worker thread to keep the caller from blocking.
        return await Task.Run<bool?>(() =>
        {
            try
            {
                var appPath = GetApplicationPath(applicationId, applicationName, (ApplicationAssetType)applicationType,
                    applicationVersion);

                if (string.IsNullOrEmpty(appPath))
                {
                    return null;
                }

                // Matches by process name only: for a resolved path such as C:\Apps\Foo\foo.exe,
                // any running process named foo counts, whatever folder it was started from.
                return Process.GetProcessesByName(Path.GetFileNameWithoutExtension(appPath)).Any();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Unable to determine if application is running");
                return null;
            }
        });
    }

    /// <summary>
    /// Returns null when the app is absent or has no version value; exceptions from reading the
    /// registry or parsing the version are logged and also give null.
    /// </summary>
    public DorbezaVersion? GetAppVersion(string applicationId, ApplicationAssetType applicationType)
    {
        if (applicationType == ApplicationAssetType.Msix)
        {
            var package = _packageManager.FindPackagesForUser(string.Empty, applicationId).FirstOrDefault();
            if (package is null)
            {
                return null;
            }

            // The four parts of the package version are copied in order into Major, Minor, Build
            // and Revision.
            return new DorbezaVersion(package.Id.Version.Major, package.Id.Version.Minor, package.Id.Version.Build,
                package.Id.Version.Revision);
        }

        try
        {
            using var key = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, (ApplicationAssetType)applicationType, _logger);
            if (key is null)
            {
                return null;
            }

            // Classic installers publish their version as the free-form DisplayVersion string,
            // which DorbezaVersion must parse.
            var versionStr = key.GetValue("DisplayVersion")?.ToString();

            if (string.IsNullOrEmpty(versionStr))
            {
                return null;
            }

            return new DorbezaVersion(versionStr);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Error querying registry for installed classic app version");
            return null;
        }
    }

    /// <summary>
    /// Walks every file under installerFolder, subfolders included, and the first file whose
    /// extension matches applicationType decides the outcome; later files are never tried. If no
    /// file matches, an error result is returned, and any exception becomes a generic error result.
    /// </summary>
    public async Task<Result> InstallAppAsync(CosmosID cosmosId, ApplicationAssetType applicationType,
        string applicationId,
        string applicationName, string installerFolder, bool silent)
    {
        try
        {
            // Waiting happens inside the try, so the finally block releases the semaphore on every
            // exit path, including the early returns inside the loop.
            await InstallLock.WaitAsync();
            foreach (var file in Directory.EnumerateFiles(installerFolder, "*", SearchOption.AllDirectories))
            {
                if (file.EndsWith(".exe") && applicationType == ApplicationAssetType.Exe)
                {
                    _logger.LogInformation("Found an EXE installer ({}) within installer folder.", file);
                    _logger.LogInformation("Silent={Silent}", silent);

                    // A silent attempt that fails is retried once without silent arguments, so the
                    // user gets the installer's own interface; a non-silent first attempt is never
                    // retried.
                    var installResult = InstallExe(file, cosmosId, applicationId, applicationName, silent);
                    if (installResult is SuccessResult)
                    {
                        return new SuccessResult();
                    }

                    if (silent)
                    {
                        _logger.LogInformation(
                            "Previous install failed for some reason, setting Silent=false and trying again.");
                        installResult = InstallExe(file, cosmosId, applicationId, applicationName, false);
                    }

                    return installResult;
                }

                if (file.EndsWith(".msi") && applicationType == ApplicationAssetType.Msi)
                {
                    _logger.LogInformation("Found an MSI installer ({}) within installer folder.", file);
                    _logger.LogInformation("Silent={Silent}", silent);

                    // Defaults to a per-user MSI install unless exactly one earlier install with a
                    // known context is found.
                    var installContext = RegistryHelpers.MsiInstallContext.User;
                    // The application ID is treated as an MSI upgrade code only when it parses as
                    // a GUID; any other ID skips the detection of earlier installs.
                    if (!string.IsNullOrEmpty(applicationId) && Guid.TryParse(applicationId, out var result))
                    {
                        _logger.LogInformation("Performing MSI specific pre-installation checking...");
                        var previousInstalls = RegistryHelpers.GetMsiInstallContextsFromUpgradeId(result, _logger).ToList();
                        // One earlier install with a known context is reused so the upgrade lands
                        // in the same per-user or per-machine scope; zero or several earlier
                        // installs leave the per-user default.
                        if (previousInstalls.Count == 1)
                        {
                            var previousInstallContext = previousInstalls[0].InstallContext;
                            if (previousInstallContext != RegistryHelpers.MsiInstallContext.Unknown)
                            {
                                _logger.LogInformation("Previous installation detected with a context of {Context}",
                                    previousInstallContext);
                                installContext = previousInstallContext;
                            }
                            else
                            {
                                _logger.LogInformation(
                                    "Previous installation detected with an unknown context. ZalraVex will treat this as a per-user install.");
                            }
                        }
                        else if (previousInstalls.Count == 0)
                        {
                            _logger.LogInformation("No previous installation of product detected");
                        }
                        else
                        {
                            _logger.LogWarning(
                                "Multiple previous installations of product detected! ZalraVex will treat this as a per-user install, but we need to clean this up in the future!");
                        }
                    }

                    // When the context is not Machine and the group check fails (the log treats
                    // this as not being an administrator), the MSI runs once in interactive mode
                    // and the silent retry path below is skipped.
                    if (installContext != RegistryHelpers.MsiInstallContext.Machine &&
                        !SecurityHelpers.IsCurrentUserInGroup("S-1-5-32-544"))
                    {
                        _logger.LogInformation(
                            "User not in administrators group! We cannot silently install this application. Setting Silent=false.");
                        return InstallMsi(file, cosmosId, applicationId, applicationName, false, installContext);
                    }

                    // With a Machine context, InstallMsi always runs quietly and elevated whatever
                    // silent says, so the retry below only changes behaviour for per-user
                    // installs.
                    var installResult =
                        InstallMsi(file, cosmosId, applicationId, applicationName, silent, installContext);
                    if (installResult is SuccessResult)
                    {
                        return new SuccessResult();
                    }

                    if (silent)
                    {
                        _logger.LogInformation(
                            "Previous install failed for some reason, setting Silent=false and trying again.");
                        installResult = InstallMsi(file, cosmosId, applicationId, applicationName, false,
                            installContext);
                    }

                    return installResult;
                }

                if (file.EndsWith(".msix") && applicationType == ApplicationAssetType.Msix)
                {
                    _logger.LogInformation("Found an MSIX package ({}) within installer folder.", file);
                    // The file path is turned into a file URI and deployed with default options;
                    // IsRegistered being false is treated as failure and its ErrorText is passed
                    // to the user.
                    var result = await _packageManager.AddPackageByUriAsync(new Uri("file://" + file),
                        new AddPackageOptions());
                    if (!result.IsRegistered)
                    {
                        _logger.LogWarning("Unable to install application: {}", result.ErrorText);
                        return new ErrorResult($"ZalraVex was unable to install {applicationName}. {result.ErrorText}");
                    }

                    return new SuccessResult();
                }
            }

            _logger.LogWarning("Unable to install application: Unable to find installer / downloaded app");
            return new ErrorResult(
                $"ZalraVex was unable to install {applicationName}. Could not find the required installer for the app.");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to install application: An exception occurred");
            return new ErrorResult(
                $"ZalraVex was encountered an error while trying to install {applicationName}. Check the application logs for more information.");
        }
        finally
        {
            InstallLock.Release();
        }
    }

    /// <summary>
    /// Picks silent arguments from the detected installer type, runs the installer inside the
    /// uninstall-registry listener and forwards the IDs it returns to HandleAppIdResponse before
    /// returning the process result.
    /// </summary>
    private Result InstallExe(string file, CosmosID cosmosId, string applicationId, string applicationName,
        bool silent)
    {
        string? installArguments = null;

        if (silent)
        {
            // Unknown installer types get no arguments, so a silent request for them still runs
            // the installer with its normal interface.
            installArguments = GetInstallerType(file) switch
            {
                InstallerType.InnoSetup => "/SP- /VERYSILENT /NOCANCEL /NORESTART",
                InstallerType.Squirrel => "--silent",
                InstallerType.NSIS => "/S",
                _ => null
            };
        }

        var hasInstallArguments = !string.IsNullOrEmpty(installArguments);
        if (hasInstallArguments)
        {
            _logger.LogInformation("Running with install arguments: {InstallArgs}", installArguments);
        }

        // The process is started only inside this callback, so the listener wraps the whole
        // install run and returns its Result together with the collected app IDs.
        var (appIds, result) = RegistryHelpers.ListenToUninstallRegistryChanges(() =>
        {
            return StartProcess(file, hasInstallArguments ? installArguments! : "", hasInstallArguments, false);
        }, _logger);

        HandleAppIdResponse(cosmosId, ApplicationAssetType.Exe, applicationName, appIds);

        return result;
    }

    /// <summary>
    /// Two paths: silent or per-machine installs go through msiexec with quiet flags and elevation,
    /// and other installs open the .msi file through the shell with no arguments.
    /// </summary>
    private Result InstallMsi(string file, CosmosID cosmosId, string applicationId, string applicationName,
        bool silent, RegistryHelpers.MsiInstallContext installContext)
    {
        if (silent || installContext == RegistryHelpers.MsiInstallContext.Machine)
        {
            // Per-machine installs add ALLUSERS=1 so msiexec installs for every user; both
            // variants suppress the interface and any restart.
            var installArguments = installContext == RegistryHelpers.MsiInstallContext.Machine
                ? "ALLUSERS=1 /quiet /qn /norestart"
                : "/quiet /qn /norestart";
            _logger.LogInformation("Running msi with install arguments: {InstallArgs}", installArguments);

            var (appIds, result) = RegistryHelpers.ListenToUninstallRegistryChanges(() =>
            {
                // The path is wrapped in quotes so folders containing spaces reach msiexec as one
                // argument.
                return StartProcess("msiexec.exe", "/i \"" + file + "\" " + installArguments, true, true);
            }, _logger);

            HandleAppIdResponse(cosmosId, ApplicationAssetType.Msi, applicationName, appIds);

            return result;
        }
        else
        {
            _logger.LogInformation("Running standard msi install without arguments");

            var (appIds, result) = RegistryHelpers.ListenToUninstallRegistryChanges(() =>
            {
                // UseShellExecute in StartProcess lets the .msi file open through its registered
                // handler, so no msiexec arguments are needed here.
                return StartProcess(file, "", false, false);
            }, _logger);

            HandleAppIdResponse(cosmosId, ApplicationAssetType.Msi, applicationName, appIds);

            return result;
        }
    }

    /// <summary>
    /// Chooses at most one app ID from the installer's result and stores it in the cache only when
    /// no usable ID is already cached; with zero IDs, or none that can be narrowed down, nothing is
    /// stored.
    /// </summary>
    private void HandleAppIdResponse(CosmosID cosmosId, ApplicationAssetType type, string applicationName,
        IEnumerable<string> appIds)
    {
        var appIdCached = _memoryCacheManager.GetAppAsset(cosmosId);
        // An existing non-empty cached ID is never overwritten, though the chosen ID is still
        // logged.
        var shouldUpdateCache = !appIdCached.HasValue || string.IsNullOrEmpty(appIdCached.Value.Id);
        
        string? appId = null;
        // With several candidates, the first whose registry InstallLocation contains the
        // application name, ignoring case, wins; for example with name Foo, a candidate installed
        // at C:\Programs\Foo beats one at C:\Tools\Bar, and candidates without an InstallLocation
        // are skipped.
        if (appIds.Count() > 1)
        {
            _logger.LogInformation(
                "AppID Extractor: Found multiple potential AppIds, we cannot use this information! AppIds: {}\n\nAppID Extractor will now try narrow down the result.",
                string.Join(", ", appIds));
            
            foreach (var thing in appIds)
            {
                using var key = RegistryHelpers.GetClassicAppUninstallRegistryKey(thing, type, _logger);
                var installLocation = key?.GetValue("InstallLocation")?.ToString();
                if (string.IsNullOrEmpty(installLocation))
                {
                    continue;
                }

                if (installLocation.Contains(applicationName, StringComparison.OrdinalIgnoreCase))
                {
                    appId = thing;
                    break;
                }
            }
        }
        else if (appIds.Count() == 1)
        {
            appId = appIds.First();
        }

        if (string.IsNullOrEmpty(appId))
        {
            return;
        }

        _logger.LogInformation("AppID Extractor: Found 1 potential AppID: {AppID}", appId);

        if (shouldUpdateCache)
        {
            // The cache key is the CosmosID Id prefixed with app_identifier_, and the cache is
            // written to disk right away so the ID is kept after a restart.
            _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, "app_identifier_" + cosmosId.Id, appId);
            _memoryCacheManager.SaveToDisk();
        }
    }

    /// <summary>
    /// Holds the same semaphore as install, and has no catch block, so exceptions propagate to the
    /// caller after the finally block has released the lock.
    /// </summary>
    public async Task<Result> UninstallAppAsync(CosmosID cosmosId, ApplicationAssetType applicationType,
        string applicationId)
    {
        try
        {
            await InstallLock.WaitAsync();

            if (applicationType == ApplicationAssetType.Exe)
            {
                _logger.LogInformation("Attempting to uninstall {AppId} using standard exe uninstall...",
                    applicationId);
                using var key =
                    RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType, _logger);
                if (key is null)
                {
                    _logger.LogWarning(
                        "Unable to find the uninstall entry for this application!");
                    return new ErrorResult(
                        "ZalraVex is unable to find the configuration required to uninstall this application");
                }

                // The quiet uninstall command is tried first and hidden; if it is missing or
                // fails, control falls through to the normal UninstallString, which runs visibly.
                var quietUninstallString = key.GetValue("QuietUninstallString")?.ToString();
                if (!string.IsNullOrEmpty(quietUninstallString))
                {
                    var (processPath, arguments) = StringHelpers.ExtractPathAndArgs(quietUninstallString);

                    // For IDs ending in _is1, /VERYSILENT is appended when the quiet arguments are
                    // non-empty and do not already contain it, ignoring case.
                    if (applicationId.EndsWith("_is1", StringComparison.OrdinalIgnoreCase) &&
                        !string.IsNullOrEmpty(arguments) &&
                        !arguments.Contains("/VERYSILENT", StringComparison.OrdinalIgnoreCase))
                    {
                        arguments += " /VERYSILENT";
                    }

                    var result = StartProcess(processPath, arguments, true, false);
                    if (result is SuccessResult)
                    {
                        _memoryCacheManager.RemoveAppAsset(cosmosId);
                        return new SuccessResult();
                    }
                }

                // On success the cached asset is removed; either way this result is final for EXE
                // apps.
                var uninstallString = key.GetValue("UninstallString")?.ToString();
                if (!string.IsNullOrEmpty(uninstallString))
                {
                    var (processPath, arguments) = StringHelpers.ExtractPathAndArgs(uninstallString);
                    var result = StartProcess(processPath, arguments, false, false);
                    if (result is SuccessResult)
                    {
                        _memoryCacheManager.RemoveAppAsset(cosmosId);
                    }

                    return result;
                }

                _logger.LogWarning(
                    "Unable to find an uninstall string for this application! ZalraVex does not know how to uninstall it");
                return new ErrorResult(
                    "ZalraVex is unable to find the configuration required to uninstall this application");
            }
            else if (applicationType == ApplicationAssetType.Msi)
            {
                _logger.LogInformation("Attempting to uninstall {AppId} using MSI uninstall...",
                    applicationId);
                using var key =
                    RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType, _logger);
                if (key is null)
                {
                    _logger.LogWarning(
                        "Unable to find the uninstall entry for this application!");
                    return new ErrorResult(
                        "ZalraVex is unable to find the configuration required to uninstall this application");
                }

                // The product code is taken from the last segment of the registry key path;
                // Guid.Parse throws if that segment is not a GUID, and the exception goes to the
                // caller.
                var productId = Guid.Parse(key.Name.Split("\\").Last());
                var msiInstallContext =
                    RegistryHelpers.GetMsiInstallContextFromProductId(productId, _logger);
                var isAdmin = SecurityHelpers.IsCurrentUserInGroup("S-1-5-32-544");

                // Only a per-user MSI under a user who fails the group check is uninstalled
                // interactively and without elevation; every other case, including an unknown
                // context, uses a quiet elevated msiexec.
                if (msiInstallContext == RegistryHelpers.MsiInstallContext.User && !isAdmin)
                {
                    _logger.LogInformation(
                        "User context MSI underneath non admin user, performing standard non-silent uninstall");
                    var result = StartProcess("msiexec.exe",
                        "/x " + key.Name.Split("\\").Last(), false, false);
                    if (result is SuccessResult)
                    {
                        _memoryCacheManager.RemoveAppAsset(cosmosId);
                    }

                    return result;
                }
                else
                {
                    var result = StartProcess("msiexec.exe",
                        "/x " + key.Name.Split("\\").Last() + " /quiet /qn /norestart", true, true);
                    if (result is SuccessResult)
                    {
                        _memoryCacheManager.RemoveAppAsset(cosmosId);
                    }

                    return result;
                }
            }
            else if (applicationType == ApplicationAssetType.Msix)
            {
                // Removal is requested for all users, and the calling thread then blocks on the
                // event until the async operation's Completed handler signals it.
                var op = _packageManager.RemovePackageAsync(applicationId,
                    RemovalOptions.RemoveForAllUsers);

                var opCompletedEvent = new ManualResetEvent(false);
                op.Completed = delegate { opCompletedEvent.Set(); };
                opCompletedEvent.WaitOne();

                // Only the Completed status counts as success; errors and cancellations report the
                // operation's ErrorCode.
                if (op.Status == AsyncStatus.Completed)
                {
                    _memoryCacheManager.RemoveAppAsset(cosmosId);
                    return new SuccessResult();
                }

                return new ErrorResult($"Package Error: {op.ErrorCode}");
            }

            _logger.LogWarning(
                "Could not uninstall application: Unknown windows application type of {WinAppType}",
                applicationType);
            return new ErrorResult(
                $"ZalraVex is unable to uninstall applications of type '{applicationType}'");
        }
        finally
        {
            InstallLock.Release();
        }
    }

    /// <summary>
    /// MSIX apps launch through the first app list entry of the first matching package; classic
    /// apps go through the retry loop below.
    /// </summary>
    public async Task<Result> LaunchAppAsync(string applicationId, string applicationName, DorbezaVersion applicationVersion,
        ApplicationAssetType applicationType)
    {
        if (applicationType == ApplicationAssetType.Msix)
        {
            var packages = _packageManager.FindPackagesForUser(string.Empty, applicationId).ToList();
            if (packages.Count == 0)
            {
                return new ErrorResult(
                    $"Unable to launch {applicationName}. The required application is not installed on your system.");
            }

            var list = await packages[0].GetAppListEntriesAsync();
            if (list.Count == 0)
            {
                return new ErrorResult(
                    $"Unable to launch {applicationName}. The required application is not installed on your system.");
            }

            await list[0].LaunchAsync();
            return new SuccessResult();
        }
        else
        {
            return await LaunchClassicAppFromIdAsync(applicationId, applicationName,
                (ApplicationAssetType)applicationType, applicationVersion);
        }
    }

    /// <summary>
    /// Makes at most five attempts, as currentTry runs from 0 to 4, with a 2.5 second wait after
    /// each failed one; this covers a freshly installed app whose shortcut is not yet visible. The
    /// last failure result is returned.
    /// </summary>
    private async Task<Result> LaunchClassicAppFromIdAsync(string applicationId, string applicationName,
        ApplicationAssetType applicationType, DorbezaVersion applicationVersion)
    {
        var timeBetweenTries = TimeSpan.FromSeconds(2.5);
        var currentTry = 0;

        Result lastResult = new ErrorResult(L.Localized("Something went wrong."));
        while (currentTry <= 4)
        {
            lastResult = await Task.Run(() => TryLaunchClassicAppFromId(applicationId, applicationName, applicationType, applicationVersion));
            if (lastResult is SuccessResult)
            {
                break;
            }

            _logger.LogInformation(
                "[{Try}/{TotalTries}] Could not find classic application, waiting {Time}ms before trying again",
                currentTry, 4, timeBetweenTries.TotalMilliseconds);
            await Task.Delay(timeBetweenTries);
            currentTry++;
        }

        return lastResult;
    }

    /// <summary>
    /// Starts the resolved executable with its own folder as working directory; a missing path
    /// gives a descriptive error and exceptions give their message as the error.
    /// </summary>
    private Result TryLaunchClassicAppFromId(string applicationId, string applicationName, ApplicationAssetType applicationType,
        DorbezaVersion applicationVersion)
    {
        try
        {
            var exePath = GetApplicationPath(applicationId, applicationName, (ApplicationAssetType)applicationType, applicationVersion);
            if (!string.IsNullOrEmpty(exePath))
            {
                Process.Start(new ProcessStartInfo(exePath)
                    {
                        WorkingDirectory = Path.GetDirectoryName(exePath)
                    }
                );
                return new SuccessResult();
            }

            return new ErrorResult(
                $"Unable to launch {applicationName}. ZalraVex was unable to find where {applicationName} is installed on your computer.\nThis can happen if {applicationName} is installed in an unusual location or underneath a different user account.\n\nTry uninstalling, and then installing {applicationName} from ZalraVex.");
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex,
                "Unable to launch classic application. An exception occurred!");
            return new ErrorResult(ex.Message);
        }
    }

    /// <summary>
    /// Resolves an executable by collecting the target paths of every entry in the shell Apps
    /// folder and returning the first one that exists on disk and lies under a candidate install
    /// folder. Returns null when nothing matches, and throws ArgumentNullException for an empty ID
    /// or name.
    /// </summary>
    private unsafe string? GetApplicationPath(string applicationId, string applicationName,
        ApplicationAssetType applicationType, DorbezaVersion applicationVersion)
    {
        if (string.IsNullOrEmpty(applicationId))
        {
            throw new ArgumentNullException(nameof(applicationId));
        }

        if (string.IsNullOrEmpty(applicationName))
        {
            throw new ArgumentNullException(nameof(applicationName));
        }

        _logger.LogInformation("Attempting to get application path for " +
                               $"ID={{ApplicationId}}, Name={{ApplicationName}}, Type={{ApplicationType}}, Version={{ApplicationVerson}}",
            applicationId, applicationName, applicationType, applicationVersion);

        using var key =
            RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType, _logger);

        // The registry InstallLocation is preferred; without it, the directory of the executable
        // in UninstallString is used, and a missing key leaves the location empty.
        var installLocation = key?.GetValue("InstallLocation")?.ToString();
        if (string.IsNullOrEmpty(installLocation))
        {
            var uninstallString = key?.GetValue("UninstallString")?.ToString();

            if (!string.IsNullOrEmpty(uninstallString))
            {
                var info = StringHelpers.ExtractPathAndArgs(uninstallString);
                installLocation = Path.GetDirectoryName(info.Path);
            }
        }

        var shortcutTargets = new List<string>();

        var pKnownFolderPath = PInvoke.FOLDERID_AppsFolder;

        // Opens the Apps folder as a shell item and binds an item enumerator to it, which lists
        // Start menu shortcuts including their targets.
        PInvoke.SHGetKnownFolderItem(pKnownFolderPath, KNOWN_FOLDER_FLAG.KF_FLAG_DEFAULT, null,
            typeof(IShellItem2).GUID, out var knownFolderItemAppsFolder);

        var appsFolder = (IShellItem2)knownFolderItemAppsFolder;

        var eif = PInvoke.BHID_EnumItems;
        appsFolder.BindToHandler(null, eif, typeof(IEnumShellItems).GUID, out var appsEnumeratorObject);

        var appsEnumerator = (IEnumShellItems)appsEnumeratorObject;
        var pShellItem = new IShellItem2[1];

        // Starts at 1 so the loop runs once; Next sets numRetrieved to 0 when the enumeration
        // ends, which stops the loop.
        uint numRetrieved = 1;
        while (numRetrieved == 1)
        {
            PWSTR pwName = default;
            try
            {
                appsEnumerator.Next(1, pShellItem, &numRetrieved);
                if (numRetrieved != 1) 
                { break; }
                
                // Items with no target path or that throw on read are skipped, so the list holds
                // only resolvable targets.
                pShellItem[0].GetString(PInvoke.PKEY_Link_TargetParsingPath, out pwName);
                var name = pwName.ToString();

                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }

                shortcutTargets.Add(name);
            }
            catch (Exception)
            {
                continue;
            }
            finally
            {
                // The string returned by GetString is allocated with CoTaskMem and must be freed
                // here; for skipped items pwName stays null and freeing it does nothing.
                Marshal.FreeCoTaskMem((nint)pwName.Value);
            }
        }

        // Candidates are ordered from most to least specific: each root is first tried with the
        // major version, such as Programs\Foo 3 for name Foo and version 3.x, and then with the
        // bare name.
        var potentialLocations = new List<string>()
        {
            // Defaults
            Path.Combine(Constants.DefaultApplicationInstallLocation, $"{applicationName} {applicationVersion.Major}"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                $"{applicationName} {applicationVersion.Major}"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
                $"{applicationName} {applicationVersion.Major}"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs",
                $"{applicationName} {applicationVersion.Major}"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                $"{applicationName} {applicationVersion.Major}"),

            // Falls back to no version specifiers
            Path.Combine(Constants.DefaultApplicationInstallLocation, applicationName),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), applicationName),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), applicationName),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs",
                applicationName),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), applicationName),
        };

        if (!string.IsNullOrEmpty(installLocation))
        {
            // A location taken from the registry goes first, so it is searched before every
            // default.
            potentialLocations.Insert(0, installLocation);
        }

        foreach (var potentialPath in potentialLocations)
        {
            _logger.LogInformation("Looking for application in directory starting with {Location}...",
                potentialPath);
            // Matches by case-insensitive path prefix; targets that no longer exist on disk are
            // logged and skipped, and the search then goes on to the next target or folder.
            foreach (var shortcutTarget in shortcutTargets.Where(x => x.StartsWith(potentialPath, StringComparison.OrdinalIgnoreCase)))
            {   
                if (!File.Exists(shortcutTarget))
                {
                    _logger.LogWarning(
                        "Found {AppId} at {Location}, but the location does not exist on this computer (mismatched start menu entry?)",
                        applicationId,
                        shortcutTarget);
                    continue;
                }

                _logger.LogInformation("Found {AppId} at {Location}", applicationId, shortcutTarget);
                return shortcutTarget;
            }
        }

        _logger.LogWarning(
            "Unable to find application. Could not find a start menu entry for this application that links towards the expected install locations.");
        return null;
    }

    /// <summary>
    /// Runs a process through the shell, blocks until it exits and returns success only for exit
    /// code 0; any exception, such as a refused elevation prompt, becomes an error result holding
    /// its message.
    /// </summary>
    private Result StartProcess(string processPath, string arguments, bool hidden, bool forceAdmin)
    {
        try
        {
            _logger.LogInformation("Executing process '{Process}' with arguments of '{Args}'", processPath,
                arguments);
            Sentry.SentrySdk.AddBreadcrumb($"Executing process '{processPath}' with arguments of '{arguments}'");

            var installer = new Process();
            installer.StartInfo.FileName = processPath;
            installer.StartInfo.Arguments = arguments;
            // Shell execution is needed for the runas verb to request elevation and for documents
            // such as .msi files to open through their handler.
            installer.StartInfo.UseShellExecute = true;

            if (hidden)
            {
                installer.StartInfo.CreateNoWindow = true;
                installer.StartInfo.ErrorDialog = false;
                installer.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }

            if (forceAdmin)
            {
                installer.StartInfo.Verb = "runas";
            }

            installer.Start();

            // The window is also hidden after start, since some installers ignore the requested
            // window style; MainWindowHandle may still be zero at this point.
            if (hidden)
            {
                PInvoke.ShowWindow(
                    new HWND(installer.MainWindowHandle),
                    SHOW_WINDOW_CMD.SW_HIDE);
            }

            // Blocks the calling thread until the process exits, with no timeout, which is why
            // async callers run this under the lock or on worker threads.
            installer.WaitForExit();
            _logger.LogInformation("Process exited with code {ExitCode}", installer.ExitCode);
            Sentry.SentrySdk.AddBreadcrumb($"Process exited with code {installer.ExitCode}");
            if (installer.ExitCode == 0)
            {
                return new SuccessResult();
            }

            return new ErrorResult(
                $"The process reported that it was unsuccessful (Exit Code: {installer.ExitCode}). Please try again. Make sure no other programs are currently being installed.");
        }
        catch (Exception ex)
        {
            return new ErrorResult(ex.Message);
        }
    }
    
    /// <summary>
    /// Installer families for which InstallExe knows a set of silent arguments; Unknown means none.
    /// </summary>
    private enum InstallerType
    {
        Unknown,
        InnoSetup,
        Squirrel,
        NSIS
    }
    
    /// <summary>
    /// Detects the installer family by searching the file's bytes for ASCII marker strings, reading
    /// 4096 bytes at a time; any read error gives Unknown.
    /// </summary>
    private InstallerType GetInstallerType(string filePath)
    {
        _logger.LogInformation("Determining installer type...");
        /*
         * Inno: "Inno Setup"
         * NSIS: "Nullsoft Install System"
         * Squirrel: "SquirrelInstall"
         */

        (InstallerType type, byte[] bytes)[] matches = new (InstallerType, byte[])[]
        {
            (InstallerType.InnoSetup, Encoding.ASCII.GetBytes("Inno Setup")),
            (InstallerType.NSIS, Encoding.ASCII.GetBytes("Nullsoft Install System")),
            (InstallerType.Squirrel, Encoding.ASCII.GetBytes("SquirrelInstall")),
        };

        var type = InstallerType.Unknown;
        try
        {
            using var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            Span<byte> buffer = new(new byte[4096]);

            // The break only leaves the marker loop, so reading goes on to the end of the file and
            // the last chunk that contains a marker sets the type; within one chunk, array order
            // decides between markers.
            while (fs.Read(buffer) > 0)
            {
                foreach ((InstallerType possibleType, byte[] magic) in matches)
                {
                    if (buffer.IndexOf(magic) != -1)
                    {
                        type = possibleType;
                        break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to determine installer type");
            return InstallerType.Unknown;
        }
        
        _logger.LogInformation("Determined Installer Type as {Type}", type);
        return type;
    }
}

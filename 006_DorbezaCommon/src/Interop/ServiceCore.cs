/*
 * Connects a native downloader library to managed code. The constructor loads the settings and
 * binds one delegate per native callback. Init probes the download folder, then pushes the logging
 * callback, the folders and the community state into the library before registering the callbacks
 * through dorbeza_Downloader_init. Every later download command throws unless that step has
 * completed. Incoming callbacks convert their UTF-8 pointers to strings and record progress in
 * ZalraVexStateManager. They then raise events; for install and hub updates, the subscriber's
 * choice is read back from the event args and returned to native code. Close and Dispose end the
 * session through dorbeza_Downloader_finalize.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dorbeza.Common.Interop
{
    public class ServiceCore : IDisposable
    {
        /// <summary>
        /// The library file name shared by every DllImport below; the runtime resolves it through
        /// its normal native library search when the first import is called.
        /// </summary>
        private const string DLL_NAME = "ServiceCore.so";

        #region Event Arg Definitions

        /// <summary>
        /// These enums cross the native boundary as their underlying int, so member order fixes the
        /// values. Here Success is 0 and Failure is 1, and reordering members would change what
        /// native code sees.
        /// </summary>
        public enum DorbezaDownloaderSigningResult
        {
            Success, Failure
        }

        public enum DorbezaDownloaderSeverity
        {
            Info, Error
        }

        public enum DorbezaDownloaderResult
        {
            Success, Failure
        }

        /// <summary>
        /// Carries the initial-state callback's arguments after the id and name pointers have been
        /// converted to strings. InitialState keeps the native mode, not the download state derived
        /// from it.
        /// </summary>
        public class DorbezaDownloaderInitialStateEventArgs : EventArgs
        {
            public DorbezaDownloaderItemType ItemType { get; init; }
            public string Id { get; init; }
            public string Name { get; init; }
            public DorbezaVersion Version { get; init; }
            public DorbezaDownloaderInitialState InitialState { get; init; }
        }

        /// <summary>
        /// Carries one progress report. Percent, BytesPerSecond and SecondsRemaining are the native
        /// floats passed through unchanged, so their scale is whatever the library reports.
        /// </summary>
        public class DorbezaDownloaderUpdateEventArgs : EventArgs
        {
            public DorbezaDownloaderItemType ItemType { get; init; }
            public string Id { get; init; }
            public string Name { get; init; }
            public DorbezaVersion Version { get; init; }
            public DorbezaDownloaderDownloadState State { get; init; }
            public float Percent { get; init; }
            public float BytesPerSecond { get; init; }
            public float SecondsRemaining { get; set; }
        }

        public class DorbezaDownloaderSigningRequestEventArgs : EventArgs
        {
            public string Id { get; init; }
            public string Name { get; init; }

            public string PathToFile { get; init; }
        }

        /// <summary>
        /// The install handler returns InstallResult to native code after raising the event.
        /// Because it starts as Failure, nothing is installed unless a subscriber sets Success
        /// during the synchronous Invoke.
        /// </summary>
        public class DorbezaDownloaderInstallEventArgs : EventArgs
        {
            public DorbezaDownloaderInstallResult InstallResult { get; set; } = DorbezaDownloaderInstallResult.Failure;
            public DorbezaDownloaderInstallType InstallType { get; init; }
            public DorbezaDownloaderItemType ItemType { get; init; }
            public string Id { get; init; }
            public string Name { get; init; }

            public DorbezaVersion Version { get; init; }

            public string InstallerFolder { get; init; }
            public string ManifestPath { get; init; }
        }

        public enum DorbezaDownloaderInstallResult
        {
            Success, Failure
        }

        public enum DorbezaDownloaderInstallType
        {
            Install, Uninstall
        }

        public enum DorbezaDownloaderCommunityDistributionState
        {
            Off, On
        }

        /// <summary>
        /// Works like the install args: Result defaults to Failure and is returned to native code
        /// once the OnDorbezaDownloaderUpdateHub subscribers have run.
        /// </summary>
        public class DorbezaDownloaderUpdateHubEventArgs : EventArgs
        {

            public string ExtractedPath { get; init; }
            public DorbezaDownloaderResult Result { get; set; } = DorbezaDownloaderResult.Failure;
        }

        #endregion Event Arg Definitions

        #region Callback's

        /// <summary>
        /// Each callback delegate must match its native counterpart exactly, in parameter order,
        /// types and Cdecl convention. The data pointer is the value given at registration, and
        /// Init passes null for every callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void _DorbezaDownloaderInitialStateCallback(
            void* data,
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            DorbezaDownloaderInitialState mode
        );

        public event EventHandler<DorbezaDownloaderInitialStateEventArgs>? OnDorbezaDownloaderInitialStateChanged;

        /// <summary>
        /// Maps the native initial state to a download state and records it with zero progress,
        /// speed and time remaining. The event carries the original mode. For example, InProgress
        /// is stored as Downloading, but subscribers receive InProgress.
        /// </summary>
        private unsafe void DorbezaDownloaderInitialStateCallbackHandler(
            void* data,
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            DorbezaDownloaderInitialState mode
        )
        {
            var itemId = NativeUtf8String.Parse(id);
            var itemName = NativeUtf8String.Parse(name);

            _logger.LogInformation("[DorbezaDownloaderInitialStateCallbackHandler] ID: {id}, Name: {name}, Item Type: {type}, State: {state}, Version: {version}", itemId, itemName, item_type, mode, version);

            DorbezaDownloaderDownloadState downloadState ;

            // The switch ensures the state manager only receives DorbezaDownloaderDownloadState
            // values, even though the native side reports a separate initial-state enum.
            switch (mode)
            {
                case DorbezaDownloaderInitialState.Installed:
                    downloadState = DorbezaDownloaderDownloadState.Installed;
                    break;
                case DorbezaDownloaderInitialState.InProgress:
                    downloadState = DorbezaDownloaderDownloadState.Downloading;
                    break;
                case DorbezaDownloaderInitialState.Paused:
                    downloadState = DorbezaDownloaderDownloadState.Paused;
                    break;
                case DorbezaDownloaderInitialState.UpdateAvailable:
                    downloadState = DorbezaDownloaderDownloadState.UpdateAvailable;
                    break;
                // Any other initial state (NotInstalled) is treated as Uninstalled.
                default:
                    downloadState = DorbezaDownloaderDownloadState.Uninstalled;
                    break;
            }

            // Update the state
            _zalraVexStateManager.UpdateItemState(
                item_type, itemId, itemName, version, 0, downloadState, 0, 0
            );

            // Lastly, invoke the event!
            OnDorbezaDownloaderInitialStateChanged?.Invoke(this, new DorbezaDownloaderInitialStateEventArgs()
        {
                ItemType = item_type,
                Id = itemId,
                Name = itemName,
                Version = version,
                InitialState = mode
            });
        }

        /// <summary>
        /// Progress callback; percent, bytes_per_second and seconds_remaining come after the
        /// download state, and this order must match the native declaration.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void _DorbezaDownloaderUpdateCallback(
            void* data,
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            DorbezaDownloaderDownloadState mode,
            float percent,
            float bytes_per_second,
            float seconds_remaining
        );

        public event EventHandler<DorbezaDownloaderUpdateEventArgs>? OnDorbezaDownloaderUpdateChanged;

        /// <summary>
        /// Writes every progress report into the state manager before raising the event, so
        /// subscribers reading the manager see the new values. Unlike the other handlers, it does
        /// not log.
        /// </summary>
        private unsafe void DorbezaDownloaderUpdateCallbackHandler(
            void* data,
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            DorbezaDownloaderDownloadState mode,
            float percent,
            float bytes_per_second,
            float seconds_remaining
        )
        {
            var itemId = NativeUtf8String.Parse(id);
            var itemName = NativeUtf8String.Parse(name);

            // Update the state
            _zalraVexStateManager.UpdateItemState(
                itemType: item_type,
                id: itemId,
                name: itemName,
                version: version,
                progress: percent,
                state: mode,
                bytesPerSecond: bytes_per_second,
                secondsRemaining: seconds_remaining
            );

            // Lastly, invoke the event!
            OnDorbezaDownloaderUpdateChanged?.Invoke(this, new DorbezaDownloaderUpdateEventArgs()
            {
                ItemType = item_type,
                Id = itemId,
                Name = itemName,
                Version = version,
                State = mode,
                Percent = percent,
                BytesPerSecond = bytes_per_second,
                SecondsRemaining = seconds_remaining
            });
        }

        /// <summary>
        /// Signing callback whose return value tells native code whether the file at path_to_file
        /// was signed.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate DorbezaDownloaderSigningResult _DorbezaDownloaderSigningRequestCallback(
            void* data,
            IntPtr id,
            IntPtr name,
            IntPtr path_to_file
        );

        public event EventHandler<DorbezaDownloaderSigningRequestEventArgs>? OnDorbezaDownloaderSigningRequested;

        /// <summary>
        /// Raises the signing event with the three converted strings. The args type has no result
        /// member, so subscribers cannot change the value handed back to native code.
        /// </summary>
        private unsafe DorbezaDownloaderSigningResult DorbezaDownloaderSigningRequestCallbackHandler(
            void* data,
            IntPtr id,
            IntPtr name,
            IntPtr path_to_file
        )
        {
            var itemId = NativeUtf8String.Parse(id);
            var itemName = NativeUtf8String.Parse(name);
            var fileToSign = NativeUtf8String.Parse(path_to_file);

            _logger.LogInformation("[DorbezaDownloaderSigningRequestCallbackHandler] ID: {id}, Name: {name}, Path to file: {path}", itemId, itemName, fileToSign);

            OnDorbezaDownloaderSigningRequested?.Invoke(this, new DorbezaDownloaderSigningRequestEventArgs()
            {
                Id = itemId,
                Name = itemName,
                PathToFile = fileToSign
            });

            return DorbezaDownloaderSigningResult.Failure;
        }

        /// <summary>
        /// This native signature puts install_type before the data pointer, unlike every other
        /// callback here. The managed delegate must keep that order, or every argument would be
        /// read from the wrong slot.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate DorbezaDownloaderInstallResult _DorbezaDownloaderInstallRequestCallback(
            DorbezaDownloaderInstallType install_type,
            void* data,
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            IntPtr installer_folder,
            IntPtr manifest_path
        );

        public event EventHandler<DorbezaDownloaderInstallEventArgs>? OnDorbezaDownloaderInstallRequested;

        /// <summary>
        /// The event is raised synchronously on the thread that made the native call, and
        /// InstallResult is read only after all subscribers return. With several subscribers, the
        /// last value assigned wins; with none, Failure is returned.
        /// </summary>
        private unsafe DorbezaDownloaderInstallResult DorbezaDownloaderInstallRequestCallbackHandler(
            DorbezaDownloaderInstallType installType,
            void* data,
            DorbezaDownloaderItemType itemType,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            IntPtr installerFolder,
            IntPtr manifestPath
        )
        {
            var itemId = NativeUtf8String.Parse(id);
            var itemName = NativeUtf8String.Parse(name);
            var installerFolderName = NativeUtf8String.Parse(installerFolder);
            var manifestPathName = NativeUtf8String.Parse(manifestPath);

            _logger.LogInformation("[DorbezaDownloaderInstallRequestCallbackHandler] ID: {id}, Name: {name}, Item Type {itemType}, Install Type: {installType}, Version: {version}, Installer Folder: {installerFolder}, Manifest File: {manifestPath}",
                                   itemId, itemName, itemType, installType, version, installerFolderName, manifestPathName);

            var eventArgs = new DorbezaDownloaderInstallEventArgs()
            {
                InstallType = installType,
                ItemType = itemType,
                Id = itemId,
                Name = itemName,
                Version = version,
                InstallerFolder = installerFolderName,
                ManifestPath = manifestPathName
            };

            OnDorbezaDownloaderInstallRequested?.Invoke(this, eventArgs);

            return eventArgs.InstallResult;
        }

        /// <summary>
        /// Logging callback, registered separately from the others by
        /// dorbeza_Downloader_setLoggingCallback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void _DorbezaDownloaderLoggingProc(
            void* data,
            IntPtr message,
            DorbezaDownloaderSeverity severity
        );

        /// <summary>
        /// Forwards native log text to the managed logger as a structured Message property at the
        /// mapped level.
        /// </summary>
        private unsafe void DorbezaDownloaderLoggingProcCallbackHandler(
            void* data,
            IntPtr message,
            DorbezaDownloaderSeverity severity
        )
        {
            var messageText = NativeUtf8String.Parse(message);

            // Only Info and Error are mapped; any other severity value throws from inside the
            // callback.
            var level = severity switch
            {
                DorbezaDownloaderSeverity.Info => LogLevel.Information,
                DorbezaDownloaderSeverity.Error => LogLevel.Error,
                _ => throw new Exception("Unknown Dorbeza Downloader Severity!"),
            };

            _logger.Log(level, "{Message}", messageText);
        }

        /// <summary>
        /// Hub update callback; native code passes the folder it extracted the update to and uses
        /// the returned result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate DorbezaDownloaderResult _DorbezaDownloaderUpdateHubCallback(
            void* data,
            IntPtr extracted_path
        );

        public event EventHandler<DorbezaDownloaderUpdateHubEventArgs>? OnDorbezaDownloaderUpdateHub;

        /// <summary>
        /// Returns Failure unless an OnDorbezaDownloaderUpdateHub subscriber sets Result during the
        /// synchronous Invoke.
        /// </summary>
        private unsafe DorbezaDownloaderResult DorbezaDownloaderUpdateHubCallbackHandler(
            void* data,
            IntPtr extracted_path
        )
        {
            var extractedPath = NativeUtf8String.Parse(extracted_path);

            _logger.LogInformation("[DorbezaDownloaderUpdateHubCallbackHandler] Extracted Path: {Path}", extractedPath);

            var eventArgs = new DorbezaDownloaderUpdateHubEventArgs()
            {
                ExtractedPath = extractedPath
            };

            OnDorbezaDownloaderUpdateHub?.Invoke(this, eventArgs);

            return eventArgs.Result;
        }

        /// <summary>
        /// These fields keep the delegates reachable for as long as this object lives. Native code
        /// only holds the function pointers marshalled from them, and the garbage collector does
        /// not track those, so a collected delegate would leave native code calling freed memory.
        /// </summary>
        private readonly _DorbezaDownloaderInitialStateCallback _dorbezaDownloaderInitialStateCallback;
        private readonly _DorbezaDownloaderUpdateCallback _dorbezaDownloaderUpdateCallback;
        private readonly _DorbezaDownloaderSigningRequestCallback _dorbezaDownloaderSigningRequestCallback;
        private readonly _DorbezaDownloaderInstallRequestCallback _dorbezaDownloaderInstallRequestCallback;
        private readonly _DorbezaDownloaderLoggingProc _dorbezaDownloaderLoggingProcCallback;
        private readonly _DorbezaDownloaderUpdateHubCallback _dorbezaDownloaderUpdateHubCallback;

        #endregion Callback's

        #region Native Import Definitions

        /// <summary>
        /// Explicit values mirror the native return codes of
        /// dorbeza_Downloader_setDownloadLocation. SetDownloadLocation returns them, while Init and
        /// the settings handler discard them.
        /// </summary>
        public enum SetFolderResult
        {
            Success = 0,
            OtherError = 1,
            CouldNotCreate = 2,
            CouldNotWriteTo = 3,
            CouldNotReadFrom = 4,
        }

        /// <summary>
        /// Registers five callback/data pairs together with the hub version; Init sets the logging
        /// callback separately beforehand.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static unsafe extern void dorbeza_Downloader_init(
            DorbezaVersion hub_version,
            _DorbezaDownloaderInitialStateCallback initial_state_callback,
            void* initial_state_data,
            _DorbezaDownloaderUpdateCallback update_callback,
            void* update_data,
            _DorbezaDownloaderSigningRequestCallback signing_callback,
            void* signing_data,
            _DorbezaDownloaderInstallRequestCallback install_callback,
            void* install_data,
            _DorbezaDownloaderUpdateHubCallback update_hub_callback,
            void* update_hub_data
        );

        /// <summary>
        /// Init calls this before the location setters and before init, so native messages from
        /// those calls can reach the logger.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static unsafe extern void dorbeza_Downloader_setLoggingCallback(
            _DorbezaDownloaderLoggingProc cb,
            void* data
        );

        /// <summary>
        /// is_default is passed as 1 or 0, decided by IsDefaultDownloadLocation.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern SetFolderResult dorbeza_Downloader_setDownloadLocation(
            IntPtr root_path,
            int is_default
        );

        /// <summary>
        /// Called once per item type; Init sets three types, and the settings handler later changes
        /// only Effect.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_setInstallLocation(
            DorbezaDownloaderItemType item_type,
            IntPtr path
        );

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_setCommunityDistributionState(DorbezaDownloaderCommunityDistributionState state);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_forceItemState(
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            DorbezaDownloaderDownloadState is_installed
        );

        /// <summary>
        /// Called only from Close, after _init has been cleared.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_finalize();

        /// <summary>
        /// Registers an item through a void native call, so no success or failure reaches the
        /// caller.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_registerHiddenDownload(
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            IntPtr p2p_info_file
        );

        /// <summary>
        /// Returns only whether the start was accepted; further state changes arrive through the
        /// update callback.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_startDownload(
            DorbezaDownloaderItemType item_type,
            IntPtr id,
            IntPtr name,
            DorbezaVersion version,
            IntPtr p2p_info_file
        );

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_pauseDownload(
            DorbezaDownloaderItemType item_type,
            IntPtr id
        );

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_resumeDownload(
            DorbezaDownloaderItemType item_type,
            IntPtr id
        );

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_deleteDownload(
            DorbezaDownloaderItemType item_type,
            IntPtr id
        );

        #endregion Native Import Definitions

        // Locals
        private readonly ILogger<ServiceCore> _logger;
        /// <summary>
        /// Provides the download location, effect install location and community acceleration flag,
        /// and raises SettingChanged when one of them changes.
        /// </summary>
        private readonly CommonSettingsService _settingsService;
        /// <summary>
        /// Receives every initial-state and progress report before the matching event is raised.
        /// </summary>
        private readonly ZalraVexStateManager _zalraVexStateManager;
        /// <summary>
        /// Set only after dorbeza_Downloader_init returns, and cleared by Close before finalize.
        /// </summary>
        private bool _init;

        /// <summary>
        /// Loads the common settings and follows their changes, and binds the callback delegates;
        /// no native call is made until Init.
        /// </summary>
        public unsafe ServiceCore(
            ILogger<ServiceCore> logger,
            CommonSettingsService settingService,
            ZalraVexStateManager zalraVexStateManager
        )
        {
            _logger = logger;
            _settingsService = settingService;
            _zalraVexStateManager = zalraVexStateManager;

            // Subscribing only after the reload means any SettingChanged raised by the reload
            // itself is not forwarded; the loaded values reach native code later, in Init.
            _settingsService.Reload(true);
            _settingsService.SettingChanged += CommonSettingsService_SettingChanged;

            _settingsService.ApplyFilePermissions();

            // Each assignment creates one delegate instance bound to this object. Init later
            // passes these exact instances to native code, so the fields and the registered
            // pointers refer to the same delegates.
            _dorbezaDownloaderInitialStateCallback = DorbezaDownloaderInitialStateCallbackHandler;
            _dorbezaDownloaderUpdateCallback = DorbezaDownloaderUpdateCallbackHandler;
            _dorbezaDownloaderSigningRequestCallback = DorbezaDownloaderSigningRequestCallbackHandler;
            _dorbezaDownloaderInstallRequestCallback = DorbezaDownloaderInstallRequestCallbackHandler;
            _dorbezaDownloaderUpdateHubCallback = DorbezaDownloaderUpdateHubCallbackHandler;

            _dorbezaDownloaderLoggingProcCallback = DorbezaDownloaderLoggingProcCallbackHandler;
        }

        /// <summary>
        /// Returns early once initialized, so a second call has no effect. A failed write probe
        /// returns an ErrorResult("PERMISSION") before any native call, leaving _init false so Init
        /// can be retried. Other failures along the way are logged and do not stop initialization.
        /// </summary>
        public unsafe Result Init()
        {
            if (_init)
                return new SuccessResult();

            // On Linux, a failure to set the OpenSSL certificate paths is only logged as a warning
            // and Init continues.
            if (OperatingSystem.IsLinux())
            {
                Result sslResult = PathHelpers.SetOpenSSLCertsPath(_logger);
                if (sslResult is ErrorResult sslError)
                {
                    _logger.LogWarning("Unable to set OpenSSL Paths: {Message}", sslError.Message);
                }
            }

            try
            {
                string fileOrFolderToWriteTo;
                // A default location is used as is; a custom one gets a "Dorbeza Hub Downloads"
                // subfolder, e.g. "/mnt/data" is probed as "/mnt/data/Dorbeza Hub Downloads".
                if (IsDefaultDownloadLocation(_settingsService.DorbezaDownloadLocation))
                {
                    fileOrFolderToWriteTo = _settingsService.DorbezaDownloadLocation;
                }
                else
                {
                    fileOrFolderToWriteTo = Path.Combine(_settingsService.DorbezaDownloadLocation, "Dorbeza Hub Downloads");
                }

                _logger.LogInformation("Checking to see if the user downloads directory ({DIR}) is writable...", fileOrFolderToWriteTo);

                // Probe to see if the entire folder structure path they want to download stuff is alright
                if (Directory.Exists(fileOrFolderToWriteTo))
                {
                    // Runs bash -c '[ -w "$1" ]' with "bash" as $0 and the folder as $1. The path
                    // is passed as an argument rather than spliced into the script, so spaces or
                    // quotes in it need no escaping. Exit status 0 means the current user can
                    // write the folder.
                    var arg = new ProcessStartInfo()
                    {
                        FileName = "/usr/bin/bash",
                        ArgumentList = { "-c", "[ -w \"$1\" ]", "bash", fileOrFolderToWriteTo },
                    };

                    // Nothing is probed when the folder does not yet exist; SetDownloadLocation
                    // creates it further down.
                    Process? p = new()
                    {
                        StartInfo = arg
                    };

                    // Disposing the Process releases its handle once the exit code has been read.
                    using (p)
                    {
                        p.Start();
                        p.WaitForExit();

                        if (p.ExitCode != 0)
                        {
                            return new ErrorResult("PERMISSION");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Failures to run the probe, such as bash being absent, end here, and Init carries
                // on as if the folder were writable.
                _logger.LogError(ex, "Unable to determine if linux user has write permission to the downloads directory");
            }

            // The logging callback is set before anything else is sent to the native library, with
            // a null data pointer.
            dorbeza_Downloader_setLoggingCallback(_dorbezaDownloaderLoggingProcCallback, null);

            // This call sits outside the try block, so if Directory.CreateDirectory throws here,
            // Init throws and _init stays false. Its SetFolderResult is ignored.
            SetDownloadLocation(_settingsService.DorbezaDownloadLocation);
            // Sampler and content folders come from constants; only the effect folder is read from
            // settings. SetInstallLocation catches its own errors, so these three calls cannot
            // stop Init.
            SetInstallLocation(DorbezaDownloaderItemType.Sampler, Constants.DefaultSamplerInstallLocation);
            SetInstallLocation(DorbezaDownloaderItemType.Effect, _settingsService.EffectInstallLocation);
            SetInstallLocation(DorbezaDownloaderItemType.Content, Constants.DefaultContentInstallLocation);

            var communityDistributionState = _settingsService.EnableCommunityAcceleration ? DorbezaDownloaderCommunityDistributionState.On : DorbezaDownloaderCommunityDistributionState.Off;

            SetCommunityDistributionState(communityDistributionState);

            // An assembly without a version is reported to native code as 0.0.0.
            var assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version ?? new Version(0, 0, 0);
            var version = new DorbezaVersion(assemblyVersion);

            _logger.LogInformation("Dorbeza Hub Version: {Version}", version);
            _logger.LogInformation("Initializing ServiceCore...");

            // Init our service!
            dorbeza_Downloader_init(
                hub_version: version,
                initial_state_callback: _dorbezaDownloaderInitialStateCallback,
                initial_state_data: null,
                update_callback: _dorbezaDownloaderUpdateCallback,
                update_data: null,
                signing_callback: _dorbezaDownloaderSigningRequestCallback,
                signing_data: null,
                install_callback: _dorbezaDownloaderInstallRequestCallback,
                install_data: null,
                update_hub_callback: _dorbezaDownloaderUpdateHubCallback,
                update_hub_data: null
            );

            // Set only after init returns, so the download commands stay blocked if init throws.
            _init = true;

            return new SuccessResult();
        }

        /// <summary>
        /// Clearing _init before finalize makes every guarded command throw from this point on. A
        /// second Close, or a Close before Init, returns without calling native code.
        /// </summary>
        public void Close()
        {
            if (!_init)
                return;

            _init = false;

            dorbeza_Downloader_finalize();
        }

        private void CommonSettingsService_SettingChanged(object? sender, string e)
        {
            // Only the download location, the effect install location and community acceleration
            // are forwarded after startup. Sampler and content install locations are fixed at
            // Init.
            if (e == nameof(CommonSettingsService.DorbezaDownloadLocation))
            {
                // Any path under the default location other than the default itself is reset to
                // the default and not forwarded. For example, with the default "/x/dl",
                // "/x/dl/sub" becomes "/x/dl". If the property setter raises SettingChanged again,
                // the default then passes this check and reaches SetDownloadLocation.
                if (_settingsService.DorbezaDownloadLocation.StartsWith(Constants.DefaultDorbezaDownloadLocation) && !_settingsService.DorbezaDownloadLocation.Equals(Constants.DefaultDorbezaDownloadLocation, StringComparison.OrdinalIgnoreCase))
                {
                    _settingsService.DorbezaDownloadLocation = Constants.DefaultDorbezaDownloadLocation;
                    return;
                }

                SetDownloadLocation(_settingsService.DorbezaDownloadLocation);
                return;
            }

            if (e == nameof(CommonSettingsService.EffectInstallLocation))
            {
                SetInstallLocation(DorbezaDownloaderItemType.Effect, _settingsService.EffectInstallLocation);
                return;
            }

            if (e == nameof(CommonSettingsService.EnableCommunityAcceleration))
            {
                SetCommunityDistributionState(_settingsService.EnableCommunityAcceleration ? DorbezaDownloaderCommunityDistributionState.On : DorbezaDownloaderCommunityDistributionState.Off);
            }
        }

        /// <summary>
        /// Does not check _init, which is why Init can call it before native initialization. It
        /// creates the folder first, then passes a UTF-8 copy of the path. Any exception is logged
        /// at Information level and returned as an ErrorResult with the exception message.
        /// </summary>
        public Result SetInstallLocation(DorbezaDownloaderItemType installType, string installLocation)
        {
            try
            {
                _logger.LogInformation("Setting {Type} install location to {Location}...", installType, installLocation);

                Directory.CreateDirectory(installLocation);

                using(var str = new NativeUtf8String(installLocation))
                {
                    dorbeza_Downloader_setInstallLocation(installType, str.Value);
                    return new SuccessResult();
                }
            }
            catch (Exception ex)
            {
                _logger.LogInformation(ex, "Unable to set {InstallType} install location to '{InstallLocation}'", installType, installLocation);
                return new ErrorResult(ex.Message);
            }
        }

        /// <summary>
        /// Has no try block, so exceptions from Directory.CreateDirectory reach the caller. It does
        /// not require _init either. The native result is returned as is.
        /// </summary>
        public SetFolderResult SetDownloadLocation(string downloadLocation)
        {
            _logger.LogInformation("Setting download location to {Location}...", downloadLocation);

            Directory.CreateDirectory(downloadLocation);

            var isDefaultLocation = IsDefaultDownloadLocation(downloadLocation);

            using (var str = new NativeUtf8String(downloadLocation))
            {
                return dorbeza_Downloader_setDownloadLocation(str.Value, isDefaultLocation ? 1 : 0);
            }
        }

        /// <summary>
        /// Logs the new state and forwards it; it does not require _init, since Init calls it
        /// before native initialization.
        /// </summary>
        public void SetCommunityDistributionState(DorbezaDownloaderCommunityDistributionState state)
        {
            _logger.LogInformation("Setting distribution state to {State}...", state);
            dorbeza_Downloader_setCommunityDistributionState(state);
        }

        /// <summary>
        /// Returns true only when the engine reports Success; progress, and a failure after the
        /// start, arrive later through the update event.
        /// </summary>
        public bool StartDownload(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, string p2pInfoFile)
        {
            // Every download command starts with this guard, so calls made before Init or after
            // Close throw instead of reaching an uninitialized library.
            if (!_init)
                throw new Exception("ServiceCore is not initialized. Call Init()!");

            // Each NativeUtf8String is disposed as soon as the native call returns, so native code
            // receives these pointers only for the duration of the call.
            using (var strId = new NativeUtf8String(id))
            {
                using (var strName = new NativeUtf8String(name))
                {
                    using (var strP2PInfoFile = new NativeUtf8String(p2pInfoFile))
                    {
                        _logger.LogInformation("Downloading Item (Type: {Type}, id: {Id}, Name: {Name})...",
                                               type, id, name);

                        return dorbeza_Downloader_startDownload(type, strId.Value, strName.Value, version, strP2PInfoFile.Value) == DorbezaDownloaderResult.Success;
                    }
                }
            }
        }

        /// <summary>
        /// Same guard and string handling as StartDownload, but the native call returns nothing, so
        /// failures are not visible here.
        /// </summary>
        public void RegisterHiddenDownload(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, string p2pInfoFile)
        {
            if (!_init)
                throw new Exception("ServiceCore is not initialized. Call Init()!");

            using (var strId = new NativeUtf8String(id))
            {
                using (var strName = new NativeUtf8String(name))
                {
                    using (var strP2PInfoFile = new NativeUtf8String(p2pInfoFile))
                    {
                        _logger.LogInformation("Registering Hidden Item (Type: {Type}, Id: {Id}, Name: {Name})...",
                                                type, id, name);

                        dorbeza_Downloader_registerHiddenDownload(type, strId.Value, strName.Value, version, strP2PInfoFile.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the native call reports Success; the resulting state change is
        /// reported through the update callback.
        /// </summary>
        public bool PauseDownload(DorbezaDownloaderItemType type, string id)
        {
            if (!_init)
                throw new Exception("ServiceCore is not initialized. Call Init()!");

            _logger.LogInformation("Pausing Download (Type: {Type}, Id: {Id})...", type, id);

            using (var strId = new NativeUtf8String(id))
            {
                return dorbeza_Downloader_pauseDownload(type, strId.Value) == DorbezaDownloaderResult.Success;
            }
        }

        /// <summary>
        /// Same pattern as PauseDownload: guard, UTF-8 id for the duration of the call, and true
        /// only on Success.
        /// </summary>
        public bool ResumeDownload(DorbezaDownloaderItemType type, string id)
        {
            if (!_init)
                throw new Exception("ServiceCore is not initialized. Call Init()!");

            _logger.LogInformation("Resuming Download (Type: {Type}, Id: {Id})...", type, id);

            using (var strId = new NativeUtf8String(id))
            {
                return dorbeza_Downloader_resumeDownload(type, strId.Value) == DorbezaDownloaderResult.Success;
            }
        }

        /// <summary>
        /// Same pattern as PauseDownload; the removal itself is reported through the update
        /// callback.
        /// </summary>
        public bool DeleteDownload(DorbezaDownloaderItemType type, string id)
        {
            if (!_init)
                throw new Exception("ServiceCore is not initialized. Call Init()!");

            _logger.LogInformation("Deleting Download (Type: {Type}, Id: {Id})...", type, id);

            using (var strId = new NativeUtf8String(id))
            {
                return dorbeza_Downloader_deleteDownload(type, strId.Value) == DorbezaDownloaderResult.Success;
            }
        }

        /// <summary>
        /// Tells native code to treat the item as being in the given state. Nothing is returned,
        /// and the managed state manager is not updated here.
        /// </summary>
        public void ForceItemState(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, DorbezaDownloaderDownloadState state)
        {
            if (!_init)
                throw new Exception("ServiceCore is not initialized. Call Init()!");

            _logger.LogInformation("Forcing Item State (Type: {Type}, Id: {Id}, Name: {Name}, Version: {Version}, State: {State})...",
                                   type, id, name, version, state);

            using (var strId = new NativeUtf8String(id))
            {
                using (var strName = new NativeUtf8String(name))
                {
                    dorbeza_Downloader_forceItemState(type, strId.Value, strName.Value, version, state);
                }
            }
        }

        /// <summary>
        /// Matches exactly one of two paths, ignoring case. No normalization is done, so
        /// "/srv/dorbeza-hub/downloads/" with a trailing slash is not treated as default. Init uses
        /// this to decide whether to append the "Dorbeza Hub Downloads" subfolder, and
        /// SetDownloadLocation uses it for the is_default flag.
        /// </summary>
        public static bool IsDefaultDownloadLocation(string downloadLocation)
        {
            return string.Equals(downloadLocation, Constants.DefaultDorbezaDownloadLocation, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(downloadLocation, "/srv/dorbeza-hub/downloads", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Unsubscribes first, so a setting change that arrives during or after finalize is no
        /// longer forwarded to native code; then Close ends the session if one is open.
        /// </summary>
        public void Dispose()
        {
            _settingsService.SettingChanged -= CommonSettingsService_SettingChanged;

            Close();
        }
    }
}

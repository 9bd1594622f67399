/*
 * Wraps a native downloader library in a managed service. The constructor pushes the download and
 * install folders, the community distribution switch and a logging callback from the settings
 * service into the library. Init then starts the library with the running assembly's version and
 * five callbacks, and Close or Dispose finalizes it. The callback handlers convert UTF-8 pointers
 * to strings, update the shared ZalraVexStateManager and raise managed events; install and
 * hub-update requests return whatever result a subscriber writes into the event args. Public
 * download methods require Init first, and later changes to three settings are forwarded to the
 * library as they happen.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;

using Dorbeza.Common;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;


using Dorbeza.Service.Helpers;



namespace Dorbeza.Service.Interop
{
    /// <summary>
    /// The native entry points are static, so every instance of this class drives the same library
    /// state; the _init flag gates every public download call.
    /// </summary>
    internal class ServiceCore : IDisposable
    {
        /// <summary>
        /// Snapshot of one item's state as first reported by the library, handed to
        /// OnDorbezaDownloaderInitialStateChanged subscribers.
        /// </summary>
        public class DorbezaDownloaderInitialStateEventArgs : EventArgs
        {
            public DorbezaDownloaderItemType ItemType { get; init; }
            public string Id { get; init; }
            public string Name { get; init; }
            public DorbezaVersion Version { get; init; }
            public DorbezaDownloaderInitialState InitialState { get; init; }
        }

        public event EventHandler<DorbezaDownloaderInitialStateEventArgs> OnDorbezaDownloaderInitialStateChanged;
        /// <summary>
        /// Runs on whatever thread the library calls it from. It converts the two UTF-8 pointers,
        /// records the item in the state manager, then notifies subscribers with the original
        /// InitialState rather than the mapped download state.
        /// </summary>
        private unsafe void DorbezaDownloaderInitialStateCallbackHandler(void* data, DorbezaDownloaderItemType item_type, IntPtr id, IntPtr name, DorbezaVersion version, DorbezaDownloaderInitialState mode)
        {
            string idStr = NativeUtf8String.Parse(id);
            string nameStr = NativeUtf8String.Parse(name);

            _logger.LogDebug("[DorbezaDownloaderInitialStateCallbackHandler] ID: {id}, Name: {name}, Item Type: {type}, State: {state}, Version: {version}", idStr, nameStr, item_type, mode, version);

            // The initial state is folded into the download-state enum: Installed stays Installed,
            // UpdateAvailable stays UpdateAvailable, and NotInstalled or any unrecognized value
            // becomes None. Progress is passed as 0 because this report carries no progress
            // figures.
            _zalraVexStateManager.UpdateItemState(
                item_type,
                idStr,
                nameStr,
                version,
                0,
                mode switch
                {
                    DorbezaDownloaderInitialState.Installed => DorbezaDownloaderDownloadState.Installed,
                    DorbezaDownloaderInitialState.NotInstalled => DorbezaDownloaderDownloadState.None,
                    DorbezaDownloaderInitialState.UpdateAvailable => DorbezaDownloaderDownloadState.UpdateAvailable,
                    _ => DorbezaDownloaderDownloadState.None
                });

            // The null-conditional invoke means the state manager above is still updated when
            // nobody subscribes.
            OnDorbezaDownloaderInitialStateChanged?.Invoke(this, new DorbezaDownloaderInitialStateEventArgs()
            {
                ItemType = item_type,
                Id = idStr,
                Name = nameStr,
                Version = version,
                InitialState = mode
            });
        }


        /// <summary>
        /// Progress report for one item; Percent, BytesPerSecond and SecondsRemaining are copied
        /// unchanged from the native callback arguments.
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

        public event EventHandler<DorbezaDownloaderUpdateEventArgs> OnDorbezaDownloaderUpdateChanged;
        /// <summary>
        /// Called by the library on progress or state changes. Unlike the initial-state handler it
        /// writes no log entry, and it forwards the native state value unmapped to both the state
        /// manager and subscribers.
        /// </summary>
        private unsafe void DorbezaDownloaderUpdateCallbackHandler(void* data, DorbezaDownloaderItemType item_type, IntPtr id, IntPtr name, DorbezaVersion version, DorbezaDownloaderDownloadState mode, float percent, float bytes_per_second, float seconds_remaining)
        {
            string idStr = NativeUtf8String.Parse(id);
            string nameStr = NativeUtf8String.Parse(name);
            _zalraVexStateManager.UpdateItemState(item_type, idStr, nameStr, version, percent, mode, bytes_per_second, seconds_remaining);

            OnDorbezaDownloaderUpdateChanged?.Invoke(this, new DorbezaDownloaderUpdateEventArgs()
            {
                ItemType = item_type,
                Id = idStr,
                Name = nameStr,
                Version = version,
                State = mode,
                Percent = percent,
                BytesPerSecond = bytes_per_second,
                SecondsRemaining = seconds_remaining
            });
        }


        /// <summary>
        /// Declaration order fixes the integers exchanged with native code (Success 0, Failure 1),
        /// so reordering members changes their meaning across the boundary.
        /// </summary>
        internal enum DorbezaDownloaderSigningResult
        {
            Success,
            Failure,
        }
        /// <summary>
        /// Carries the item and the path of the file the library asks to have signed.
        /// </summary>
        public class DorbezaDownloaderSigningRequestEventArgs : EventArgs
        {
            public string Id { get; init; }
            public string Name { get; init; }
            public string PathToFile { get; init; }
        }

        public event EventHandler<DorbezaDownloaderSigningRequestEventArgs> OnDorbezaDownloaderSigningRequested;
        /// <summary>
        /// Parses the three UTF-8 arguments, logs them and raises
        /// OnDorbezaDownloaderSigningRequested synchronously on the calling thread.
        /// </summary>
        private unsafe DorbezaDownloaderSigningResult DorbezaDownloaderSigningRequestCallbackHandler(void* data, IntPtr id, IntPtr name, IntPtr path_to_file)
        {
            DorbezaDownloaderSigningResult result = DorbezaDownloaderSigningResult.Failure;

            string idStr = NativeUtf8String.Parse(id);
            string nameStr = NativeUtf8String.Parse(name);
            string pathToFileStr = NativeUtf8String.Parse(path_to_file);

            _logger.LogDebug("[DorbezaDownloaderSigningRequestCallbackHandler] ID: {id}, Name: {name}, Path to file: {path}", idStr, nameStr, pathToFileStr);

            OnDorbezaDownloaderSigningRequested?.Invoke(this, new DorbezaDownloaderSigningRequestEventArgs()
            {
                Id = idStr,
                Name = nameStr,
                PathToFile = pathToFileStr
            });

            return result;
        }

        /// <summary>
        /// Declaration order sets the native values: Success is 0 and Failure is 1.
        /// </summary>
        internal enum DorbezaDownloaderInstallResult
        {
            Success,
            Failure,
        }
        /// <summary>
        /// Arrives as the first argument of the install callback, so one handler serves both
        /// installing and uninstalling; Install is 0 and Uninstall is 1.
        /// </summary>
        internal enum DorbezaDownloaderInstallType
        {
            Install,
            Uninstall
        }
        /// <summary>
        /// Subscribers perform the install or uninstall described here and report the outcome by
        /// setting InstallResult.
        /// </summary>
        public class DorbezaDownloaderInstallEventArgs : EventArgs
        {
            public DorbezaDownloaderInstallType InstallType { get; init; }
            public DorbezaDownloaderItemType ItemType { get; init; }
            public string Id { get; init; }
            public string Name { get; init; }
            public DorbezaVersion Version { get; init; }
            public string InstallerFolder { get; init; }
            public string ManifestPath { get; init; }
            /// <summary>
            /// Starts as Failure, so the library is told the step failed when there are no
            /// subscribers or none of them sets Success.
            /// </summary>
            public DorbezaDownloaderInstallResult InstallResult { get; set; } = DorbezaDownloaderInstallResult.Failure;
        }

        public event EventHandler<DorbezaDownloaderInstallEventArgs> OnDorbezaDownloaderInstallRequested;
        /// <summary>
        /// The args object is built before the event is raised and read afterwards, so
        /// InstallResult is the only channel back to the library. With several subscribers they run
        /// in turn on the same args, and the last value written is the one returned.
        /// </summary>
        private unsafe DorbezaDownloaderInstallResult DorbezaDownloaderInstallRequestCallbackHandler(DorbezaDownloaderInstallType installType, void* data, DorbezaDownloaderItemType itemType, IntPtr id, IntPtr name, DorbezaVersion version, IntPtr installerFolder, IntPtr manifestPath)
        {
            string idStr = NativeUtf8String.Parse(id);
            string nameStr = NativeUtf8String.Parse(name);
            string installerFolderStr = NativeUtf8String.Parse(installerFolder);
            string manifestPathStr = NativeUtf8String.Parse(manifestPath);

            _logger.LogDebug("[DorbezaDownloaderInstallRequestCallbackHandler] ID: {id}, Name: {name}, Item Type {itemType}, Install Type: {installType}, Version: {version}, Installer Folder: {installerFolder}, Manifest File: {manifestPath}", idStr, nameStr, itemType, installType, version, installerFolderStr, manifestPathStr);



            DorbezaDownloaderInstallEventArgs args = new DorbezaDownloaderInstallEventArgs()
            {
                InstallType = installType,
                ItemType = itemType,
                Id = idStr,
                Name = nameStr,
                Version = version,
                InstallerFolder = installerFolderStr,
                ManifestPath = manifestPathStr,
            };
            OnDorbezaDownloaderInstallRequested?.Invoke(this, args);
            // Read after every subscriber has returned. The event is raised synchronously, so
            // asynchronous work a subscriber starts and finishes later is not reflected in this
            // value.
            return args.InstallResult;
        }

        /// <summary>
        /// Native severity codes by declaration order: Info is 0 and Error is 1.
        /// </summary>
        private enum DorbezaDownloaderSeverity
        {
            Info,
            Error
        }
        /// <summary>
        /// Routes library log text into the managed logger under a fixed {Message} template, so the
        /// native text is treated as a value and not as a format string. Info maps to Information
        /// and Error to Error; any other severity value throws inside the callback.
        /// </summary>
        private unsafe void DorbezaDownloaderLoggingProcCallbackHandler(void* data, IntPtr message, DorbezaDownloaderSeverity severity)
        {
            string messageStr = NativeUtf8String.Parse(message);

            _logger.Log(severity switch
            {
                DorbezaDownloaderSeverity.Info => LogLevel.Information,
                DorbezaDownloaderSeverity.Error => LogLevel.Error,
                _ => throw new Exception("Unknown Dorbeza Downloader Severity!")
            }, "{Message}", messageStr);
        }

        /// <summary>
        /// Off is 0 and On is 1; the constructor and the settings handler map
        /// EnableCommunityAcceleration onto these two values.
        /// </summary>
        internal enum DorbezaDownloaderCommunityDistributionState
        {
            Off,
            On
        }


        /// <summary>
        /// Request to apply an update the library has already extracted; Result starts as Failure,
        /// following the same convention as the install args.
        /// </summary>
        public class DorbezaDownloaderUpdateHubEventArgs : EventArgs
        {
            public string ExtractedPath { get; init; }
            public DorbezaDownloaderResult Result { get; set; } = DorbezaDownloaderResult.Failure;
        }

        public event EventHandler<DorbezaDownloaderUpdateHubEventArgs> OnDorbezaDownloaderUpdateHub;
        /// <summary>
        /// Same pattern as the install handler: subscribers set args.Result, which is returned
        /// after the synchronous event completes, and Failure is returned when nobody handles it.
        /// </summary>
        private unsafe DorbezaDownloaderResult DorbezaDownloaderUpdateHubCallbackHandler(void* data, IntPtr extracted_path)
        {
            string extractedPathStr = NativeUtf8String.Parse(extracted_path);

            _logger.LogDebug("[DorbezaDownloaderUpdateHubCallbackHandler] Extracted Path: {Path}", extractedPathStr);

            DorbezaDownloaderUpdateHubEventArgs args = new DorbezaDownloaderUpdateHubEventArgs()
            {
                ExtractedPath = extractedPathStr
            };

            OnDorbezaDownloaderUpdateHub?.Invoke(this, args);

            return args.Result;
        }

        /// <summary>
        /// Shared by the start, pause, resume and delete calls and the hub-update callback. The
        /// managed wrappers compare only against Success, so any value other than 0 coming back
        /// from native code counts as failure.
        /// </summary>
        internal enum DorbezaDownloaderResult
        {
            Success,
            Failure,
        }

        /// <summary>
        /// Return codes of dorbeza_Downloader_setDownloadLocation, numbered 0 to 4 in declaration
        /// order.
        /// </summary>
        private enum SetFolderResult
        {
            Success,
            OtherError,
            CouldNotCreate,
            CouldNotWriteTo,
            CouldNotReadFrom,
        }

        #region Wrapper Functions
        /// <summary>
        /// Every import below resolves against this one library name, which the runtime loads on
        /// the first call to any of them.
        /// </summary>
        private const string DLL_NAME = "ServiceCore.dll";
        /// <summary>
        /// Each callback is paired with a user-data pointer that returns as that callback's data
        /// argument; Init passes IntPtr.Zero for all of them, and the handlers ignore data.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_init(
            DorbezaVersion hub_version,
            _DorbezaDownloaderInitialStateCallback initial_state_callback,
            IntPtr initial_state_data,
            _DorbezaDownloaderUpdateCallback update_callback,
            IntPtr update_data,
            _DorbezaDownloaderSigningRequestCallback signing_callback,
            IntPtr signing_data,
            _DorbezaDownloaderInstallRequestCallback install_callback,
            IntPtr install_data,
            _DorbezaDownloaderUpdateHubCallback update_hub_callback,
            IntPtr update_hub_data);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_setLoggingCallback(_DorbezaDownloaderLoggingProc cb, IntPtr data);

        /// <summary>
        /// is_default is an int flag: 1 when the path equals the default location ignoring case, 0
        /// otherwise.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern SetFolderResult dorbeza_Downloader_setDownloadLocation(IntPtr root_path, int is_default);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_setInstallLocation(DorbezaDownloaderItemType item_type, IntPtr path);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_setCommunityDistributionState(DorbezaDownloaderCommunityDistributionState state);

        /// <summary>
        /// Sets the library's recorded state for one item directly, without a download.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_forceItemState(DorbezaDownloaderItemType item_type, IntPtr id, IntPtr name, DorbezaVersion version, DorbezaDownloaderDownloadState is_installed);


        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_finalize();

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern void dorbeza_Downloader_registerHiddenDownload(DorbezaDownloaderItemType item_type, IntPtr id, IntPtr name, DorbezaVersion version, IntPtr p2p_info_file);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_startDownload(DorbezaDownloaderItemType item_type, IntPtr id, IntPtr name, DorbezaVersion version, IntPtr p2p_info_file);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_pauseDownload(DorbezaDownloaderItemType item_type, IntPtr id);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_resumeDownload(DorbezaDownloaderItemType item_type, IntPtr id);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        private static extern DorbezaDownloaderResult dorbeza_Downloader_deleteDownload(DorbezaDownloaderItemType item_type, IntPtr id);
        #endregion


        #region Native Delegates
        /// <summary>
        /// All native delegates use Cdecl to match the imports. Their parameters are marshalled by
        /// position, not name, so each list must keep the native order.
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
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate DorbezaDownloaderSigningResult _DorbezaDownloaderSigningRequestCallback(
            void* data,
            IntPtr id,
            IntPtr name,
            IntPtr path_to_file
        );

        /// <summary>
        /// install_type comes before data here, unlike every other callback, where data is the
        /// first parameter.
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
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void _DorbezaDownloaderLoggingProc(
            void* data,
            IntPtr message,
            DorbezaDownloaderSeverity severity
        );

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate DorbezaDownloaderResult _DorbezaDownloaderUpdateHubCallback(
            void* data,
            IntPtr extracted_path
        );
        #endregion



        #region Native Callback Types
        /// <summary>
        /// Each delegate is kept in a readonly field for the lifetime of this object. Native code
        /// holds only a function pointer, and a collected delegate would leave that pointer
        /// dangling for the next callback.
        /// </summary>
        private readonly _DorbezaDownloaderInitialStateCallback _dorbezaDownloaderInitialStateCallback;
        private readonly _DorbezaDownloaderUpdateCallback _dorbezaDownloaderUpdateCallback;
        private readonly _DorbezaDownloaderSigningRequestCallback _dorbezaDownloaderSigningRequestCallback;
        private readonly _DorbezaDownloaderInstallRequestCallback _dorbezaDownloaderInstallRequestCallback;
        /// <summary>
        /// Registered by the constructor, not by Init, through
        /// dorbeza_Downloader_setLoggingCallback.
        /// </summary>
        private readonly _DorbezaDownloaderLoggingProc _dorbezaDownloaderLoggingProcCallback;
        private readonly _DorbezaDownloaderUpdateHubCallback _dorbezaDownloaderUpdateHubCallback;
        #endregion

        private readonly ILogger<ServiceCore> _logger;
        private readonly CommonSettingsService _commonSettingsService;
        private readonly ZalraVexStateManager _zalraVexStateManager;

        /// <summary>
        /// Set only after dorbeza_Downloader_init returns and cleared before finalize; it guards
        /// Init, Close and every public download call.
        /// </summary>
        private bool _init = false;

        /// <summary>
        /// Configures the library before it starts. Settings are reloaded first so the folders and
        /// community switch read below are current, then the delegates are created. The download
        /// location, three install locations, distribution state and logging callback are then
        /// pushed in that order, and native init waits for Init.
        /// </summary>
        public unsafe ServiceCore(ILogger<ServiceCore> logger, CommonSettingsService commonSettingService, ZalraVexStateManager zalraVexStateManager)
        {
            _logger = logger;
            _commonSettingsService = commonSettingService;
            _zalraVexStateManager = zalraVexStateManager;

            _commonSettingsService.Reload(true);
            // Subscribing here forwards setting changes to the library from construction on,
            // including before Init runs.
            _commonSettingsService.SettingChanged += CommonSettingsService_SettingChanged;

            _commonSettingsService.ApplyFilePermissions();

            // Each method-group conversion creates a new delegate, so these stored instances are
            // the ones that must be handed to native code and kept alive.
            _dorbezaDownloaderInitialStateCallback = DorbezaDownloaderInitialStateCallbackHandler;
            _dorbezaDownloaderUpdateCallback = DorbezaDownloaderUpdateCallbackHandler;
            _dorbezaDownloaderSigningRequestCallback = DorbezaDownloaderSigningRequestCallbackHandler;
            _dorbezaDownloaderInstallRequestCallback = DorbezaDownloaderInstallRequestCallbackHandler;
            _dorbezaDownloaderUpdateHubCallback = DorbezaDownloaderUpdateHubCallbackHandler;
            _dorbezaDownloaderLoggingProcCallback = DorbezaDownloaderLoggingProcCallbackHandler;

            using (NativeUtf8String dorbeza_download_location = new NativeUtf8String(_commonSettingsService.DorbezaDownloadLocation))
            {
                // Example: if the setting matches the default location apart from letter case,
                // OrdinalIgnoreCase still makes Equals true and 1 is passed.
                dorbeza_Downloader_setDownloadLocation(dorbeza_download_location.Value, _commonSettingsService.DorbezaDownloadLocation.Equals(Constants.DefaultDorbezaDownloadLocation, StringComparison.OrdinalIgnoreCase) ? 1 : 0);

                using (NativeUtf8String sampler_install_location = new NativeUtf8String(Constants.DefaultSamplerInstallLocation))
                {
                    // The Sampler and Content folders come from constants and cannot be changed
                    // through settings; only the Effect folder follows EffectInstallLocation.
                    dorbeza_Downloader_setInstallLocation(DorbezaDownloaderItemType.Sampler, sampler_install_location.Value);


                    using (NativeUtf8String effect_install_location = new NativeUtf8String(_commonSettingsService.EffectInstallLocation))
                    {
                        dorbeza_Downloader_setInstallLocation(DorbezaDownloaderItemType.Effect, effect_install_location.Value);


                        using (NativeUtf8String content_install_location = new NativeUtf8String(Constants.DefaultContentInstallLocation))
                        {
                            dorbeza_Downloader_setInstallLocation(DorbezaDownloaderItemType.Content, content_install_location.Value);

                            
                            if (_commonSettingsService.EnableCommunityAcceleration)
                            {
                                dorbeza_Downloader_setCommunityDistributionState(DorbezaDownloaderCommunityDistributionState.On);
                            } else
                            {
                                dorbeza_Downloader_setCommunityDistributionState(DorbezaDownloaderCommunityDistributionState.Off);
                            }

                            // Registered after the configuration calls above and before Init, so
                            // messages from dorbeza_Downloader_init onward reach the managed
                            // logger.
                            dorbeza_Downloader_setLoggingCallback(_dorbezaDownloaderLoggingProcCallback, IntPtr.Zero);

                            // Returning from inside the nested using blocks still disposes all
                            // four UTF-8 buffers.
                            return;
                        }
                    }

                    
                }
            }
            
        }

        /// <summary>
        /// Idempotent: once initialization has succeeded, later calls return immediately.
        /// </summary>
        public unsafe void Init()
        {
            if (_init)
            {
                return;
            }


            // On Linux the OpenSSL certificate path is set before the library starts; a failure is
            // logged as a warning and startup continues.
            if (OperatingSystem.IsLinux())
            {
                Dorbeza.Common.Result result = PathHelpers.SetOpenSSLCertsPath(_logger);
                if (result is ErrorResult error)
                {
                    _logger.LogWarning("Unable to set OpenSSL Paths: {Message}", error.Message);
                }
            }




            // Falls back to 0.0.0 when the assembly carries no version, so DorbezaVersion always
            // receives a value.
            Version v = Assembly.GetExecutingAssembly().GetName().Version ?? new Version(0, 0, 0);

            DorbezaVersion hubVersion = new DorbezaVersion(v);



            // All five user-data pointers are IntPtr.Zero; the logging callback was already
            // registered by the constructor.
            dorbeza_Downloader_init(hubVersion, _dorbezaDownloaderInitialStateCallback, IntPtr.Zero, _dorbezaDownloaderUpdateCallback, IntPtr.Zero, _dorbezaDownloaderSigningRequestCallback, IntPtr.Zero, _dorbezaDownloaderInstallRequestCallback, IntPtr.Zero, _dorbezaDownloaderUpdateHubCallback, IntPtr.Zero);

            // Set only after the native call returns, so if that call throws, _init stays false
            // and Init can be called again.
            _init = true;
        }

        /// <summary>
        /// Clears _init before finalizing, so public calls made afterwards throw instead of
        /// reaching a finalized library, and repeated Close calls do nothing.
        /// </summary>
        public void Close()
        {
            if (!_init)
            {
                return;
            }

            _init = false;
            dorbeza_Downloader_finalize();
        }

        /// <summary>
        /// Handles one setting name per call and returns after the first match; names other than
        /// these three are ignored.
        /// </summary>
        private void CommonSettingsService_SettingChanged(object sender, string e)
        {
            if (e == nameof(CommonSettingsService.DorbezaDownloadLocation))
            {
                // A location nested inside the default folder is replaced by the default. For
                // example, with default D and new value D/Sub, StartsWith is true and Equals is
                // false, so D is written back and nothing is sent to the library in this pass.
                // StartsWith here is culture-sensitive and case-sensitive, while Equals ignores
                // case.
                if (_commonSettingsService.DorbezaDownloadLocation.StartsWith(Constants.DefaultDorbezaDownloadLocation) && !_commonSettingsService.DorbezaDownloadLocation.Equals(Constants.DefaultDorbezaDownloadLocation, StringComparison.OrdinalIgnoreCase))
                {
                    _commonSettingsService.DorbezaDownloadLocation = Constants.DefaultDorbezaDownloadLocation;
                    return;
                }

                _logger.LogDebug($"'{nameof(CommonSettingsService.DorbezaDownloadLocation)}' has changed to '{{DorbezaDownloadLocation}}', calling '{nameof(dorbeza_Downloader_setDownloadLocation)}'", _commonSettingsService.DorbezaDownloadLocation);

                // The folder is created before it is handed to the library. CreateDirectory does
                // nothing for an existing folder and throws if it cannot create one, which skips
                // the native call.
                System.IO.Directory.CreateDirectory(_commonSettingsService.DorbezaDownloadLocation);

                using (NativeUtf8String dorbeza_download_location = new NativeUtf8String(_commonSettingsService.DorbezaDownloadLocation))
                {
                    // Same is_default flag rule as in the constructor.
                    dorbeza_Downloader_setDownloadLocation(dorbeza_download_location.Value, _commonSettingsService.DorbezaDownloadLocation.Equals(Constants.DefaultDorbezaDownloadLocation, StringComparison.OrdinalIgnoreCase) ? 1 : 0);
                }

                return;
            }

            if(e == nameof(CommonSettingsService.EffectInstallLocation))
            {
                _logger.LogDebug($"'{nameof(CommonSettingsService.EffectInstallLocation)}' has changed to '{{EffectInstallLocation}}', calling '{nameof(dorbeza_Downloader_setInstallLocation)}' for Effect", _commonSettingsService.EffectInstallLocation);

                // As with the download location, the folder is created first, and a failure throws
                // before the library is told about it.
                System.IO.Directory.CreateDirectory(_commonSettingsService.EffectInstallLocation);

                using (NativeUtf8String effect_install_location = new NativeUtf8String(_commonSettingsService.EffectInstallLocation))
                {
                    dorbeza_Downloader_setInstallLocation(DorbezaDownloaderItemType.Effect, effect_install_location.Value);
                }

                return;
            }

            // No folder is involved here; the boolean is mapped onto the Off or On distribution
            // state.
            if (e == nameof(CommonSettingsService.EnableCommunityAcceleration))
            {
                _logger.LogDebug($"'{nameof(CommonSettingsService.EnableCommunityAcceleration)}' has changed to '{{Value}}', calling '{nameof(dorbeza_Downloader_setCommunityDistributionState)}'", _commonSettingsService.EnableCommunityAcceleration);

                if (_commonSettingsService.EnableCommunityAcceleration)
                {
                    dorbeza_Downloader_setCommunityDistributionState(DorbezaDownloaderCommunityDistributionState.On);
                } else
                {
                    dorbeza_Downloader_setCommunityDistributionState(DorbezaDownloaderCommunityDistributionState.Off);
                }
            }
        }


        /// <summary>
        /// The three strings become UTF-8 buffers that live only until the native call returns;
        /// true means the library returned Success.
        /// </summary>
        public bool StartDownload(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, string p2pInfoFile)
        {
            if(!_init)
            {
                throw new Exception($"ServiceCore is not initialized. Call {nameof(Init)}()!");
            }

            using (NativeUtf8String nativeId = new NativeUtf8String(id))
            {
                using (NativeUtf8String nativeName = new NativeUtf8String(name))
                {
                    using(NativeUtf8String native_p2p_path = new NativeUtf8String(p2pInfoFile))
                    {
                        _logger.LogInformation("Downloading Item (Type: {Type}, id: {Id}, Name: {Name})...", type, id, name);

                        DorbezaDownloaderResult result = dorbeza_Downloader_startDownload(type, nativeId.Value, nativeName.Value, version, native_p2p_path.Value);
                        return result == DorbezaDownloaderResult.Success;
                    }
                }
            }
        }




        /// <summary>
        /// Same guard and marshalling as StartDownload, but the native call returns nothing, so the
        /// caller gets no success indication.
        /// </summary>
        public void RegisterHiddenDownload(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, string p2pInfoFile)
        {
            if (!_init)
            {
                throw new Exception($"ServiceCore is not initialized. Call {nameof(Init)}()!");
            }

            using (NativeUtf8String nativeId = new NativeUtf8String(id))
            {

                using (NativeUtf8String nativeName = new NativeUtf8String(name))
                {
                    using (NativeUtf8String native_p2p_path = new NativeUtf8String(p2pInfoFile))
                    {
                        _logger.LogInformation("Registering Hidden Item (Type: {Type}, Id: {Id}, Name: {Name})...", type, id, name);

                        dorbeza_Downloader_registerHiddenDownload(type, nativeId.Value, nativeName.Value, version, native_p2p_path.Value);
                    }
                }

            }
        }

        /// <summary>
        /// Pause, resume and delete share one shape: check _init, log, marshal only the id, and
        /// report true only for Success.
        /// </summary>
        public bool PauseDownload(DorbezaDownloaderItemType type, string id)
        {
            if (!_init)
            {
                throw new Exception($"ServiceCore is not initialized. Call {nameof(Init)}()!");
            }

            // Logged before marshalling, so the attempt is recorded even if the native call fails.
            _logger.LogInformation("Pausing Download (Type: {Type}, Id: {Id})...", type, id);

            using (NativeUtf8String nativeId = new NativeUtf8String(id))
            {
                return dorbeza_Downloader_pauseDownload(type, nativeId.Value) == DorbezaDownloaderResult.Success;
            }
        }
        /// <summary>
        /// Same shape as PauseDownload, calling the native resume entry point.
        /// </summary>
        public bool ResumeDownload(DorbezaDownloaderItemType type, string id)
        {
            if (!_init)
            {
                throw new Exception($"ServiceCore is not initialized. Call {nameof(Init)}()!");
            }

            _logger.LogInformation("Resuming Download (Type: {Type}, Id: {Id})...", type, id);


            using (NativeUtf8String nativeId = new NativeUtf8String(id))
            { 
                return dorbeza_Downloader_resumeDownload(type, nativeId.Value) == DorbezaDownloaderResult.Success;
            }
        }

        /// <summary>
        /// Same shape as PauseDownload, calling the native delete entry point.
        /// </summary>
        public bool DeleteDownload(DorbezaDownloaderItemType type, string id)
        {
            if (!_init)
            {
                throw new Exception($"ServiceCore is not initialized. Call {nameof(Init)}()!");
            }

            _logger.LogInformation("Deleting Download (Type: {Type}, Id: {Id})...", type, id);

            using (NativeUtf8String nativeId = new NativeUtf8String(id))
            {
                return dorbeza_Downloader_deleteDownload(type, nativeId.Value) == DorbezaDownloaderResult.Success;
            }
        }


        /// <summary>
        /// Passes the state straight to the library; the state manager is not updated by this
        /// method.
        /// </summary>
        public void ForceItemState(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, DorbezaDownloaderDownloadState state)
        {
            if (!_init)
            {
                throw new Exception($"ServiceCore is not initialized. Call {nameof(Init)}()!");
            }

            _logger.LogInformation("Forcing Item State (Type: {Type}, Id: {Id}, Name: {Name}, Version: {Version}, State: {State})...", type, id, name, version, state);

            using (NativeUtf8String nativeId = new NativeUtf8String(id))
            {
                using (NativeUtf8String nativeName = new NativeUtf8String(name))
                {
                    dorbeza_Downloader_forceItemState(type, nativeId.Value, nativeName.Value, version, state);
                }
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Unsubscribes first, so a later setting change cannot call into the library after
        /// finalize. Close then finalizes only if Init had succeeded.
        /// </summary>
        public void Dispose()
        {
            _commonSettingsService.SettingChanged -= CommonSettingsService_SettingChanged;


            Close();
        }
        #endregion
    }
}

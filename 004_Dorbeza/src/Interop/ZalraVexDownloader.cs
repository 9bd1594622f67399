/*
 * Wraps a native download core in ServiceCore.dll. It sets the core's folders, starts the core
 * with a set of callbacks, and then queues, pauses, resumes, deletes or forces the state of
 * instrument libraries, applications, plugins and elements. Calls go out through LibraryImport
 * functions. The core calls back to report initial and ongoing item states, ask for app installs
 * or uninstalls, request plugin file operations, report hub update states, hand over an extracted
 * hub update and raise errors. Migrate, if used, must run before Init, and the memory cache
 * carries each product's app id and asset type from the download and delete calls to the install
 * callback.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Shared.Messages;
using Dorbeza.Common.Interop;

namespace Dorbeza.Interop;

// ReSharper disable once InconsistentNaming
public partial class ZalraVexDownloader
{
    /// <summary>
    /// Every LibraryImport below binds to this native library, and each one uses the cdecl calling
    /// convention.
    /// </summary>
    private const string DLL_NAME = "ServiceCore.dll";
    
    /// <summary>
    /// These delegate fields are kept for the lifetime of the object so the garbage collector
    /// cannot collect the delegates while native code still holds function pointers to them.
    /// Passing freshly created delegates to ZalraVexDownloader_initialize would leave dangling
    /// callbacks.
    /// </summary>
    private readonly ZalraVexDownloader_update_proc _updateProcCallback;
    private readonly ZalraVexDownloader_initial_state_proc _initialStateProcCallback;
    private readonly ZalraVexDownloader_install_proc _installProcCallback;
    private readonly ZalraVexDownloader_file_operations_proc _fileOperationsProcCallback;
    private readonly ZalraVexDownloader_check_for_hub_update_proc _checkForHubUpdateProcCallback;
    private readonly ZalraVexDownloader_update_hub_proc _updateHubProcCallback;
    private readonly ZalraVexDownloader_error_proc _errorProcCallback;
    
    private readonly ILogger<ZalraVexDownloader> _logger;
    /// <summary>
    /// Supplies the download folders read during Init and the downloads, and the silent-installer
    /// flag read when an app install starts.
    /// </summary>
    private readonly SettingsService _settingsService;
    /// <summary>
    /// Receives every item state change, both from the native callbacks and from the element
    /// shortcuts that mark files already on disk as Installed.
    /// </summary>
    private readonly ZalraVexStateManager _zalraVexStateManager;
    /// <summary>
    /// Holds app_identifier_ and app_type_ entries keyed by product id. The download and delete
    /// methods write them, and the install callback reads them back through GetAppAsset.
    /// </summary>
    private readonly MemoryCacheManager _memoryCacheManager;
    /// <summary>
    /// Runs the app installers and uninstallers that the install callback starts on the thread
    /// pool.
    /// </summary>
    private readonly AppManager _appManager;
    /// <summary>
    /// Sends requests to a separate helper process: plugin file operations with a 60 second timeout
    /// and hub updates with a 120 second timeout.
    /// </summary>
    private readonly DorbezaUpdaterIPC _dorbezaUpdaterIPC;
    
    /// <summary>
    /// Set only after ZalraVexDownloader_initialize has been called, and cleared by Shutdown. The
    /// download, pause, resume, delete, force and hub-check methods refuse to run without it, and
    /// the resume handler checks it as well.
    /// </summary>
    private bool _init;
    /// <summary>
    /// Static, so it serializes the multi-step native builder calls of all instances. SemaphoreSlim
    /// is not re-entrant, so code that holds it must not call anything else that waits on it.
    /// </summary>
    private static readonly SemaphoreSlim Lock = new(1, 1);
    /// <summary>
    /// These two flags let Migrate set the internal and instrument folders once, so that a later
    /// Init skips those steps.
    /// </summary>
    private bool _internalPathSet = false;
    private bool _instrumentsPathSet = false; 

    /// <summary>
    /// Returns a pointer to a UTF-8 string held by the core, which GetInstrumentDownloadLocation
    /// copies into a managed string.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_getInstrumentDownloadLocation", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial nint ZalraVexDownloader_getInstrumentDownloadLocation();

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_getElementDownloadLocation", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial nint ZalraVexDownloader_getElementDownloadLocation();

    /// <summary>
    /// Called from the resume-from-sleep handler that Init registers.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_wakeup", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial void ZalraVexDownloader_wakeup();
    
    /// <summary>
    /// Counterpart of ZalraVexDownloader_initialize, called from Shutdown only while _init is set.
    /// </summary>
    [LibraryImport(DLL_NAME)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial void ZalraVexDownloader_finalize();
    
    /// <summary>
    /// Returns an opaque handle. It is filled with ZalraVexDownloader_addToInstrumentLibrary and
    /// then handed to ZalraVexDownloader_startDownloadInstrumentLibrary, all under one hold of
    /// Lock.
    /// </summary>
    [LibraryImport(DLL_NAME)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial nint ZalraVexDownloader_createInstrumentLibrary();

    /// <summary>
    /// Same pattern as the library handle: the handle is filled with ZalraVexDownloader_addToPlugin
    /// and then passed to ZalraVexDownloader_startDownloadPlugin.
    /// </summary>
    [LibraryImport(DLL_NAME)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial nint ZalraVexDownloader_createPlugin();

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_checkForHubUpdate", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial CoreTypes.Result ZalraVexDownloader_checkForHubUpdate();

    /// <summary>
    /// BaseDownloadInfo passes through BaseDownloadInfoMarshaller, and is_free is passed as 1 for
    /// free libraries and 0 otherwise.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_startDownloadInstrumentLibrary", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial CoreTypes.Result ZalraVexDownloader_startDownloadInstrumentLibrary(BaseDownloadInfo info, nint library, int is_free);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_startDownloadApplication", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial CoreTypes.Result ZalraVexDownloader_startDownloadApplication(BaseDownloadInfo info);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_startDownloadPlugin", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial CoreTypes.Result ZalraVexDownloader_startDownloadPlugin(BaseDownloadInfo info, nint plugin);
    
    /// <summary>
    /// subdir is the sanitized pack folder name under the element root that the core reports.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_startDownloadElement", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static partial CoreTypes.Result ZalraVexDownloader_startDownloadElement([MarshalUsing(typeof(Utf8StringMarshaller))] string subdir, BaseDownloadInfo info);

    /// <summary>
    /// Pause, resume and delete are keyed by item type and the product id string, so callers first
    /// map a CosmosID to ItemType with ToItemType.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_pauseDownload")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial CoreTypes.Result ZalraVexDownloader_pauseDownload(ItemType item_type, [MarshalUsing(typeof(Utf8StringMarshaller))] string id);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_resumeDownload")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial CoreTypes.Result ZalraVexDownloader_resumeDownload(ItemType item_type, [MarshalUsing(typeof(Utf8StringMarshaller))] string id);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_deleteDownload")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial CoreTypes.Result ZalraVexDownloader_deleteDownload(ItemType item_type, [MarshalUsing(typeof(Utf8StringMarshaller))] string id);

    /// <summary>
    /// Writes an item's state straight into the core without any download. StartElementPackDownload
    /// uses it to mark the pack entry Installed after its elements are queued.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_forceItemState")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial void ZalraVexDownloader_forceItemState(ItemType item_type, [MarshalUsing(typeof(Utf8StringMarshaller))] string id, [MarshalUsing(typeof(Utf8StringMarshaller))] string name, DorbezaVersion version, DownloadState is_installed);

    /// <summary>
    /// is_default carries 1 when the path equals the default folder and 0 otherwise.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_setInstrumentDownloadLocation")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial SetFolderResult ZalraVexDownloader_setInstrumentDownloadLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string __root_path_native, int __is_default_native);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_setElementDownloadLocation")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial SetFolderResult ZalraVexDownloader_setElementDownloadLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string __root_path_native, int __is_default_native);

    /// <summary>
    /// Called before any other folder is set, in both Migrate and Init.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_setInternalDataLocation")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial SetFolderResult ZalraVexDownloader_setInternalDataLocation([MarshalUsing(typeof(Utf8StringMarshaller))] string __root_path_native);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_setPluginInstallLocation")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial SetFolderResult ZalraVexDownloader_setPluginInstallLocation(PluginType __plugin_type_native, [MarshalUsing(typeof(Utf8StringMarshaller))] string __path_native);

    /// <summary>
    /// Takes the previous download folder and returns nothing to the caller.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_migrateFromV1", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial void ZalraVexDownloader_migrateFromV1([MarshalUsing(typeof(Utf8StringMarshaller))] string __prev_folder_native);

    /// <summary>
    /// Reports the outcome of an install or uninstall for which the install callback returned
    /// Pending. The id, name and version repeat the callback's own arguments.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_completeInstall")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial CoreTypes.Result ZalraVexDownloader_completeInstall(
        CoreTypes.Result __result_native,
        InstallType __install_type_native,
        ItemType __item_type_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __id_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __name_native,
        DorbezaVersion __version_native);

    /// <summary>
    /// An instrument without samples is added with empty strings for the three samples arguments.
    /// </summary>
    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_addToInstrumentLibrary")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial CoreTypes.Result ZalraVexDownloader_addToInstrumentLibrary(
        nint __library_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __definition_url_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __definition_local_path_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __definition_hash_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __samples_url_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __samples_local_path_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __samples_hash_native);

    [LibraryImport(DLL_NAME, EntryPoint = "ZalraVexDownloader_addToPlugin")]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    internal static partial CoreTypes.Result ZalraVexDownloader_addToPlugin(
        nint __parent_native,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string __url_native, 
        PluginType __pluginType_native);

    /// <summary>
    /// Each callback is paired with a data pointer. Init passes null for every pointer, so the data
    /// argument that the handlers receive is never read.
    /// </summary>
    [LibraryImport(DLL_NAME)]
    [UnmanagedCallConv(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static unsafe partial void ZalraVexDownloader_initialize(
        DorbezaVersion version,
        nint auth,
        ZalraVexDownloader_initial_state_proc initial_state_callback,
        void* initial_state_data,
        ZalraVexDownloader_update_proc update_callback,
        void* update_data,
        ZalraVexDownloader_install_proc install_callback,
        void* install_data,
        ZalraVexDownloader_file_operations_proc file_operations_callback,
        void* file_operations_data,
        ZalraVexDownloader_check_for_hub_update_proc update_check_callback,
        void* update_check_data,
        ZalraVexDownloader_update_hub_proc update_hub_callback,
        void* update_hub_data,
        ZalraVexDownloader_error_proc error_callback,
        void* error_data);

    /// <summary>
    /// Stores the services, loads the memory cache and binds each handler to its delegate field. No
    /// native call is made here, so the core stays idle until Init.
    /// </summary>
    public unsafe ZalraVexDownloader(ILogger<ZalraVexDownloader> logger, SettingsService settingService, ZalraVexStateManager zalraVexStateManager, MemoryCacheManager memoryCacheManager, AppManager appManager, DorbezaUpdaterIPC dorbezaUpdaterIPC)
    {
        _logger = logger;
        _settingsService = settingService;
        _zalraVexStateManager = zalraVexStateManager;
        _memoryCacheManager = memoryCacheManager;
        _appManager = appManager;
        _dorbezaUpdaterIPC = dorbezaUpdaterIPC;
        
        // Loaded before Init can register the install callback, so entries saved in an earlier run
        // are present when the core asks for an install or uninstall.
        _memoryCacheManager.LoadFromDisk();

        // Each method group conversion creates one delegate instance, and these same instances are
        // the ones passed to ZalraVexDownloader_initialize.
        _updateProcCallback = UpdateProcCallbackHandler;
        _initialStateProcCallback = InitialStateProcCallbackHandler;
        _installProcCallback = InstallProcCallbackHandler;
        _fileOperationsProcCallback = FileOperationsCallbackHandler;
        _checkForHubUpdateProcCallback = CheckForHubUpdateProcCallbackHandler;
        _updateHubProcCallback = UpdateHubProcCallbackHandler;
        _errorProcCallback = ErrorProcCallbackHandler;
    }

    /// <summary>
    /// Sets the internal and instrument folders in the core, then asks the core to migrate from the
    /// old download folder. It throws once Init has run. It marks both folders as set, so a
    /// following Init does not set them again.
    /// </summary>
    public void Migrate(string oldDownloadLocation)
    {
        if (_init)
        {
            throw new Exception("You must call Migrate() before Init()!");
        }
        
        _logger.LogInformation("Calling Core Migration: {Location}", oldDownloadLocation);

        if (!_internalPathSet)
        {
            ZalraVexDownloader_setInternalDataLocation(Constants.AppDataPath);
            _internalPathSet = true;
        }
        
        SetInstrumentDownloadLocation(_settingsService.DorbezaSoundsDownloadLocation);
        _instrumentsPathSet = true;
        
        ZalraVexDownloader_migrateFromV1(oldDownloadLocation);
    }

    /// <summary>
    /// Sets the folders in a fixed order, registers the callbacks with the core and subscribes to
    /// resume events. If the internal, instrument or element folder step fails, it returns a
    /// NoDirectoryAccessResult naming that folder before ZalraVexDownloader_initialize is reached,
    /// so the core is not started. A call made after a successful Init returns success at once and
    /// does not register anything twice.
    /// </summary>
    public unsafe Result Init(ZalraVexAuth auth)
    {
        if (_init)
        {
            return new SuccessResult();
        }

        if (!_internalPathSet)
        {
            var setInternalResult = ZalraVexDownloader_setInternalDataLocation(Constants.AppDataPath);
            if (setInternalResult != SetFolderResult.Success)
            {
                return new NoDirectoryAccessResult(NoDirectoryAccessResult.Directory.Internal, setInternalResult, L.Localized("internalDirError", Constants.AppDataPath, setInternalResult));
            }
            
            _internalPathSet = true;
        }
        
        if (!_instrumentsPathSet)
        {
            // Item1 is the native result. Only that result is inspected here; the returned path in
            // Item2 is not used.
            var setDorbezaSoundsResult = SetInstrumentDownloadLocation(_settingsService.DorbezaSoundsDownloadLocation).Item1;
            if (setDorbezaSoundsResult != SetFolderResult.Success)
            {
                return new NoDirectoryAccessResult(NoDirectoryAccessResult.Directory.DorbezaSounds, setDorbezaSoundsResult, L.Localized("noDorbezaSoundsDirError", _settingsService.DorbezaSoundsDownloadLocation, setDorbezaSoundsResult));
            }
            
            _instrumentsPathSet = true;
        }

        // The element folder is set on every Init. Migrate may already have set the two folders
        // above, but never this one.
        var setElementsResult = SetElementDownloadLocation(_settingsService.ElementDownloadLocation).Item1;
        if (setElementsResult != SetFolderResult.Success)
        {
            return new NoDirectoryAccessResult(NoDirectoryAccessResult.Directory.Elements, setElementsResult, L.Localized("noElementsDirError", _settingsService.ElementDownloadLocation, setElementsResult));
        }
        
        // Plugin folders always use the defaults from Constants, and their SetFolderResult values
        // are not inspected.
        SetPluginInstallLocation(PluginType.VST3, Constants.DefaultVST3PluginInstallLocation);
        SetPluginInstallLocation(PluginType.AAX, Constants.DefaultAAXPluginInstallLocation);
        
        // An assembly with no version reports 0.0.0. UpdateHubProcCallbackHandlerSafe compares
        // Constants.AppDorbezaVersion against this same value to spot dev builds.
        var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version ?? new Version(0, 0, 0);
        var dorbezaVersion = new DorbezaVersion(version);
        
        _logger.LogInformation("ZalraVex Version: {Version}", dorbezaVersion);
        _logger.LogInformation("ZalraVexDownloader Initialize");
        
        // Hands the core the app version, the native auth handle and all seven callbacks. From
        // this point on the core may invoke any of them.
        ZalraVexDownloader_initialize(
            dorbezaVersion,
            auth.GetNative(),
            _initialStateProcCallback,
            null,
            _updateProcCallback,
            null,
            _installProcCallback,
            null,
            _fileOperationsProcCallback,
            null,
            _checkForHubUpdateProcCallback,
            null,
            _updateHubProcCallback,
            null,
            _errorProcCallback,
            null
        );
        
        _init = true;

        // The lambda reaches the instance through sender instead of capturing this, so the handler
        // holds no strong reference to the object, which WeakReferenceMessenger keeps only weakly.
        // Shutdown removes the registration. On resume the core is woken only while _init is still
        // set.
        WeakReferenceMessenger.Default.Register<ZalraVexDownloader, SystemSuspendStateChangedMessage>(this, (sender, message) =>
        {
            if (message.Reason == SystemSuspendStateChangedMessage.SuspendReason.Resume)
            {
                if (sender._init)
                {
                    sender._logger.LogInformation("System Resuming from sleep: Performing Wakeup");
                    ZalraVexDownloader_wakeup();
                }
                else
                {
                    sender._logger.LogWarning("System Resuming from sleep: _init not set!");
                }
            }
        });

        return new SuccessResult();
    }

    /// <summary>
    /// Does nothing unless Init succeeded. It clears _init first, so the resume handler and the
    /// public operations stop using the core, then unsubscribes and finalizes the core. The
    /// delegate fields stay alive with the object afterwards.
    /// </summary>
    public void Shutdown()
    {
        if (!_init) return;
        _init = false;
        
        WeakReferenceMessenger.Default.Unregister<SystemSuspendStateChangedMessage>(this);
        
        _logger.LogInformation("ZalraVexDownloader Shutdown");
        ZalraVexDownloader_finalize();
    }

    /// <summary>
    /// Progress callback. It maps the native item type to a product type, builds the CosmosID and
    /// pushes percent, speed and time left to the state manager. Unknown item types are logged and
    /// dropped, so the UI does not change for them.
    /// </summary>
    private unsafe void UpdateProcCallbackHandler(void* data, ItemType item_type, string id, string name, DorbezaVersion version, DownloadState mode, float percent, float bytes_per_second, float seconds_left)
    {
        var productType = ToProductType(item_type);
        if (productType == null)
        {
            _logger.LogError("UpdateProcCallbackHandler Unknown Product Type: {ItemType}", item_type);
            return;
            
        }
        
        var cosmosId = new CosmosID((BraveTo.ProductType)productType, id);
        _zalraVexStateManager.UpdateItemState(cosmosId, name, version, percent, mode, bytes_per_second, seconds_left);
    }
    
    /// <summary>
    /// Reports a state that the core knows at start-up. Progress, speed and time left are sent as
    /// zero because only the state is known at that point.
    /// </summary>
    private unsafe void InitialStateProcCallbackHandler(void* data, ItemType item_type, string id, string name, DorbezaVersion version, InitialState mode)
    {
        var productType = ToProductType(item_type);
        if (productType == null)
        {
            _logger.LogError("InitialStateProcCallbackHandler Unknown Product Type: {ItemType}", item_type);
            return;
            
        }
        
        var cosmosId = new CosmosID((BraveTo.ProductType)productType, id);
        // InitialState has three members, and any other value from the core is treated as
        // Uninstalled.
        var state = mode switch
        {
            InitialState.Installed => DownloadState.Installed,
            InitialState.InProgress => DownloadState.Downloading,
            InitialState.Paused => DownloadState.Paused,
            _ => DownloadState.Uninstalled
        };
        _zalraVexStateManager.UpdateItemState(cosmosId, name, version, progress: 0, state, 0, 0);
    }
    
    /// <summary>
    /// Native entry point. It forwards everything except the unused data pointer to
    /// InstallProcCallbackHandlerSafe.
    /// </summary>
    private unsafe InstallResult InstallProcCallbackHandler(void* data, InstallType install_type, ItemType item_type, string id, string name, DorbezaVersion version, string application_folder, string manifest_file_path)
    {
        return InstallProcCallbackHandlerSafe(install_type, item_type, id, name, version, application_folder, manifest_file_path);
    }
    
    /// <summary>
    /// Decides whether an app or plugin installer can run and starts it in the background. Only
    /// Application and Plugin items are accepted; others fail with a dialog. The asset id and type
    /// come from the memory cache. It returns Failure, or Pending when work was queued, and never
    /// Success.
    /// </summary>
    private InstallResult InstallProcCallbackHandlerSafe(InstallType install_type, ItemType item_type, string id, string name, DorbezaVersion version, string application_folder, string manifest_file_path)
    {
        var productType = ToProductType(item_type);
        // The pattern `is not (A or B)` also matches null, so an unknown item type takes this
        // branch and is reported as Invalid.
        if (productType is not (ProductType.Application or ProductType.Plugin))
        {
            _logger.LogError("Install requested for {} but we are only able to support {} or {}.", productType is { } p ? p.ToString() : "Invalid", ProductType.Application, ProductType.Plugin);
            WeakReferenceMessenger.Default.Send(new InformationDialogMessage($"Unable to {(install_type == InstallType.Install ? "install" : "uninstall")} {name}", $"{(install_type == InstallType.Install ? "Install" : "Uninstall")} requested for {productType?.ToString() ?? "Invalid"} but we are only able to support {ProductType.Application} or {ProductType.Plugin}."));
            return InstallResult.Failure;
        }
        
        var cosmosId = new CosmosID((BraveTo.ProductType)productType, id);
        
        _logger.LogInformation("{} callback for {Id}...", install_type, cosmosId);
        // A null result ends the request as Failure with a dialog, and
        // ZalraVexDownloader_completeInstall is not called for it.
        var appAsset = _memoryCacheManager.GetAppAsset(cosmosId);
        if (appAsset == null)
        {
            _logger.LogError("Unable to extract application type from memory cache, maybe the update cache message was lost?");
            WeakReferenceMessenger.Default.Send(new InformationDialogMessage($"Unable to {(install_type == InstallType.Install ? "install" : "uninstall")} {name}", $"ZalraVex was unable to find the required configuration to {(install_type == InstallType.Install ? "install" : "uninstall")} {name}. Please try again.\n\nReason: Application Type was missing"));
            return InstallResult.Failure;
        }

        if (install_type == InstallType.Install)
        {
            // The install runs on the thread pool and Pending is returned straight away. The core
            // learns the outcome only through ZalraVexDownloader_completeInstall, which each branch
            // must call exactly once.
            Task.Run(async () =>
            {
                // Read inside the task, so the setting in force when the install actually starts
                // is the one used.
                var runInstallersSilently = _settingsService.RunInstallersSilently;
                
                // Any ErrorResult counts as failure, and every other result counts as success.
                // Both outcomes are reported to the core.
                if(await _appManager.InstallAppAsync(cosmosId, appAsset.Value.Type, appAsset.Value.Id, name, application_folder, runInstallersSilently) is ErrorResult result)
                {
                    _logger.LogError("Unable to install {AppName}: {Message}", name, result.Message);
                    WeakReferenceMessenger.Default.Send(new InformationDialogMessage(L.Localized("Unable to install") + " " + name, result.Message));
                    ZalraVexDownloader_completeInstall(CoreTypes.Result.Failure, install_type, item_type, id, name, version);
                }
                else
                {
                    ZalraVexDownloader_completeInstall(CoreTypes.Result.Success, install_type, item_type, id, name, version);
                }
            });
            
            return InstallResult.Pending;
        }

        if (install_type == InstallType.Uninstall)
        {
            // Unlike install, uninstall needs the cached application id and fails at once,
            // synchronously, when that id is empty.
            if (string.IsNullOrEmpty(appAsset.Value.Id))
            {
                _logger.LogError("Unable to extract application id from memory cache, maybe the update cache message was lost?");
                WeakReferenceMessenger.Default.Send(new InformationDialogMessage(L.Localized("Unable to uninstall") + " " + name, $"ZalraVex was unable to find the required configuration to uninstall {name}. Please try again.\n\nReason: Application ID was missing"));
                return InstallResult.Failure;
            }

            Task.Run(async () =>
            {
                // Uninstalling is a C#-only state set before the uninstall runs. On failure the
                // item goes back to Installed and on success to Uninstalled, and the core is told
                // the outcome either way.
                _zalraVexStateManager.UpdateItemState(cosmosId, name, version, 0, DownloadState.Uninstalling, 0, 0);
                
                if(await _appManager.UninstallAppAsync(cosmosId, appAsset.Value.Type, appAsset.Value.Id) is ErrorResult result)
                {
                    _logger.LogError("Unable to uninstall {AppName}: {Message}", name, result.Message);
                    WeakReferenceMessenger.Default.Send(new InformationDialogMessage(L.Localized("Unable to uninstall") + " " + name, result.Message));
                    _zalraVexStateManager.UpdateItemState(cosmosId, name, version, 0, DownloadState.Installed, 0, 0);
                    ZalraVexDownloader_completeInstall(CoreTypes.Result.Failure, install_type, item_type, id, name, version);
                }
                else
                {
                    _zalraVexStateManager.UpdateItemState(cosmosId, name, version, 0, DownloadState.Uninstalled, 0, 0);
                    ZalraVexDownloader_completeInstall(CoreTypes.Result.Success, install_type, item_type, id, name, version);
                }
            });
            
            return InstallResult.Pending;
        }

        // Reached only by an InstallType value other than Install or Uninstall.
        return InstallResult.Failure;
    }

    /// <summary>
    /// Carries out plugin file operations for the core by sending one IPC message to the helper
    /// process and waiting for its answer. The timeout token is created on entry, so each operation
    /// has at most 60 seconds counted from the start of the callback. source_event and source_data
    /// are not read. Operations without a case, the AU ones and CleanupAuCache, return Failure.
    /// </summary>
    private unsafe FileOperationResult FileOperationsCallbackHandler(void* data, uint source_event, void* source_data, FileOperation file_operation, string src_filepath_utf8, string dst_filepath_utf8)
    {
        var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(60));
        
        switch (file_operation)
        {
            // Avid
            case FileOperation.InstallAvid:
            {
                // Install messages carry both paths. The remove, enable, disable and touch
                // messages below carry only the source path.
                var message = new InstallPlugin
                {
                    Type = InstallPlugin.PluginType.AAX,
                    SourcePath = src_filepath_utf8,
                    DestinationPath = dst_filepath_utf8
                };
                
                // SendMessage returns only after the helper has answered. A failed result becomes
                // Failure, and the helper's message, or "Unknown Error" when it has none, is
                // logged.
                var result = _dorbezaUpdaterIPC.SendMessage(message, cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to install avid: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            case FileOperation.DeleteAvid:
            {
                var message = new RemovePlugin
                {
                    Type = RemovePlugin.PluginType.AAX,
                    Path = src_filepath_utf8,
                };
                
                var result = _dorbezaUpdaterIPC.SendMessage(message, cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to delete avid: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            // VST3
            case FileOperation.InstallVst3:
            {
                var message = new InstallPlugin
                {
                    Type = InstallPlugin.PluginType.VST3,
                    SourcePath = src_filepath_utf8,
                    DestinationPath = dst_filepath_utf8
                };
                
                var result = _dorbezaUpdaterIPC.SendMessage(message, cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to install vst3: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            case FileOperation.DeleteVst3:
            {
                var message = new RemovePlugin
                {
                    Type = RemovePlugin.PluginType.VST3,
                    Path = src_filepath_utf8,
                };
                
                var result = _dorbezaUpdaterIPC.SendMessage(message, cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to delete vst3: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            // AAX
            case FileOperation.EnableAvid:
            {
                // Enable and disable send only the AAX plugin path that the core supplies as the
                // source.
                var message = new EnableAAXPlugin
                {
                    Path = src_filepath_utf8
                };
                
                var result = _dorbezaUpdaterIPC.SendMessage(message,cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to enable avid: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            case FileOperation.DisableAvid:
            {
                var message = new DisableAAXPlugin
                {
                    Path = src_filepath_utf8
                };
                
                var result = _dorbezaUpdaterIPC.SendMessage(message, cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to disable avid: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            case FileOperation.TouchVst3:
            {
                // Touch sends only the VST3 path, and it fails the same way as the cases above.
                var message = new TouchVST3Path
                {
                    Path = src_filepath_utf8
                };
                
                var result = _dorbezaUpdaterIPC.SendMessage(message, cancellationTokenSource.Token);
                if (!result.Success)
                {
                    _logger.LogError("Unable to touch vst3 file: {Message}", result.Message ?? "Unknown Error");
                    return FileOperationResult.Failure;
                }
                
                return FileOperationResult.Success;
            }
            default:
                return FileOperationResult.Failure;
        }
    }

    /// <summary>
    /// Forwards each hub update state and its version unchanged to the messenger, and returns
    /// nothing to the core.
    /// </summary>
    private unsafe void CheckForHubUpdateProcCallbackHandler(void* data, DorbezaVersion version, CheckForHubUpdateState state)
    {
        _logger.LogDebug("CheckForHubUpdateProcCallbackHandler: Version={Version}, State={State}", version, state);
        WeakReferenceMessenger.Default.Send(new CheckForHubUpdateStateChangedMessage(state, version));
    }

    /// <summary>
    /// Native entry point. It forwards everything except the unused data pointer to
    /// UpdateHubProcCallbackHandlerSafe.
    /// </summary>
    private unsafe CoreTypes.Result UpdateHubProcCallbackHandler(void* data, DorbezaVersion version, string extracted_path)
    {
        return UpdateHubProcCallbackHandlerSafe(version, extracted_path);
    }

    /// <summary>
    /// Installs a hub update that the core has downloaded and extracted. It finds the installer,
    /// asks the helper process to run it, falls back to running the same message in this process,
    /// and then deletes the installer. It returns Success only when one of the two attempts
    /// succeeded.
    /// </summary>
    private CoreTypes.Result UpdateHubProcCallbackHandlerSafe(DorbezaVersion version, string extracted_path)
    {
        if (Constants.AppDorbezaVersion == new DorbezaVersion(0, 0, 0))
        {
            // This occurs when a dev build updates ZalraVex, ignore.
            return CoreTypes.Result.Failure;
        }
        
        // Stays empty when no .exe file is found, and the check below turns that into Failure with
        // a dialog.
        var installerLocation = string.Empty;

        // Find installer inside path
        foreach (var file in Directory.EnumerateFiles(extracted_path, "*", SearchOption.AllDirectories))
        {
            // Every subfolder is searched. When several files end in .exe, the last one enumerated
            // is kept, and Directory.EnumerateFiles does not promise any order.
            if (file.EndsWith(".exe"))
            {
                installerLocation = file;
            }
        }

        if (string.IsNullOrEmpty(installerLocation))
        {
            WeakReferenceMessenger.Default.Send(new InformationDialogMessage("Unable to update ZalraVex", "Could not locate EXE installer!"));
            return CoreTypes.Result.Failure;
        }

        // The helper receives the fixed hub product id, the new version as text and the installer
        // path.
        var updateMessage = new UpdateZalraVex
        {
            Id = CosmosID.ZalraVex.Id,
            Version = version.ToString(),
            Location = installerLocation
        };

        // The helper gets up to 120 seconds, twice the timeout used for file operations.
        var ipcToken = new CancellationTokenSource(TimeSpan.FromSeconds(120));
        
        var result = _dorbezaUpdaterIPC.SendMessage(updateMessage, ipcToken.Token);
        if (!result.Success)
        {
            // Fallback to trying the update manually
            _logger.LogError("Unable to automatically update ZalraVex: {Message}", result.Message ?? "Unknown Reason");
            // If the helper service fails, the same UpdateZalraVex message is processed in this
            // process. This blocks the native callback thread until it completes.
            Win32Dialog.ShowError("Unable to automatically update ZalraVex", $"ZalraVex will now manually attempt to update.\n\nReason: {result.Message ?? "Unknown Reason"}");

            // result is replaced here, so when the helper failed, the message checked below comes
            // from the attempt made in this process.
            result = AsyncUtil.RunSync(async () => await updateMessage.ProcessAsync(_logger));
            if (!result.Success)
            {
                _logger.LogError("Unable to manually update ZalraVex: {Message}", result.Message ?? "Unknown Reason");
                WeakReferenceMessenger.Default.Send(new InformationDialogMessage("Unable to update ZalraVex", result.Message ?? "Unknown Reason"));
                return CoreTypes.Result.Failure;
            }
        }

        // A message that starts with this prefix is passed on as a pending update. Any other
        // message, including an empty one, is ignored.
        if (!string.IsNullOrEmpty(result.Message) && result.Message.StartsWith("Dorbeza.ZalraVex"))
        {
            WeakReferenceMessenger.Default.Send(new PendingZalraVexUpdateMessage(result.Message));
        }

        try
        {
            // Deletion runs after either successful attempt. A failure to delete is only logged
            // and does not change the Success result.
            File.Delete(installerLocation);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to delete ZalraVex installer!");
        }

        return CoreTypes.Result.Success;
    }

    /// <summary>
    /// Logs the core's error and shows it in a dialog titled with the item name. The item type is
    /// not used.
    /// </summary>
    private unsafe void ErrorProcCallbackHandler(void* data, ItemType item_type, string id, string name, string msg)
    {
        _logger.LogError("[ErrorProcCallbackHandler] Error in core downloader. Id: {}, Name: {}, Message: {}", id, name, msg);
        WeakReferenceMessenger.Default.Send(new InformationDialogMessage(name, msg));
    }

    /// <summary>
    /// Checks a custom instrument folder and passes it to the core, returning the native result
    /// together with the folder actually sent. The default folder, compared case-insensitively,
    /// skips every check and is sent with is_default 1. A custom folder is created and then
    /// write-tested; if it cannot be made writable, the default folder is sent instead.
    /// </summary>
    public (SetFolderResult, string) SetInstrumentDownloadLocation(string downloadLocation)
    {
        _logger.LogInformation("Setting instrument download location to {Location}...", downloadLocation);

        var isDefault = string.Equals(downloadLocation, Constants.DefaultDorbezaSoundsDownloadLocation, StringComparison.OrdinalIgnoreCase);
        
        if (!isDefault)
        {
            _logger.LogInformation("Checking to see if the dorbeza sounds directory ({DIR}) is writable...", downloadLocation);
            try
            {
                // CreateDirectory also succeeds when the folder already exists. A
                // DirectoryNotFoundException returns CouldNotCreate, any other exception returns
                // OtherError, and the core is not called in either case.
                Directory.CreateDirectory(downloadLocation);
            }
            catch (DirectoryNotFoundException)
            {
                _logger.LogWarning("{DownloadLocation} does not exist.", downloadLocation);
                return (SetFolderResult.CouldNotCreate, downloadLocation);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Error creating directory for first time checking!");
                return (SetFolderResult.OtherError, downloadLocation);
            }
            
            // The first repair attempt runs without elevation. The flag is set after that attempt,
            // so every later attempt asks with elevation.
            var askWindowsWithElevation = false;
            
            while (true)
            {
                try
                {
                    // A randomly named file with buffer size 1 and DeleteOnClose is removed when
                    // it is disposed on leaving this block, so a successful test leaves no file
                    // behind.
                    using var checkTokenFile = File.Create(Path.Combine(downloadLocation, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose);
                    break;
                }
                catch
                {
                    // Write access is requested on the same folder that the write test uses.
                    if (!FileSystemHelpers.MakeDirectoryWritable(downloadLocation, askWindowsWithElevation))
                    {
                        // We were unable to make the directory writable
                        downloadLocation = Constants.DefaultDorbezaSoundsDownloadLocation;
                        break;
                    }
                    
                    askWindowsWithElevation = true;
                }
            }
        }
        
        // Item2 tells callers whether the folder fell back to the default.
        return (ZalraVexDownloader_setInstrumentDownloadLocation(downloadLocation, isDefault ? 1 : 0), downloadLocation);
    }

    public string GetInstrumentDownloadLocation()
    {
        // A null pointer from the core yields an empty string.
        return Marshal.PtrToStringUTF8(ZalraVexDownloader_getInstrumentDownloadLocation()) ?? string.Empty;
    }
    
    /// <summary>
    /// Sets the element root in the core. A folder nested inside the default element folder is
    /// replaced by the default itself. Folders are created first, as the note on the guard below
    /// explains, but unlike instrument folders they are not write-tested. The returned path is the
    /// one sent to the core.
    /// </summary>
    public (SetFolderResult, string) SetElementDownloadLocation(string downloadLocation) 
    {
        _logger.LogInformation("Setting element download location to {Location}...", downloadLocation);
        
        // Example: the default folder plus a child such as Default\Pack matches the prefix but not
        // the whole string, so it becomes the default. The default folder itself passes through
        // unchanged.
        if (downloadLocation.StartsWith(Constants.DefaultElementDownloadLocation, StringComparison.OrdinalIgnoreCase) && 
            !string.Equals(downloadLocation, Constants.DefaultElementDownloadLocation, StringComparison.OrdinalIgnoreCase))
        {
            _logger.LogInformation("The provided element download location is somewhere within the default download location. This is not supported, changing download location to default!");
            downloadLocation = Constants.DefaultElementDownloadLocation;
        }

        // This guard compares against the Dorbeza Sounds default, not the element default, so the
        // element default is still created here.
        if (!string.Equals(downloadLocation, Constants.DefaultDorbezaSoundsDownloadLocation, StringComparison.OrdinalIgnoreCase))
        {
            _logger.LogInformation("Checking to see if the elements directory ({DIR}) is writable...", downloadLocation);

            try
            {
                Directory.CreateDirectory(downloadLocation);
            }
            catch (DirectoryNotFoundException)
            {
                _logger.LogWarning("{DownloadLocation} does not exist.", downloadLocation);
                return (SetFolderResult.CouldNotCreate, downloadLocation);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Error creating directory for first time checking!");
                return (SetFolderResult.OtherError, downloadLocation);
            }
        }

        // Computed after the rewrite above, so a folder that was nested in the default is sent
        // with is_default 1.
        var isDefault = string.Equals(downloadLocation, Constants.DefaultElementDownloadLocation, StringComparison.OrdinalIgnoreCase) ? 1 : 0;
        
        return (ZalraVexDownloader_setElementDownloadLocation(downloadLocation, isDefault), downloadLocation);
    }

    public string GetElementDownloadLocation(string packTitle)
    {
        var path = Marshal.PtrToStringUTF8(ZalraVexDownloader_getElementDownloadLocation()) ?? string.Empty;
        // The pack folder is the core's element root joined with the sanitized pack title, which
        // matches the subdir that the element download calls pass to the core.
        return Path.Combine(path, MakeValidFolderName(packTitle));
    }

    /// <summary>
    /// Plain pass-through to the core. Init calls it with the default VST3 and AAX folders.
    /// </summary>
    public SetFolderResult SetPluginInstallLocation(PluginType pluginType, string installLocation)
    {
        _logger.LogInformation("Setting plugin ({Type}) install location to {Location}...", pluginType, installLocation);
        return ZalraVexDownloader_setPluginInstallLocation(pluginType, installLocation);
    }

    /// <summary>
    /// Builds a native instrument library from every instrument and starts it downloading. It
    /// refuses before Init, for a library with no instruments, or when a known size does not fit on
    /// the drive. Any exception from the native calls is logged and returned as an ErrorResult.
    /// </summary>
    public Result StartInstrumentLibraryDownload(LibraryDownloadInfo downloadInfo)
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");
        if (downloadInfo.Instruments.Count == 0) return new ErrorResult("This library has no instruments");
        // The free-space check applies only when a size is known. It is made against the
        // configured Dorbeza Sounds folder, which may differ from the folder the core actually uses
        // after a fallback.
        if (downloadInfo.SizeInBytes != null && !HasEnoughFreeSpace(downloadInfo.SizeInBytes.Value, _settingsService.DorbezaSoundsDownloadLocation))
        {
            return new ErrorResult(L.Localized("noFreeSpaceDialog.message"));
        }
        
        try
        {
            Lock.Wait();
            _logger.LogInformation("Downloading Library (Id: {Id}, Name: {Name}, Instrument Count: {Count})...", downloadInfo.Id, downloadInfo.Title, downloadInfo.Instruments.Count);
            // The handle is created, filled and started within a single hold of Lock, so two
            // libraries are never built at the same time.
            var library = ZalraVexDownloader_createInstrumentLibrary();

            foreach (var instrument in downloadInfo.Instruments)
            {
                var samples = instrument.SamplesFileInfo;
                // Instruments without samples send three empty strings. A failed add only shows a
                // toast and the loop carries on, so the library can start with fewer instruments
                // than were given.
                if (ZalraVexDownloader_addToInstrumentLibrary(library, instrument.DefinitionFileInfo.FileRefreshUrl, instrument.DefinitionFileInfo.LocalPath, instrument.DefinitionFileInfo.MD5CheckSum, samples?.FileRefreshUrl ?? string.Empty, samples?.LocalPath ?? string.Empty, samples?.MD5CheckSum ?? string.Empty) == CoreTypes.Result.Failure)
                {
                    // Should never happen.
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage($"Error downloading instrument for {downloadInfo.Title}", Severity: InfoBarSeverity.Error));
                }
            }

            // The URL is empty and isRefresh is true, so the marshaller sends an empty refresh_url
            // and a null direct_url; each instrument's own URLs were added above.
            if (ZalraVexDownloader_startDownloadInstrumentLibrary(new BaseDownloadInfo(downloadInfo.Id.Id, downloadInfo.Title, downloadInfo.Version, string.Empty, true), library, downloadInfo.IsFree ? 1 : 0) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }

            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Call to native failed");
            return new ErrorResult($"Native Error: {ex.Message}");
        }
        finally
        {
            Lock.Release();
        }
    }
    
    /// <summary>
    /// Starts an application download after saving the app id and asset type to the memory cache,
    /// so the install callback can find them when the core asks for the install. An asset URL is
    /// required, and it is passed as a refresh URL.
    /// </summary>
    public Result StartApplicationDownload(ApplicationDownloadInfo downloadInfo)
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");
        if (string.IsNullOrEmpty(downloadInfo.AssetUrl)) return new ErrorResult("This product is not available on Windows");
        
        try
        {
            Lock.Wait();
            _logger.LogInformation("Downloading Application (Id: {Id}, Name: {Name})...", downloadInfo.Id, downloadInfo.Title);
            
            // The keys are the product id with a fixed prefix. SaveToDisk persists them, so they
            // are still there after a restart that happens before the install callback fires.
            _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_identifier_{downloadInfo.Id.Id}", downloadInfo.ApplicationId);
            _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_type_{downloadInfo.Id.Id}", downloadInfo.AssetType.ToString());
            _memoryCacheManager.SaveToDisk();

            if (ZalraVexDownloader_startDownloadApplication(new BaseDownloadInfo(downloadInfo.Id.Id, downloadInfo.Title, downloadInfo.Version, downloadInfo.AssetUrl, true)) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }

            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Call to native failed");
            return new ErrorResult($"Native Error: {ex.Message}");
        }
        finally
        {
            Lock.Release();
        }
    }

    /// <summary>
    /// Builds a native plugin from the assets the core can handle and starts it downloading.
    /// Installer assets also update the memory cache so the install callback can run them later. No
    /// free-space check is made for plugins.
    /// </summary>
    public Result StartPluginDownload(PluginDownloadInfo downloadInfo)
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");
        
        try
        {
            Lock.Wait();
            _logger.LogInformation("Downloading Plugin (Id: {Id}, Name: {Name})...", downloadInfo.Id, downloadInfo.Title);

            var plugin = ZalraVexDownloader_createPlugin();
            // ReSharper disable once InconsistentNaming
            foreach (var asset in downloadInfo.Assets)
            {
                // Only these five asset types reach the core. Any other value maps to null and is
                // skipped after the cache step below, and AU and Pkg are never produced here.
                PluginType? method = asset.AssetType switch
                {
                    PluginAssetType.Aax => PluginType.AAX,
                    PluginAssetType.Vst3 => PluginType.VST3,
                    PluginAssetType.Exe => PluginType.Exe,
                    PluginAssetType.Msi => PluginType.Msi,
                    PluginAssetType.Msix => PluginType.Msix,
                    _ => null
                };
                
                // When several installer assets exist, each one overwrites the same two keys, so
                // the type stored is the last one's.
                if (asset.AssetType.IsInstaller())
                {
                    _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_identifier_{downloadInfo.Id.Id}", downloadInfo.ApplicationId);
                    _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_type_{downloadInfo.Id.Id}", asset.AssetType.ToString());
                    _memoryCacheManager.SaveToDisk();
                }

                if (method is null)
                {
                    continue;
                }
                
                var pluginResult = ZalraVexDownloader_addToPlugin(plugin, asset.AssetUrl, method.Value);
                if (pluginResult == CoreTypes.Result.Failure)
                {
                    // Should never happen.
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage($"Error downloading asset for {downloadInfo.Title}", Severity: InfoBarSeverity.Error));
                }
            }

            // As with libraries, the URL here is empty, because each asset's URL was already added
            // to the plugin handle.
            if (ZalraVexDownloader_startDownloadPlugin(new BaseDownloadInfo(downloadInfo.Id.Id, downloadInfo.Title, downloadInfo.Version, string.Empty, true), plugin) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }

            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Call to native failed");
            return new ErrorResult($"Native Error: {ex.Message}");
        }
        finally
        {
            Lock.Release();
        }
    }
    
    /// <summary>
    /// Queues one element into its pack folder. If the .wav file is already on disk, the element is
    /// marked Installed locally and the core is not called, without taking Lock.
    /// </summary>
    public Result StartElementDownload(ElementDownloadInfo downloadInfo)
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");

        // The expected file name is the element title plus .wav, inside the sanitized pack folder.
        if (File.Exists(Path.Combine(GetElementDownloadLocation(downloadInfo.PackTitle), $"{downloadInfo.Title}.wav")))
        {
            _zalraVexStateManager.UpdateItemState(downloadInfo.Id, downloadInfo.Title, downloadInfo.Version, 0, DownloadState.Installed, 0, 0);
            return new SuccessResult();
        }
        
        try
        {
            Lock.Wait();
            _logger.LogInformation("Downloading Element (Id: {Id}, Name: {Name})...", downloadInfo.Id, downloadInfo.Title);
            
            // The pack title is sanitized again here, so the subdir given to the core matches the
            // folder checked above.
            if (ZalraVexDownloader_startDownloadElement(MakeValidFolderName(downloadInfo.PackTitle), new BaseDownloadInfo(downloadInfo.Id.Id, downloadInfo.Title, downloadInfo.Version, downloadInfo.AudioRefreshUrl, true)) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }

            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Call to native failed");
            return new ErrorResult($"Native Error: {ex.Message}");
        }
        finally
        {
            Lock.Release();
        }
    }
    
    /// <summary>
    /// Queues every element of a pack and then marks the pack itself Installed in the core. Each
    /// element is first shown as Downloading. It is then marked Installed because its .wav already
    /// exists, queued, or reset to Uninstalled with a toast when queuing fails. The pack is forced
    /// to Installed whatever happened to its elements.
    /// </summary>
    public Result StartElementPackDownload(ElementPackDownloadInfo downloadInfo)
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");
        if (downloadInfo.Elements.Count == 0) return new ErrorResult("This element pack has no elements");
        // The free-space check uses the configured element folder, which can differ from the
        // folder that SetElementDownloadLocation sent to the core.
        if (downloadInfo.SizeInBytes != null && !HasEnoughFreeSpace(downloadInfo.SizeInBytes.Value, _settingsService.ElementDownloadLocation))
        {
            return new ErrorResult(L.Localized("noFreeSpaceDialog.message"));
        }
        
        try
        {
            // Everything below, including the ForceItemState call, runs while Lock is held.
            // ForceItemState does not wait on Lock, so the semaphore is never waited on twice.
            Lock.Wait();

            foreach (var element in downloadInfo.Elements)
            {
                // Every element shows Downloading before the file checks and native calls below
                // run.
                _zalraVexStateManager.UpdateItemState(element.Id, element.Title, element.Version, 0, DownloadState.Downloading, 0, 0);
            }
            
            _logger.LogInformation("Downloading Element Pack (Id: {Id}, Name: {Name})...", downloadInfo.Id, downloadInfo.Title);
            // Here the folder comes from the pack's Title, whereas StartElementDownload uses
            // PackTitle. Both go through MakeValidFolderName.
            var elementPath = GetElementDownloadLocation(downloadInfo.Title); 
            
            foreach (var element in downloadInfo.Elements)
            {
                if (File.Exists(Path.Combine(elementPath, $"{element.Title}.wav")))
                {
                    _zalraVexStateManager.UpdateItemState(element.Id, element.Title, element.Version, 0, DownloadState.Installed, 0, 0);
                    continue;
                }
                if (ZalraVexDownloader_startDownloadElement(MakeValidFolderName(downloadInfo.Title), new BaseDownloadInfo(element.Id.Id, element.Title, element.Version, element.AudioRefreshUrl, true)) == CoreTypes.Result.Failure)
                {
                    // On failure the element is reset to Uninstalled with a default
                    // DorbezaVersion.
                    _zalraVexStateManager.UpdateItemState(element.Id, element.Title, new DorbezaVersion(), 0, DownloadState.Uninstalled, 0, 0);
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage($"Unable to download {element.Title}", Severity: InfoBarSeverity.Error));
                }
            }
            
            // Install Pack folder and metadata without defining the sounds.
            ForceItemState(downloadInfo.Id, downloadInfo.Title, downloadInfo.Version, DownloadState.Installed);
            
            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Call to native failed");
            return new ErrorResult($"Native Error: {ex.Message}");
        }
        finally
        {
            Lock.Release();
        }
    }
    
    /// <summary>
    /// Pauses only items that the state manager currently shows as Downloading. The core is called
    /// without taking Lock, and a native exception becomes a generic error.
    /// </summary>
    public Result PauseDownload(CosmosID id)
    {
        _logger.LogInformation("Preparing to pause {id}...", id);
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");

        var itemType = ToItemType(id);
        if (itemType == null)
        {
            return new ErrorResult("This product cannot be paused as it's unsupported");
        }
        
        var itemState = _zalraVexStateManager.GetItemState(id);
        // A missing state counts as the wrong state and is reported as Invalid.
        if (itemState == null || itemState.State != DownloadState.Downloading)
        {
            return new ErrorResult("This product is not in the right state to pause downloading. Expected Downloading, but found: " + (itemState?.State.ToString() ?? "Invalid"));
        }
        
        try
        {
            if (ZalraVexDownloader_pauseDownload(itemType.Value, id.Id) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to pause download");
            return new ErrorResult(L.Localized("genericError"));
        }

        return new SuccessResult();
    }

    /// <summary>
    /// Mirror of PauseDownload: only items shown as Paused can be resumed.
    /// </summary>
    public Result ResumeDownload(CosmosID id)
    {
        _logger.LogInformation("Preparing to resume {id}...", id);
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");

        var itemType = ToItemType(id);
        if (itemType == null)
        {
            return new ErrorResult("This product cannot be resumed as it's unsupported");
        }
        
        var itemState = _zalraVexStateManager.GetItemState(id);
        if (itemState == null || itemState.State != DownloadState.Paused)
        {
            return new ErrorResult("This product is not in the right state to resume downloading. Expected Paused, but found: " + (itemState?.State.ToString() ?? "Invalid"));
        }
        
        try
        {
            if (ZalraVexDownloader_resumeDownload(itemType.Value, id.Id) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to resume download");
            return new ErrorResult(L.Localized("genericError"));
        }

        return new SuccessResult();
    }

    /// <summary>
    /// Unlike pause and resume, delete does not check the current state, so any supported product
    /// is passed to the core.
    /// </summary>
    public Result DeleteDownload(CosmosID id)
    {
        _logger.LogInformation("Preparing to delete {id}...", id);
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");

        var itemType = ToItemType(id);
        if (itemType == null)
        {
            return new ErrorResult("This product cannot be deleted as it's unsupported");
        }
        
        try
        {
            if (ZalraVexDownloader_deleteDownload(itemType.Value, id.Id) == CoreTypes.Result.Failure)
            {
                return new ErrorResult(L.Localized("genericError"));
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to delete download");
            return new ErrorResult(L.Localized("genericError"));
        }

        return new SuccessResult();
    }
    
    /// <summary>
    /// Writes the app id and type before deleting, so the install callback can find them if the
    /// core asks for an uninstall. The entries are saved even when DeleteDownload then refuses
    /// because Init has not run.
    /// </summary>
    public Result DeleteApplicationDownload(CosmosID id, string applicationIdentifier, ApplicationAssetType applicationType)
    {
        _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_identifier_{id.Id}", applicationIdentifier);
        _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_type_{id.Id}", applicationType.ToString());
        _memoryCacheManager.SaveToDisk();
        
        return DeleteDownload(id);
    }
    
    /// <summary>
    /// Same as DeleteApplicationDownload, except that the plugin asset type is stored as the app
    /// type.
    /// </summary>
    public Result DeletePluginInstallerDownload(CosmosID id, string applicationIdentifier, PluginAssetType pluginType)
    {
        _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_identifier_{id.Id}", applicationIdentifier);
        _memoryCacheManager.UpdateCache(MemoryCacheManager.Mode.AddOrUpdate, $"app_type_{id.Id}", pluginType.ToString());
        _memoryCacheManager.SaveToDisk();
        
        return DeleteDownload(id);
    }
    
    /// <summary>
    /// Sets an item's state in the core directly. The native call returns nothing, so success only
    /// means the request was passed on.
    /// </summary>
    public Result ForceItemState(CosmosID id, string name, DorbezaVersion version, DownloadState state)
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");
        
        var itemType = ToItemType(id);
        if (itemType == null)
        {
            return new ErrorResult("This product state cannot be forced as it's unsupported");
        }
        
        _logger.LogInformation("Forcing Item State (Id: {Id}, Name: {Name}, Version: {Version}, State: {State})...", id, name, version, state);
        ZalraVexDownloader_forceItemState(itemType.Value, id.Id, name, version, state);

        return new SuccessResult();
    }
    
    /// <summary>
    /// Only the immediate result of starting the check is returned here. The states the core
    /// reports arrive through CheckForHubUpdateProcCallbackHandler.
    /// </summary>
    public Result CheckForHubUpdate()
    {
        if (!_init) return new ErrorResult("ZalraVexDownloader has not been initialized correctly!");
        
        if (ZalraVexDownloader_checkForHubUpdate() == CoreTypes.Result.Failure)
        {
            return new ErrorResult(L.Localized("genericError"));
        }
        
        return new SuccessResult();
    }

    /// <summary>
    /// Returns false when free space is less than or equal to the requirement. Example: 500 bytes
    /// required with exactly 500 bytes free fails, while 501 bytes free passes.
    /// </summary>
    private bool HasEnoughFreeSpace(double requiredBytes, string location)
    {
        var info = new DriveInfo(location);
        _logger.LogInformation("Checking free space on drive {drive}...", info.Name);
        if (info.AvailableFreeSpace <= requiredBytes)
        {
            _logger.LogWarning("Unable to download item, {RequiredSize} bytes required, {AvailableSize} bytes available!",
                UnitHelpers.ToFriendlyByteString(requiredBytes), UnitHelpers.ToFriendlyByteString(info.AvailableFreeSpace));
            return false;
        }

        _logger.LogInformation("Required {}, Found {}", UnitHelpers.ToFriendlyByteString(requiredBytes), UnitHelpers.ToFriendlyByteString(info.AvailableFreeSpace));
        return true;
    }

    /// <summary>
    /// Drops every character that Path reports as invalid in file names or paths. Example on
    /// Windows: 'Drums: Vol/1' becomes 'Drums Vol1'. Null or empty input is returned as it is.
    /// </summary>
    private static string MakeValidFolderName(string folderName)
    {
        if (string.IsNullOrEmpty(folderName))
        {
            return folderName;
        }
    
        var sb = new System.Text.StringBuilder(folderName.Length);
        var isValid = false;
    
        var invalidFileChars = Path.GetInvalidFileNameChars();
        var invalidPathChars = Path.GetInvalidPathChars();
    
        foreach (var c in folderName)
        {
            if (!invalidFileChars.Contains(c) && !invalidPathChars.Contains(c))
            {
                sb.Append(c);
                isValid = true;
            }
        }
    
        return !isValid ? folderName : sb.ToString();
    }
    
    /// <summary>
    /// Converts a <see cref="BraveTo.ProductType"/> into its respective <see cref="ItemType"/>.
    /// </summary>
    /// <param name="id">The <see cref="CosmosID"/> of the product.</param>
    /// <returns>The <see cref="ItemType"/> associated with the product, or <see langword="null"/> if no matching type exists.</returns>
    public static ItemType? ToItemType(CosmosID id) => id.Type switch
    {
        ProductType.Library => ItemType.Instrument,
        ProductType.Application => ItemType.Application,
        ProductType.Plugin => ItemType.Plugin,
        ProductType.Element => ItemType.Element,
        _ => null
    };
 
    /// <summary>
    /// Inverse of ToItemType, with the same four pairs one to one. Any other value returns null,
    /// which the callbacks log and reject.
    /// </summary>
    public static ProductType? ToProductType(ItemType itemType) => itemType switch
    {
        ItemType.Instrument => ProductType.Library,
        ItemType.Application => ProductType.Application,
        ItemType.Plugin => ProductType.Plugin,
        ItemType.Element => ProductType.Element,
        _ => null
    };
    
    /// <summary>
    /// Returned by the native set-folder functions as an integer, so the order of the members has
    /// to match the core's values.
    /// </summary>
    public enum SetFolderResult
    {
        Success,
        OtherError,
        CouldNotCreate,
        CouldNotWriteTo,
        CouldNotReadFrom,
    }
    
    /// <summary>
    /// Passed by the initial state callback and mapped to DownloadState in
    /// InitialStateProcCallbackHandler.
    /// </summary>
    public enum InitialState
    {
        InProgress,
        Installed,
        Paused
    };

    /// <summary>
    /// Cdecl matches the native side. The strings arrive as UTF-8 pointers and are converted to
    /// managed strings before the handler runs.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void ZalraVexDownloader_initial_state_proc(void* data, ItemType item_type, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DorbezaVersion version, InitialState mode);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void ZalraVexDownloader_update_proc(void* data, ItemType item_type, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DorbezaVersion version, DownloadState mode, float percent, float bytes_per_second, float seconds_left);
    
    /// <summary>
    /// Returns an InstallResult to the core. Pending means the outcome follows later through
    /// ZalraVexDownloader_completeInstall.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate InstallResult ZalraVexDownloader_install_proc(void* data, InstallType install_type, ItemType item_type, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DorbezaVersion version, [MarshalAs(UnmanagedType.LPUTF8Str)] string application_folder, [MarshalAs(UnmanagedType.LPUTF8Str)] string manifest_file_path);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate FileOperationResult ZalraVexDownloader_file_operations_proc(void* data, uint source_event, void* source_data, FileOperation action, [MarshalAs(UnmanagedType.LPUTF8Str)] string src_path, [MarshalAs(UnmanagedType.LPUTF8Str)] string dst_path);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void ZalraVexDownloader_check_for_hub_update_proc(void* data, DorbezaVersion version, CheckForHubUpdateState state);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CoreTypes.Result ZalraVexDownloader_update_hub_proc(void* data, DorbezaVersion version, [MarshalAs(UnmanagedType.LPUTF8Str)] string extracted_path);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void ZalraVexDownloader_error_proc(void* data, ItemType item_type, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string msg);

    /// <summary>
    /// Exchanged with the core as integers. ToItemType and ToProductType translate it to and from
    /// ProductType.
    /// </summary>
    public enum ItemType
    {
        Instrument,
        Application,
        Plugin,
        Element
    }
    
    /// <summary>
    /// Used by setPluginInstallLocation and addToPlugin. StartPluginDownload never produces AU or
    /// Pkg.
    /// </summary>
    public enum PluginType
    {
        VST3,
        AU,
        AAX,
        Msi,
        Exe,
        Pkg,
        Msix
    }
    
    public enum InstallType
    {
        Install,
        Uninstall
    }
    
    /// <summary>
    /// The install callback returns only Pending or Failure.
    /// </summary>
    public enum InstallResult
    {
        Success,
        Failure,
        Pending
    }
    
    /// <summary>
    /// FileOperationsCallbackHandler handles the Avid, VST3 and TouchVst3 members. The AU members
    /// and CleanupAuCache fall to its default case and return Failure.
    /// </summary>
    public enum FileOperation
    {
        InstallAvid,
        DeleteAvid,
        InstallVst3,
        DeleteVst3,
        InstallAu,
        DeleteAu,
        EnableAvid,
        DisableAvid,
        TouchVst3,
        CleanupAuCache
    }

    /// <summary>
    /// FileOperationsCallbackHandler returns only Success or Failure.
    /// </summary>
    public enum FileOperationResult
    {
        Success,
        Failure,
        Pending
    }

    /// <summary>
    /// Forwarded unchanged inside CheckForHubUpdateStateChangedMessage.
    /// </summary>
    public enum CheckForHubUpdateState
    {
        Checking,
        Downloading,
        Failure,
        Success
    };

    /// <summary>
    /// Sent to the core by forceItemState and received in the update callback, so the first five
    /// values follow the core's numbering.
    /// </summary>
    public enum DownloadState
    {
        Uninstalled,
        Downloading,
        Installing,
        Installed,
        Paused,
        
        // Custom. Any states which are continuable should be defined in C# Only.
        Uninstalling = 102,
    };

    /// <summary>
    /// The NativeMarshalling attribute makes every LibraryImport that takes this struct use
    /// BaseDownloadInfoMarshaller. IsRefresh is not sent itself; it chooses which URL field
    /// receives Url.
    /// </summary>
    [NativeMarshalling(typeof(BaseDownloadInfoMarshaller))]
    public struct BaseDownloadInfo
    {
        public string Id;
        public string Name;
        public DorbezaVersion Version;
        public string Url;
        public bool IsRefresh;

        public BaseDownloadInfo(string id, string name, DorbezaVersion version, string url, bool isRefresh)
        {
            Id = id;
            Name = name;
            Version = version;
            Url = url;
            IsRefresh = isRefresh;
        }
    }
    
    /// <summary>
    /// One-way, stateless marshaller. ConvertToUnmanaged allocates UTF-8 copies before the call and
    /// Free releases them after it, so the copies last only as long as the call.
    /// </summary>
    [CustomMarshaller(typeof(BaseDownloadInfo), MarshalMode.ManagedToUnmanagedIn, typeof(BaseDownloadInfoMarshaller))]
    static class BaseDownloadInfoMarshaller 
    {
        /// <summary>
        /// Field order and types form the layout that the core reads.
        /// </summary>
        internal struct BaseDownloadInfoUnmanaged 
        {
            public unsafe byte* id;
            public unsafe byte* name;
            public DorbezaVersion version;
            public unsafe byte* direct_url;
            public unsafe byte* refresh_url;
        }
        
        public static unsafe BaseDownloadInfoUnmanaged ConvertToUnmanaged(BaseDownloadInfo managed)
        {
            var unmanaged = new BaseDownloadInfoUnmanaged();
            
            unmanaged.id = Utf8StringMarshaller.ConvertToUnmanaged(managed.Id);
            unmanaged.name = Utf8StringMarshaller.ConvertToUnmanaged(managed.Name);
            unmanaged.version = managed.Version;
            
            // Exactly one URL field is set. Example: with isRefresh true, as in every call in this
            // file, Url goes to refresh_url and direct_url is null.
            unmanaged.direct_url = managed.IsRefresh ? null : Utf8StringMarshaller.ConvertToUnmanaged(managed.Url);
            unmanaged.refresh_url = managed.IsRefresh ? Utf8StringMarshaller.ConvertToUnmanaged(managed.Url) : null;
            
            return unmanaged;
        }
        
        public static unsafe void Free(BaseDownloadInfoUnmanaged unmanaged)
        {
            Utf8StringMarshaller.Free(unmanaged.id);
            Utf8StringMarshaller.Free(unmanaged.name);
            
            // Only the URL field that was allocated is freed; the other one is null.
            if (unmanaged.direct_url != null)
            {
                Utf8StringMarshaller.Free(unmanaged.direct_url);
            }

            if (unmanaged.refresh_url != null)
            {
                Utf8StringMarshaller.Free(unmanaged.refresh_url);
            }
        }
    }
    
    /// <summary>
    /// ErrorResult that Init returns when a folder cannot be set. It carries which folder failed
    /// and the core's SetFolderResult, so callers can handle each case.
    /// </summary>
    public class NoDirectoryAccessResult : Dorbeza.Common.ErrorResult
    {
        public NoDirectoryAccessResult(Directory directoryType, SetFolderResult setFolderResult, string message) : base(message)
        {
            DirectoryType = directoryType;
            SetFolderResult = setFolderResult;
        }
        
        public Directory DirectoryType { get; }
        public SetFolderResult SetFolderResult { get; }
        
        /// <summary>
        /// Init uses Internal, DorbezaSounds and Elements.
        /// </summary>
        public enum Directory
        {
            Internal,
            DorbezaSounds,
            Elements,
            None,
        }
    }
}

/*
 * Holds the observable state behind one product's action button and wires its commands and context
 * menus to a ProductStub. The stub-based constructor resolves an ItemManager once, and every async
 * command it builds forwards to that manager while holding OverrideIndeterminate true. The same
 * constructor builds GenerateContextMenuFunc and runs it once per area to fix the HasContextMenu
 * flags. Afterwards, UpdateState is the only path that moves State and DownloadProgress: it takes
 * an ItemState, stores its license first and then maps its download state onto ActionButtonState.
 * A state of NotAvailable set at construction is never left by UpdateState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using static Dorbeza.Interop.ZalraVexDownloader;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Windows.ApplicationModel.DataTransfer;

namespace Dorbeza.Models;

/// <summary>
/// States the button can show; the stub constructor picks Available or NotAvailable and UpdateState
/// picks among the others from an ItemState.
/// </summary>
public enum ActionButtonState
{
    NotAvailable,
    Available,
    Owned,
    Installed,
    Outdated,
    InProgress,
    Paused,
    Expired,
    Buy
}

/// <summary>
/// Selects which of the two menu layouts GenerateContextMenuFunc builds.
/// </summary>
public enum ActionButtonContextMenuArea
{
    Installed,
    Uninstalled
}

public partial class ActionButtonProductData : ObservableObject
{
    /// <summary>
    /// Changes also notify IsInstalled, which is computed from this value.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsInstalled))]
    private ActionButtonState _state;
    
    /// <summary>
    /// Set true for the duration of each ItemManager call started by the commands and reset in a
    /// finally block, so it returns to false even when the call throws.
    /// </summary>
    [ObservableProperty]
    private bool _overrideIndeterminate;
    
    /// <summary>
    /// Stored as a percentage: UpdateState multiplies the ItemState progress by 100.
    /// </summary>
    [ObservableProperty]
    private double _downloadProgress;
    
    /// <summary>
    /// Changes notify IsOwned, IsActiveSubscription and WithinTrial, which all read this license.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsOwned))]
    [NotifyPropertyChangedFor(nameof(IsActiveSubscription))]
    [NotifyPropertyChangedFor(nameof(WithinTrial))]
    private CosmosCustomerLicense? _customerLicense;

    /// <summary>
    /// Computed once in the constructor and not refreshed when State or CustomerLicense change
    /// later.
    /// </summary>
    public bool HasContextMenu { get; }
    public bool HasInstalledContextMenu { get; }
    
    /// <summary>
    /// Outdated and Expired count as installed because UpdateState derives both from
    /// DownloadState.Installed.
    /// </summary>
    public bool IsInstalled => State is ActionButtonState.Installed or ActionButtonState.Outdated or ActionButtonState.Expired;
    /// <summary>
    /// A missing license counts as not owned.
    /// </summary>
    public bool IsOwned => CustomerLicense?.IsActive ?? false;
    public bool IsPaid { get; }
    public DorbezaVersion AvailableVersion { get; }
    /// <summary>
    /// Each part is compared with true so that a null license gives false instead of a null bool; a
    /// license that is active, a subscription and not canceled yields true.
    /// </summary>
    public bool IsActiveSubscription => CustomerLicense?.IsActive == true && CustomerLicense?.IsSubscription == true && !CustomerLicense?.IsCanceledSubscription == true;
    /// <summary>
    /// Needs both a license reporting an active trial and a state other than NotAvailable.
    /// </summary>
    public bool WithinTrial => CustomerLicense?.IsActiveTrial == true && State is not ActionButtonState.NotAvailable;

    /// <summary>
    /// Takes the menu area and a debug flag and returns a freshly built item array; it stays null
    /// when the parameterless constructor is used.
    /// </summary>
    public System.Func<ActionButtonContextMenuArea, bool, IActionButtonContextMenuItem[]>? GenerateContextMenuFunc;
    
    /// <summary>
    /// The commands are assigned only by the stub constructor and are null after the parameterless
    /// one.
    /// </summary>
    public System.Windows.Input.ICommand InvokeCommand { get; set; }
    public System.Windows.Input.ICommand DownloadCommand { get; set; }
    public System.Windows.Input.ICommand LaunchCommand { get; set; }
    public System.Windows.Input.ICommand PauseCommand { get; set; }
    public System.Windows.Input.ICommand ResumeCommand { get; set; }
    public System.Windows.Input.ICommand StopCommand { get; set; }
    public System.Windows.Input.ICommand RemoveCommand { get; set; }
    public System.Windows.Input.ICommand ReportProblemCommand { get; set; }
    public System.Windows.Input.ICommand ShareCommand { get; set; }

    /// <summary>
    /// Leaves State at its default, the first enum value NotAvailable, so UpdateState will not
    /// change State on such an instance.
    /// </summary>
    public ActionButtonProductData()
    {
    }

    /// <summary>
    /// Copies the paid flag and latest version from the stub, picks the initial state, builds all
    /// commands and the menu generator, then derives the context-menu flags.
    /// </summary>
    public ActionButtonProductData(ProductStub stub, IServiceProvider serviceProvider)
    {
        IsPaid = stub.License.IsPaid;
        AvailableVersion = stub.LatestVersion;
        
        // Resolved once from the given provider and captured by every command lambda below.
        var itemManager = serviceProvider.GetRequiredService<ItemManager>();
        
        // Starts as Available; an application or plugin stub without an asset is downgraded to
        // NotAvailable.
        State = ActionButtonState.Available;

        if (stub is ApplicationStub applicationStub && !applicationStub.HasAsset)
        {
            State = ActionButtonState.NotAvailable;
        }
        
        if (stub is PluginStub pluginStub && !pluginStub.HasAsset)
        {
            State = ActionButtonState.NotAvailable;
        }

        // Each async command follows the same pattern: return early on a null stub, raise
        // OverrideIndeterminate, await the manager and clear the flag in finally.
        InvokeCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.InvokeProductAsync(stub);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        DownloadCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.DownloadProductAsync(stub);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        LaunchCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.LaunchProductAsync(stub);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        // Pause, resume and stop pass only the stub's Id and Title to the manager instead of the
        // whole stub.
        PauseCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.PauseProductAsync(stub.Id, stub.Title);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        ResumeCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.ResumeProductAsync(stub.Id, stub.Title);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        StopCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.StopProductAsync(stub.Id, stub.Title);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        RemoveCommand = new AsyncRelayCommand(async () =>
        {
            if (stub == null)
            {
                return;
            }
            
            try
            {
                OverrideIndeterminate = true;
                await itemManager.RemoveProductAsync(stub);
            }
            finally
            {
                OverrideIndeterminate = false;
            }
        });
        
        // Opens the support modal through the NavigationService from App.Current's services, not
        // the provider given to the constructor, passing the product id, the bug-report start view
        // and the paid flag as named parameters.
        ReportProblemCommand = new RelayCommand(() =>
        {
            Dorbeza.App.Current.Services.GetRequiredService<NavigationService>().DisplayModal<SupportModalViewModel>(new Dictionary<string, object>
            {
                { "Product", stub.Id },
                { "StartingView", SupportModalViewModel.View.ReportBug },
                { "IsPaid", stub.License.IsPaid }
            });
        });
        
        // Puts a store link built from stub.Id.Id on the clipboard as a copy operation, then sends
        // an information toast through the default WeakReferenceMessenger.
        ShareCommand = new RelayCommand(() =>
        {
            var package = new DataPackage()
            {
                RequestedOperation = DataPackageOperation.Copy
            };
            
            package.SetText($"zalravex://product/store?id={stub.Id.Id}");
            Clipboard.SetContent(package);
            
            WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Link copied to clipboard")));
        });

        // Builds a new list on every call, so the returned items reflect the current
        // CustomerLicense.
        GenerateContextMenuFunc = (area, debug) =>
        {
            if (area == ActionButtonContextMenuArea.Installed)
            {
                // Uninstall is the first entry; later entries are mostly inserted at index 0, so
                // they appear above it in reverse order of insertion.
                var items = new List<IActionButtonContextMenuItem>([
                    new ActionButtonContextMenuItem(L.Localized("Uninstall"), "\uE74D", RemoveCommand, this)
                ]);

                // Application yields Launch, separator, Uninstall; Element yields Open in
                // Explorer, separator, Uninstall, casting the stub to ElementStub to reach its
                // command.
                switch (stub.Id.Type)
                {
                    case ProductType.Application:
                        items.Insert(0, new ActionButtonContextMenuItemSeparator());
                        items.Insert(0, new ActionButtonContextMenuItem(L.Localized("Launch"), "\uE8A7", LaunchCommand, this));
                        break;
                    case ProductType.Element:
                        items.Insert(0, new ActionButtonContextMenuItemSeparator());
                        items.Insert(0, new ActionButtonContextMenuItem(L.Localized("Open in Explorer"), "\uE8DA", ((ElementStub)stub).OpenInExplorerCommand, this));
                        break;
                }
                

                // A count of one means no type-specific entry was added, as for a plugin, which
                // ends as Copy link, Report a problem, separator, Uninstall.
                if (items.Count == 1)
                {
                    items.Insert(0, new ActionButtonContextMenuItemSeparator());
                    items.Insert(0, new ActionButtonContextMenuItem(L.Localized("Report a problem"), "\uEBE8", ReportProblemCommand, this));
                    if (stub.Id.Type is not ProductType.Element)
                    {
                        items.Insert(0, new ActionButtonContextMenuItem(L.Localized("Copy link"), "\uE72D", ShareCommand, this));
                    }
                }
                else
                {
                    // Inserting at index 1 keeps the type-specific entry on top; an application
                    // ends as Launch, Copy link, Report a problem, separator, Uninstall, and an
                    // element as Open in Explorer, Report a problem, separator, Uninstall.
                    items.Insert(1, new ActionButtonContextMenuItem(L.Localized("Report a problem"), "\uEBE8", ReportProblemCommand, this));
                    if (stub.Id.Type is not ProductType.Element)
                    {
                        items.Insert(1, new ActionButtonContextMenuItem(L.Localized("Copy link"), "\uE72D", ShareCommand, this));
                    }
                }
                
                // The debug entries are prepended in reverse, so an application menu reads
                // Application id, Application type, Extracted app asset, License, License active,
                // separator, Force download, separator, then the normal items.
                if (debug)
                {
                    items.Insert(0, new ActionButtonContextMenuItemSeparator());
                    items.Insert(0, new ActionButtonContextMenuItem("Force download", "\uE896", DownloadCommand, this));
                    items.Insert(0, new ActionButtonContextMenuItemSeparator());
                    items.Insert(0, new ActionButtonContextMenuLabel($"License active: {CustomerLicense?.IsActive == true}"));
                    items.Insert(0, new ActionButtonContextMenuLabel("License: " + (CustomerLicense?.Id ?? "-")));
                    switch (stub.Id.Type)
                    {
                        case ProductType.Application:
                            // The cache manager is resolved from App.Current's services each time
                            // a debug Installed menu is built for an application or plugin.
                            var appAsset = Dorbeza.App.Current.Services.GetRequiredService<MemoryCacheManager>().GetAppAsset(stub.Id);
                            items.Insert(0, new ActionButtonContextMenuLabel("Extracted app asset: " + (appAsset?.ToString() ?? "-")));
                            items.Insert(0, new ActionButtonContextMenuLabel($"Application type: {((ApplicationStub)stub).AppAsset?.Type}"));
                            items.Insert(0, new ActionButtonContextMenuLabel("Application id: " + ((ApplicationStub)stub).AppAsset?.Id));
                            break;
                        case ProductType.Plugin:
                            var pluginAppAsset = Dorbeza.App.Current.Services.GetRequiredService<MemoryCacheManager>().GetAppAsset(stub.Id);
                            items.Insert(0, new ActionButtonContextMenuLabel("Extracted app asset: " + (pluginAppAsset?.ToString() ?? "-")));
                            items.Insert(0, new ActionButtonContextMenuLabel($"Has installer: {((PluginStub)stub).HasInstaller}"));
                            items.Insert(0, new ActionButtonContextMenuLabel("Asset types: " + string.Join(',', ((PluginStub)stub).AssetTypes)));
                            items.Insert(0, new ActionButtonContextMenuLabel("Application id: " + ((PluginStub)stub).ApplicationId));
                            break;
                    }
                }

                return items.ToArray();
            }
            else if (area == ActionButtonContextMenuArea.Uninstalled)
            {
                var items = new List<IActionButtonContextMenuItem>();

                // A missing or zero package size adds no size label; otherwise the size is shown
                // as the value and suffix from GetFriendlyByteString.
                if (stub.PackageSize is not null and not 0)
                {
                    var result = stub.PackageSize.Value.GetFriendlyByteString();
                    items.Add(new ActionButtonContextMenuLabel(L.Localized("Download size: %@", $"{result.Value} {result.Suffix}")));
                }
                
                // A default version is treated as unknown and gets no label.
                if (stub.LatestVersion != default)
                {
                    items.Add(new ActionButtonContextMenuLabel(L.Localized("Latest version: %@", $"{stub.LatestVersion}")));
                }
                
                // A separator is added only when labels exist; both branches end with Copy link,
                // omitted for elements, followed by Report a problem as the last item.
                if (items.Count != 0)
                {
                    items.Add(new ActionButtonContextMenuItemSeparator());
                    if (stub.Id.Type is not ProductType.Element)
                    {
                        items.Add(new ActionButtonContextMenuItem(L.Localized("Copy link"), "\uE72D", ShareCommand, this));
                    }
                    items.Add(new ActionButtonContextMenuItem(L.Localized("Report a problem"), "\uEBE8", ReportProblemCommand, this));
                }
                else
                {
                    if (stub.Id.Type is not ProductType.Element)
                    {
                        items.Add(new ActionButtonContextMenuItem(L.Localized("Copy link"), "\uE72D", ShareCommand, this));
                    }
                    items.Add(new ActionButtonContextMenuItem(L.Localized("Report a problem"), "\uEBE8", ReportProblemCommand, this));
                }

                // The offset counts the trailing actions, two or one for elements, so Purchase
                // without trial lands just above them; for example size, version, separator, Copy
                // link, Report gives a count of 5 and an insert at index 3, below the separator.
                if (stub.License.HasTrialPeriod && !IsOwned)
                {
                    var offset = 2;
                    if (stub.Id.Type is ProductType.Element)
                    {
                        offset = 1;
                    }
                    
                    // This command is created anew for each generated menu and calls
                    // InvokeProductAsync with both extra arguments false, using the same
                    // OverrideIndeterminate pattern as the other commands.
                    items.Insert(items.Count - offset, new ActionButtonContextMenuItem(L.Localized("Purchase without trial"), "\uE7BF", new AsyncRelayCommand(async () =>
                    {
                        if (stub == null)
                        {
                            return;
                        }

                        try
                        {
                            OverrideIndeterminate = true;
                            await itemManager.InvokeProductAsync(stub, false, false);
                        }
                        finally
                        {
                            OverrideIndeterminate = false;
                        }
                    }), this));
                }
                
                // Same debug prefix as the Installed menu, minus the extracted app asset label.
                if (debug)
                {
                    items.Insert(0, new ActionButtonContextMenuItemSeparator());
                    items.Insert(0, new ActionButtonContextMenuItem("Force download", "\uE896", DownloadCommand, this));
                    items.Insert(0, new ActionButtonContextMenuItemSeparator());
                    items.Insert(0, new ActionButtonContextMenuLabel($"License active: {CustomerLicense?.IsActive == true}"));
                    items.Insert(0, new ActionButtonContextMenuLabel("License: " + (CustomerLicense?.Id ?? "-")));
                    switch (stub.Id.Type)
                    {
                        case ProductType.Application:
                            items.Insert(0, new ActionButtonContextMenuLabel($"Application type: {((ApplicationStub)stub).AppAsset?.Type}"));
                            items.Insert(0, new ActionButtonContextMenuLabel("Application id: " + ((ApplicationStub)stub).AppAsset?.Id));
                            break;
                        case ProductType.Plugin:
                            items.Insert(0, new ActionButtonContextMenuLabel($"Has installer: {((PluginStub)stub).HasInstaller}"));
                            items.Insert(0, new ActionButtonContextMenuLabel("Asset types: " + string.Join(',', ((PluginStub)stub).AssetTypes)));
                            items.Insert(0, new ActionButtonContextMenuLabel("Application id: " + ((PluginStub)stub).ApplicationId));
                            break;
                    }
                }
                
                return items.ToArray();
            }
            
            // Any other area value yields an empty menu.
            return Array.Empty<IActionButtonContextMenuItem>();
        };
        // Both flags are computed with debug true, so the debug labels and Force download count
        // toward the length; this also runs the generator, and with it any cache-manager lookup,
        // during construction.
        HasContextMenu = GenerateContextMenuFunc(ActionButtonContextMenuArea.Uninstalled, true).Length != 0;
        HasInstalledContextMenu = GenerateContextMenuFunc(ActionButtonContextMenuArea.Installed, true).Length != 0;
    }

    /// <summary>
    /// A null state falls back to ItemState.Default(). The license is stored before the switch
    /// because IsOwned, which the switch reads, depends on it.
    /// </summary>
    public void UpdateState(ItemState? itemState)
    {
        itemState ??= ItemState.Default();

        CustomerLicense = itemState.CustomerLicense;
        
        // An installed version equal to default counts as unknown and is never reported as
        // outdated; for example, available 2.0 against installed 1.5 gives true.
        var hasNewerVersion = itemState.Version != default && AvailableVersion > itemState.Version;
        // A NotAvailable state chosen at construction is kept whatever the ItemState says.
        if (State != ActionButtonState.NotAvailable)
        {
            // Expired takes precedence over Outdated, so a paid product without an active license
            // stays Expired even when a newer version exists. Download states not listed here map
            // to Owned with an active license and to Available otherwise.
            State = itemState.State switch
            {
                DownloadState.Installed => IsPaid && !IsOwned ? ActionButtonState.Expired : hasNewerVersion ? ActionButtonState.Outdated : ActionButtonState.Installed,
                DownloadState.Paused => ActionButtonState.Paused,
                DownloadState.Downloading or DownloadState.Installing or DownloadState.Uninstalling => ActionButtonState.InProgress,
                _ => IsOwned ? ActionButtonState.Owned : ActionButtonState.Available
            };
        }

        // An ItemState progress of 0.42, for example, is stored as 42.
        DownloadProgress = itemState.Progress * 100;
    }
}

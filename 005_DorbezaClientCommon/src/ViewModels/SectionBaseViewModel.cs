/*
 * Keeps the list of section models that views show, routes item clicks and invocations to the item
 * manager, navigation or dialogs, and keeps download progress in step with messages. Derived view
 * models supply LoadedCommand and RefreshCommand, fill Sections, and set IsLoaded and LastUpdated,
 * which RefreshContentIfNeeded reads to decide whether a refresh is due. The three item commands
 * are built in the constructor, so a derived class can hand them to its data source before any
 * section exists. Each DownloadStatusMessage is applied on the UI thread to the matching items in
 * the loaded sections, and every bundle in a hero section is then re-evaluated against the shared
 * state manager.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Models.Sections;
using Dorbeza.Client.Common.Services;
using Dorbeza.Client.Common.ViewModels.Modals;
using Dorbeza.Common;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Common.ViewModels;

public abstract class SectionBaseViewModel : ObservableRecipient
{
    protected readonly IDialogService DialogService;
    protected readonly IDispatcherService DispatcherService;
    protected readonly INavigationService NavigationService;
    protected readonly DorbezaBackgroundService BackgroundService;
    private readonly ItemManager _itemManager;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    /// <summary>
    /// Each derived class must supply both; RefreshContentIfNeeded executes RefreshCommand, so it
    /// has to be assigned before that method is called.
    /// </summary>
    public abstract AsyncRelayCommand LoadedCommand { get; }
    public abstract AsyncRelayCommand RefreshCommand { get; }

    /// <summary>
    /// Set only by derived classes; RefreshContentIfNeeded does nothing until IsLoaded is true and
    /// LastUpdated has a value.
    /// </summary>
    public bool IsLoaded { get; protected set; }
    public ObservableCollection<SectionModel> Sections { get; } = new();
    public DateTime? LastUpdated { get; protected set; }

    /// <summary>
    /// Created once in the constructor and never replaced, so instances handed to a data source
    /// stay valid for the view model's lifetime.
    /// </summary>
    public AsyncRelayCommand<object> ItemClickedCommand { get; }
    public AsyncRelayCommand<object> ItemInvokedCommand { get; }
    public AsyncRelayCommand<object> ItemAlternateInvokedCommand { get; }

    public SectionBaseViewModel(IDialogService dialogService, IDispatcherService dispatcherService, INavigationService navigationService, DorbezaBackgroundService dorbezaBackgroundService, ItemManager itemManager, ZalraVexStateManager zalraVexStateManager)
    {
        DialogService = dialogService;
        DispatcherService = dispatcherService;
        NavigationService = navigationService;
        BackgroundService = dorbezaBackgroundService;
        _itemManager = itemManager;
        _zalraVexStateManager = zalraVexStateManager;

        ItemClickedCommand = new AsyncRelayCommand<object>(OnItemClickedAsync);
        ItemInvokedCommand = new AsyncRelayCommand<object>(OnItemInvokedAsync);
        ItemAlternateInvokedCommand = new AsyncRelayCommand<object>(OnItemAlternateInvokedAsync);

        // Registered directly in the constructor, so messages arrive without IsActive being set;
        // the handler works through its recipient parameter, named sender here, instead of
        // capturing this.
        Messenger.Register<SectionBaseViewModel, DownloadStatusMessage>(this, async (sender, m) =>
        {
            // Messenger handlers run on the thread that sent the message, so the lookups and state
            // changes are marshalled to the UI thread.
            await sender.DispatcherService.RunOnUIThreadAsync(() =>
            {
                switch (m.ItemType)
                {
                    case DorbezaDownloaderItemType.Application: {
                        // Applications can sit both in application sections and in hero sections,
                        // so both are searched; FirstOrDefault means only the first item with a
                        // matching Id in each group is updated.
                        var sectionApplication = sender.Sections
                            .OfType<ApplicationsSectionModel>()
                            .SelectMany(x => x.Items)
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);
                        var heroApplication = sender.Sections
                            .OfType<HeroSectionModel>()
                            .SelectMany(x => x.Items)
                            .OfType<ApplicationModel>()
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);

                        // Either lookup may find nothing, hence the null-conditional. If both find the
                        // same instance, SetState runs twice on it.
                        foreach (var item in new[] { sectionApplication, heroApplication })
                        {
                            item?.Progress.SetState(m);
                        }

                        break;
                    }
                    case DorbezaDownloaderItemType.Library: {
                        // Libraries are looked up the same way as applications: one match from
                        // library sections and one from hero sections.
                        var sectionLibrary = sender.Sections
                            .OfType<LibrariesSectionModel>()
                            .SelectMany(x => x.Items)
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);
                        var heroLibrary = sender.Sections
                            .OfType<HeroSectionModel>()
                            .SelectMany(x => x.Items)
                            .OfType<LibraryModel>()
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);

                        foreach (var item in new[] { sectionLibrary, heroLibrary })
                        {
                            item?.Progress.SetState(m);
                        }

                        break;
                    }
                    case DorbezaDownloaderItemType.Effect: {
                        // Effects are searched in effect sections and effect group sections only;
                        // hero sections are not searched for effects.
                        var sectionEffect = sender.Sections
                            .OfType<EffectsSectionModel>()
                            .SelectMany(x => x.Items)
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);
                        var groupEffect = sender.Sections
                            .OfType<EffectGroupSectionModel>()
                            .SelectMany(x => x.Items)
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);

                        foreach (var item in new[] { sectionEffect, groupEffect })
                        {
                            item?.Progress.SetState(m);
                        }

                        break;
                    }
                    case DorbezaDownloaderItemType.Project: {
                        // Projects are looked up only in project sections, so a single
                        // null-conditional call covers the case.
                        var project = sender.Sections
                            .OfType<ProjectsSectionModel>()
                            .SelectMany(x => x.Items)
                            .Select(x => x)
                            .FirstOrDefault(x => x.Id == m.Id);

                        project?.Progress.SetState(m);

                        break;
                    }
                }

                // Runs after every message whatever its item type, including types the switch does
                // not handle, so each hero bundle is re-evaluated even when no item matched the
                // Id.
                foreach (var item in sender.Sections
                             .OfType<HeroSectionModel>()
                             .SelectMany(x => x.Items)
                             .OfType<BundleModel>())
                {
                    item.UpdateBundleState(sender._zalraVexStateManager);
                }
            });
        });
    }

    /// <summary>
    /// Refreshes only when content has loaded, has a recorded update time, and that time is older
    /// than MainContentRefreshTimespan. Example: with a span of ten minutes, a LastUpdated four
    /// minutes ago makes the method return; one eleven minutes ago lets it fall through and await
    /// RefreshCommand.
    /// </summary>
    public async Task RefreshContentIfNeeded()
    {
        if (!IsLoaded)
        {
            return;
        }

        if (!LastUpdated.HasValue)
        {
            return;
        }

        // LastUpdated is stamped with UtcNow by the derived class, so it is compared against
        // UtcNow; a time exactly one span old still counts as fresh because the test is >=.
        if (LastUpdated >= DateTime.UtcNow - Constants.MainContentRefreshTimespan)
        {
            return;
        }

        await RefreshCommand.ExecuteAsync(null);
    }

    /// <summary>
    /// Cases are tried in order and the first matching type wins; a null item or any unlisted type
    /// does nothing.
    /// </summary>
    private async Task OnItemClickedAsync(object? item, CancellationToken cancellationToken)
    {
        switch (item)
        {
            case ProjectModel p: {
                await _itemManager.InvokeContentAsync(p, cancellationToken);
                return;
            }
            case TutorialModel t: {
                // The Uri constructor throws if VideoUrl is not a valid absolute URI, and the
                // exception leaves this command's task faulted.
                await NavigationService.LaunchUriAsync(new Uri(t.VideoUrl));
                return;
            }
            case LibraryModel l: {
                NavigationService.DisplayModal<LibraryDetailModalViewModel>(new Dictionary<string, object?>
                {
                    [LibraryDetailModalViewModel.NavigationLibraryKey] = l
                });
                return;
            }
            // An effect whose LatestVersion is null matches no case, so its click is ignored.
            case EffectModel e when e.LatestVersion is not null: {
                await DialogService.AlertQueuedAsync(e.LatestVersion.Description, e.Name);
                return;
            }
        }
    }

    /// <summary>
    /// Primary action: passes isAltState false to the item manager. Types other than the four below
    /// are ignored.
    /// </summary>
    private async Task OnItemInvokedAsync(object? item, CancellationToken cancellationToken)
    {
        switch (item)
        {
            case BundleModel b: {
                // The cancellation token supplied by AsyncRelayCommand is passed through to each
                // item-manager call.
                await _itemManager.InvokeBundleAsync(b, isAltState: false, cancellationToken);
                return;
            }
            case ApplicationModel a: {
                await _itemManager.InvokeApplicationAsync(a, isAltState: false, cancellationToken);
                return;
            }
            case LibraryModel l: {
                await _itemManager.InvokeLibraryAsync(l, isAltState: false, cancellationToken);
                return;
            }
            case EffectModel e: {
                await _itemManager.InvokeEffectAsync(e, isAltState: false, cancellationToken);
                return;
            }
        }
    }

    /// <summary>
    /// Same dispatch as OnItemInvokedAsync, except that isAltState is true.
    /// </summary>
    private async Task OnItemAlternateInvokedAsync(object? item, CancellationToken cancellationToken)
    {
        switch (item)
        {
            // A null or unlisted item falls through the switch and nothing is invoked.
            case BundleModel b: {
                await _itemManager.InvokeBundleAsync(b, isAltState: true, cancellationToken);
                return;
            }
            case ApplicationModel a: {
                await _itemManager.InvokeApplicationAsync(a, isAltState: true, cancellationToken);
                return;
            }
            case LibraryModel l: {
                await _itemManager.InvokeLibraryAsync(l, isAltState: true, cancellationToken);
                return;
            }
            case EffectModel e: {
                await _itemManager.InvokeEffectAsync(e, isAltState: true, cancellationToken);
                return;
            }
        }
    }
}

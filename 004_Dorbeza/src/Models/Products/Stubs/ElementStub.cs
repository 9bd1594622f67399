/*
 * Turns one element from a search result into a bindable product card. The constructor copies
 * pack, partner, price, key, tempo and audio fields, and SetInitialStateAsync must then run to
 * create the action button data, load the favorite flag and build the favorite and navigation
 * commands. Until it does, ActionButtonData and those commands stay null, so UpdateState and the
 * copy command do nothing. Both state methods let an active license on the parent pack replace the
 * element's own license. Copying either puts the downloaded file on the clipboard or, when the
 * element is not installed, hands it to the item manager.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Interop;
using Dorbeza.Models.Cosmos;
using Dorbeza.Services;
using Dorbeza.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Windows.ApplicationModel.DataTransfer;
using ItemManager = Dorbeza.Services.ItemManager;


namespace Dorbeza.Models.Products.Stubs;

public partial class ElementStub : ProductStub
{
    public TimeSpan Duration { get; set; } = TimeSpan.Zero;

	// Pack info
    public CosmosID PackId { get; set; }
    public string? PackTitle { get; set; }
    public string? PackPartnerId { get; set; }
    public string? PackPartnerName { get; set; }

	// Element info
	public string? Titles { get; set; }
	public string? Tempo { get; set; }
	public string? Key { get; set; }
	public string? AudioFileRefreshUrl { get; set; }
	public string? OpusFileUrl { get; set; }
	public string? WaveformData { get; set; }
	public string? FormattedPrice { get; set; }

    [ObservableProperty]
    [property: JsonIgnore]
    private ActionButtonProductData? _actionButtonData;

    /// <summary>
    /// Each change to IsFavorited also raises change notifications for the three derived favorite
    /// members below, so bound text, tooltip and icon refresh together.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FavoriteText))]
    [NotifyPropertyChangedFor(nameof(FavoriteTooltip))]
    [NotifyPropertyChangedFor(nameof(FavoriteIcon))]
    [property: JsonIgnore]
    private bool _isFavorited;

    [ObservableProperty]
    [property: JsonIgnore]
    private bool _isSelected;

    [JsonIgnore]
    public string FavoriteText => IsFavorited ? L.Localized("Unfavorite") : L.Localized("Favorite");

    [JsonIgnore]
    public string FavoriteTooltip => IsFavorited ? L.Localized("Unfavorite") + " (Ctrl+D)" : L.Localized("Favorite") + " (Ctrl+D)";

    [JsonIgnore]
    public string FavoriteIcon => IsFavorited ? "\uEA92" : "\uEB51";

    [JsonIgnore]
    public ICommand? ToggleFavoriteCommand { get; set; }

    [JsonIgnore]
    public ICommand? NavigateToPackCommand { get; set; }

    [JsonIgnore]
    public ICommand? NavigateToPartnerCommand { get; set; }


    public ElementStub()
    {
    }


    /// <summary>
    /// LatestVersion and PackageSize are left empty, and FormattedPrice stays null when the pack
    /// has no single-element price.
    /// </summary>
    public ElementStub(IElement data)
    {
        Id = new CosmosID(ProductType.Element, data.Id);
        Title = data.Title;
        PartnerName = data.Pack.Partner.Name;
        IconImageAsset = new ImageAsset(data.Pack.IconImageUrl);
        License = CosmosLicenseHolder.FromElementPrice(data.Pack.SingleElementPrice);
		FormattedPrice = data.Pack.SingleElementPrice?.FormattedPrice;
        LatestVersion = default;
        Variant = ProductVariant.Release;
        PackageSize = null;
        PackId = new CosmosID(ProductType.Elementpack, data.Pack.Id);
        PackTitle = data.Pack.Title;
        PackPartnerId = data.Pack.Partner.Id;
        PackPartnerName = data.Pack.Partner.Name;
        // Empty parts are dropped before joining. For example, title "Pad", a key whose root is
        // named Cs with mode Minor, and 120 BPM give "Pad||C♯ MINOR||120 BPM". A missing key drops
        // that part, while a missing tempo still contributes the uppercased "One Shot" text.
        Titles = string.Join("||", new List<string>([data.Title, FormatKey(data.MusicalKey), FormatTempo(data.Bpm)]).Where(x => !string.IsNullOrEmpty(x)).ToArray());
        Tempo = FormatTempo(data.Bpm);
        Key = FormatKey(data.MusicalKey);
        AudioFileRefreshUrl = data.AudioFileRefreshUrl;
        OpusFileUrl = data.OpusFileUrl;
        WaveformData = data.WaveFormAsciiString;
		// The source duration is read as seconds, so 2.5 becomes two and a half seconds.
		Duration = TimeSpan.FromSeconds(data.Duration);
    }


    public async Task SetInitialStateAsync(IServiceProvider serviceProvider)
    {
        // The action button data is created before any state is applied, because UpdateState on it
        // follows immediately.
        ActionButtonData = new ActionButtonProductData(this, serviceProvider);

        // A missing element state falls back to the default. When the parent pack's state holds an
        // active customer license, that license replaces the element's own.
        ItemState itemState = serviceProvider.GetRequiredService<ZalraVexStateManager>().GetItemState(Id) ?? ItemState.Default();
        var parentPackState = serviceProvider.GetRequiredService<ZalraVexStateManager>().GetItemState(PackId);
        if (parentPackState is not null && parentPackState.CustomerLicense?.IsActive is true)
            itemState.CustomerLicense = parentPackState.CustomerLicense;
        ActionButtonData.UpdateState(itemState);

        var elementsService = serviceProvider.GetRequiredService<ElementsService>();
        IsFavorited = await elementsService.IsFavoriteElementAsync(Id.Id);

        ToggleFavoriteCommand = new AsyncRelayCommand(async () =>
        {
            // Unfavoriting returns success, so the flag is its negation and stays true if the call
            // fails. Favoriting returns success directly, so a failed call leaves the flag false.
            IsFavorited = IsFavorited
                ? !await elementsService.UnfavoriteElementAsync(this)
                :  await elementsService.FavoriteElementAsync(this);
        });

        NavigateToPackCommand = new RelayCommand(() => serviceProvider.GetRequiredService<NavigationService>().NavigateTo<ElementPackDetailView>(new ProductLoadInfo(PackId, Variant), new Microsoft.UI.Xaml.Media.Animation.EntranceNavigationTransitionInfo()));
        // The partner id is forced non-null here; the view is navigated to with that id string.
        NavigateToPartnerCommand = new RelayCommand(() => serviceProvider.GetRequiredService<NavigationService>().NavigateTo<DynamicProductsView>(PackPartnerId!, new Microsoft.UI.Xaml.Media.Animation.EntranceNavigationTransitionInfo()));
    }


    /// <summary>
    /// Updates the state of the item.
    /// </summary>
    /// <param name="itemState">The <see cref="ItemState"/> of the item.</param>
    public void UpdateState(ItemState? itemState, ZalraVexStateManager zalraVexStateManager)
    {
        // Same pack-license rule as in SetInitialStateAsync, applied to a null state replaced by
        // the default.
        itemState ??= ItemState.Default();
        var parentPackState = zalraVexStateManager.GetItemState(PackId);
        if (parentPackState is not null && parentPackState.CustomerLicense?.IsActive is true)
            itemState.CustomerLicense = parentPackState.CustomerLicense;

        // Before SetInitialStateAsync has run there is no action button data, so the call is
        // skipped.
        ActionButtonData?.UpdateState(itemState);
    }


    /// <summary>
    /// Every lowercase 's' in the root name becomes '♯', so a root named Cs shows as "C♯", and the
    /// mode is uppercased after a space.
    /// </summary>
    private static string? FormatKey(ISearchElements_Elements_search_Items_MusicalKey? key) => key is null ? null : key.Root.ToString().Replace('s', '♯') + " " + key.Mode.ToString().ToUpper();

    /// <summary>
    /// A null tempo means a one-shot sample; otherwise the value is printed with its default
    /// formatting, e.g. 92.5 gives "92.5 BPM".
    /// </summary>
    private static string? FormatTempo(double? tempo) => tempo is not null ? $"{tempo} BPM" : L.Localized("One Shot").ToUpper();

    [RelayCommand]
    private void OnOpenInExplorer()
    {
        var downloader = App.Current.Services.GetRequiredService<ZalraVexDownloader>();
        // The expected file is the title plus ".wav" inside the pack's download folder; nothing
        // happens if it is not there.
        string location = Path.Combine(downloader.GetElementDownloadLocation(PackTitle!), Title + ".wav");
        if (File.Exists(location))
        {
            // The /select switch makes Explorer open the containing folder with this file
            // highlighted.
            string arg = string.Format("/e, /select, \"{0}\"", (object?)location);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = "explorer",
                Arguments = arg
            });
        }
    }


    [RelayCommand]
    private async Task CopyInvokeAsync(CancellationToken cancellationToken)
    {
        if (ActionButtonData is null)
            return;

        // An installed element is copied straight away; otherwise it is invoked and not copied in
        // this call.
        if (ActionButtonData.State == ActionButtonState.Installed)
        {
            await CopyAsync(cancellationToken);
            return;
        }

        var itemManager = App.Current.Services.GetRequiredService<ItemManager>();
        try
        {
            // The indeterminate override is reset in finally so the button leaves its busy look
            // even when the invoke fails or is cancelled.
            ActionButtonData.OverrideIndeterminate = true;
            await itemManager.InvokeProductAsync(this, false, cancellationToken: cancellationToken);
        }
        finally
        {
            ActionButtonData.OverrideIndeterminate = false;
        }
    }


    [RelayCommand]
    private async Task CopyAsync(CancellationToken cancellationToken)
    {
        var elementsService = App.Current.Services.GetRequiredService<ElementsService>();
        // A null file means nothing could be obtained, and the clipboard is left unchanged.
        var file = await elementsService.GetOrDownloadElementFileAsync(this, cancellationToken);
        if (file is not null)
        {
            // The file goes onto the clipboard as a read-only storage item with a copy operation,
            // so it can be pasted into other applications.
            DataPackage package = new DataPackage()
            {
                RequestedOperation = DataPackageOperation.Copy
            };
            package.SetStorageItems([file], true);
            Clipboard.SetContent(package);
        }
    }
}

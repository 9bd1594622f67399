/*
 * Describes an item offered for update. Required properties must be set in an object initializer,
 * while the application fields stay optional. IsUpdating notifies bindings, and Label and
 * Description are built from Name and Version.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Common.Models;
using System.Windows.Input;

namespace Dorbeza.Client.Common.Models;

public class UpdatableItemModel : ObservableObject
{
    private bool _isUpdating;

    public required string Id { get; init; }
    public required string Name { get; init; }
    public ImageSet? Image { get; init; }
    public required DorbezaDownloaderItemType ItemType { get; init; }
    public required DorbezaVersion Version { get; init; }
    public required string DownloadUrl { get; init; }
    public ApplicationType? ApplicationType { get; set; }
    public string? ApplicationInstallArguments { get; set; }
    public string? ApplicationId { get; set; }
    public required ICommand DownloadCommand { get; init; }

    public bool IsUpdating
    {
        get => _isUpdating;
        set => SetProperty(ref _isUpdating, value);
    }

    /// <summary>
    /// Joins Name and the string form of Version with a space; Description below prefixes the
    /// fixed, unlocalized word "Update".
    /// </summary>
    public string Label => $"{Name} {Version}";
    public string Description => "Update " + Name;
}

/*
 * Pairs a storage file with its display name and the URL it gets after upload; IsUploaded follows
 * UploadedUrl.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Helpers;
using Windows.Storage;

namespace Dorbeza.Models;

public partial class SupportAttachment : ObservableObject
{
    public SupportAttachment(StorageFile storageFile)
    {
        File = storageFile;
        Name = File.Name;
    }

    public StorageFile File { get; }

    [ObservableProperty]
    private string _name;

    /// <summary>
    /// Setting UploadedUrl also raises PropertyChanged for IsUploaded, which is true for any
    /// non-empty URL.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsUploaded))]
    private string _uploadedUrl;

    public bool IsUploaded => !string.IsNullOrEmpty(UploadedUrl);
}

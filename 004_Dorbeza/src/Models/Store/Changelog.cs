using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Store;

/// <summary>
/// Release note entry. Version is kept as raw text and is not parsed into DorbezaVersion.
/// </summary>
public class Changelog : ObservableObject
{
    public string Version { get; set; }
    public string Text { get; set; }
}

using Dorbeza.BraveTo;

namespace Dorbeza.Models.Products.DownloadInfo;

/// <summary>
/// What ItemManager hands ZalraVexDownloader to start an application download.
/// </summary>
public class ApplicationDownloadInfo
{
    public CosmosID Id { get; set; }
    public string? ApplicationId { get; set; }
    public string Title { get; set; } = string.Empty;
    public DorbezaVersion Version { get; set; }
    public string? AssetUrl { get; set; }
    public ApplicationAssetType AssetType { get; set; }
}

/// <summary>
/// A plug-in download: one entry per asset (installer, VST3, AAX ...).
/// </summary>
public class PluginDownloadInfo
{
    public CosmosID Id { get; set; }
    public string? ApplicationId { get; set; }
    public string Title { get; set; } = string.Empty;
    public DorbezaVersion Version { get; set; }
    public List<AssetInfo> Assets { get; set; } = [];

    public class AssetInfo
    {
        public string AssetUrl { get; set; } = string.Empty;
        public PluginAssetType AssetType { get; set; }
    }
}

/// <summary>
/// A single element (a sound) of an element pack.
/// </summary>
public class ElementDownloadInfo
{
    public CosmosID Id { get; set; }
    public string Title { get; set; } = string.Empty;
    public string PackTitle { get; set; } = string.Empty;
    public DorbezaVersion Version { get; set; }
    public string AudioRefreshUrl { get; set; } = string.Empty;
}

/// <summary>
/// An element pack: its elements are downloaded one by one into the pack's folder.
/// </summary>
public class ElementPackDownloadInfo
{
    public CosmosID Id { get; set; }
    public string Title { get; set; } = string.Empty;
    public DorbezaVersion Version { get; set; }
    public double? SizeInBytes { get; set; }
    public List<ElementDownloadInfo> Elements { get; set; } = [];
}

/// <summary>
/// An instrument library: each instrument has a definition file and optionally a samples file.
/// </summary>
public class LibraryDownloadInfo
{
    public CosmosID Id { get; set; }
    public string Title { get; set; } = string.Empty;
    public DorbezaVersion Version { get; set; }
    public double? SizeInBytes { get; set; }
    public bool IsFree { get; set; }
    public List<Instrument> Instruments { get; set; } = [];

    public class Instrument
    {
        public InstrumentInfo DefinitionFileInfo { get; set; } = new();
        public InstrumentInfo? SamplesFileInfo { get; set; }
    }

    public class InstrumentInfo
    {
        public string FileRefreshUrl { get; set; } = string.Empty;
        public string LocalPath { get; set; } = string.Empty;
        public string MD5CheckSum { get; set; } = string.Empty;
    }
}

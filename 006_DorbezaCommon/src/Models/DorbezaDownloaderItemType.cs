namespace Dorbeza.Common.Models;

/// <summary>
/// The kind of item the download engine handles; passed to the engine as an int32.
/// </summary>
public enum DorbezaDownloaderItemType
{
    Application,
    Effect,
    Sampler,
    Content,
    DorbezaManager,
    Library,
    Project,
    Plugin,
    EffectResource,
    Sample
}

namespace Dorbeza.Service.Services;

/// <summary>
/// On Linux ZalraVex is updated through the system's packages, not through the service, so the
/// service never has a pending update to offer.
/// </summary>
internal class LinuxZalraVexManager : IZalraVexManager
{
    public (bool HasPendingUpdate, string PackageName) HasPendingUpdate() => (false, null);
}

using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

[ProtoContract(SkipConstructor = true)]
public class SetCoreLocationAction : IMessage
{
    [ProtoMember(1)]
    public bool IsInstallLocation { get; set; }

    /// <summary>
    /// Type of item destination to update.
    /// Only applicable when IsInstallLocation == true.
    ///
    /// An app, for example, could Application to indicate
    /// the install location for Applications that aren't games.
    /// </summary>
    [ProtoMember(2)]
    public DorbezaDownloaderItemType? InstallType { get; set; }

    [ProtoMember(3)]
    public string Location { get; set; }

    /// <summary>
    /// Pass null for installType when setting a location that is not an install location.
    /// </summary>
    public SetCoreLocationAction(bool isInstallLocation, DorbezaDownloaderItemType? installType, string location)
    {
        IsInstallLocation = isInstallLocation;
        InstallType = installType;
        Location = location;
    }

    public override string ToString()
    {
        return $"IsInstallLocation={IsInstallLocation};InstallType={InstallType};Location={Location}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}

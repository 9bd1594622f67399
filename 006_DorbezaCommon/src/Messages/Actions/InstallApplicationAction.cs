/*
 * Extends the start-download request with install arguments, a launch-after-install flag and an
 * application identifier and type. Its tags 1 to 4 live in a sub-message that the
 * StartDownloadAction contract reaches through tag 610, so they don't collide with the base
 * class's own tags 1 to 4.
 */
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

[ProtoContract(SkipConstructor = true)]
public class InstallApplicationAction : StartDownloadAction
{
    [ProtoMember(1)]
    public string InstallArguments { get; set; }

    [ProtoMember(2)]
    public bool LaunchAfterInstall { get; set; }

    [ProtoMember(3)]
    public string ApplicationIdentifier { get; set; }

    [ProtoMember(4)]
    public ApplicationType ApplicationType { get; set; }

    /// <summary>
    /// The base item type is fixed to Application here, so callers pass no type.
    /// </summary>
    public InstallApplicationAction(string itemId, string itemName, string p2pInfoFile, DorbezaVersion version, string installArguments, bool launchAfterInstall, string applicationIdentifier, ApplicationType applicationType) 
        : base(itemId, DorbezaDownloaderItemType.Application, itemName, p2pInfoFile, version)
    {
        InstallArguments = installArguments;
        LaunchAfterInstall = launchAfterInstall;
        ApplicationIdentifier = applicationIdentifier;
        ApplicationType = applicationType;
    }

    public override string ToString()
    {
        return $"{base.ToString()};" +
               $"InstallArguments={InstallArguments};" +
               $"LaunchAfterInstall={LaunchAfterInstall};" +
               $"ApplicationIdentifier={ApplicationIdentifier};" +
               $"ApplicationType={ApplicationType}";
    }
}

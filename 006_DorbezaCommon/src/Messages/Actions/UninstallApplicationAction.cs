/*
 * Specializes the delete request for applications: the constructor fixes the item type to
 * Application and the uninstall flag to true. It adds the application identifier and type as tags
 * 1 and 2, in the sub-message that the base contract reaches through tag 600.
 */
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

[ProtoContract(SkipConstructor = true)]
public class UninstallApplicationAction : DeleteDownloadAction
{
    [ProtoMember(1)]
    public string ApplicationIdentifier { get; set; }

    [ProtoMember(2)]
    public ApplicationType ApplicationType { get; set; }

    public UninstallApplicationAction(string itemId, string itemName, string applicationIdentifier, ApplicationType applicationType) 
        : base(itemId, itemName, DorbezaDownloaderItemType.Application, true)
    {
        ApplicationIdentifier = applicationIdentifier;
        ApplicationType = applicationType;
    }

    public override string ToString()
    {
        return $"{base.ToString()};" +
               $"ApplicationIdentifier={ApplicationIdentifier};" +
               $"ApplicationType={ApplicationType}";
    }
}

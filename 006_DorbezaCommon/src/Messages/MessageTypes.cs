/*
 * Maps integer codes to message classes: 101 to 124 for actions and 201 to 206 for messages, with
 * 109 and 111 to 120 unused. Subclasses get codes of their own, so InstallApplicationAction and
 * StartDownloadAction are told apart by code, as are UninstallApplicationAction and
 * DeleteDownloadAction. Lookups run from code to type; finding a type's code means searching the
 * values.
 */
using Dorbeza.Common.Messages.Actions;

namespace Dorbeza.Common.Messages;

public static class MessageTypes
{
    public static Dictionary<int, Type> Map { get; } = new Dictionary<int, Type>
    {
        //
        // Actions
        { 101, typeof(StartDownloadAction) },
        { 102, typeof(DeleteDownloadAction) },
        { 103, typeof(PauseDownloadAction) },
        { 104, typeof(ResumeDownloadAction) },
        { 105, typeof(RegisterHiddenDownloadAction) },
        { 106, typeof(ForceItemStateAction) },
        { 107, typeof(InstallApplicationAction) },
        { 108, typeof(UninstallApplicationAction) },
        { 110, typeof(UpdateAppStateAction) },
        { 121, typeof(SetCoreLocationAction) },
        { 122, typeof(SetCommunityAccelerationAction) },
        { 123, typeof(CommonSettingChangedAction) },
        { 124, typeof(UpdateServiceCacheAction) },
        //
        // Messages
        { 201, typeof(DownloadStatusMessage) },
        { 202, typeof(AlertMessage) },
        { 203, typeof(LaunchApplicationMessage) },
        { 204, typeof(LaunchPathMessage) },
        { 205, typeof(PendingZalraVexUpdateMessage) },
        { 206, typeof(ReloadSettingsMessage) }
    };
}

using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.Json;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Common.Services;

/// <summary>
/// The settings shared by the clients and the service (download and install locations, community
/// acceleration, automatic updates), kept in the common settings file (Constants.SettingLocation,
/// with the same keys as SettingsService). The service reloads them when a client reports a change.
/// </summary>
public class CommonSettingsService : BaseSettingsService
{
    public CommonSettingsService(ILogger<CommonSettingsService> logger) : base(logger, Constants.CommonAppDataPath, Path.GetFileName(Constants.SettingLocation))
    {
    }

    public string DorbezaDownloadLocation
    {
        get => GetSetting(Constants.DefaultDorbezaDownloadLocation);
        set => SetSetting(value);
    }

    public string EffectInstallLocation
    {
        get => GetSetting(Constants.DefaultEffectInstallLocation);
        set => SetSetting(value);
    }

    public string ApplicationInstallLocation
    {
        get => GetSetting(Constants.DefaultApplicationInstallLocation);
        set => SetSetting(value);
    }

    public bool EnableCommunityAcceleration
    {
        get => GetSetting(Constants.EnableCommunityAccelerationDefault);
        set => SetSetting(value);
    }

    public bool AutomaticallyKeepApplicationsUpToDate
    {
        get => GetSetting(false);
        set => SetSetting(value);
    }

    public bool AutomaticallyKeepSoundsUpToDate
    {
        get => GetSetting(true);
        set => SetSetting(value);
    }

    public bool AutomaticallyUpdateOnMeteredConnections
    {
        get => GetSetting(false);
        set => SetSetting(value);
    }

    public override Result Save()
    {
        Logger.LogInformation("Saving common settings...");
        try
        {
            using var fs = new FileStream(SettingLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            JsonSerializer.Serialize(fs, this, CommonSettingsServiceGenerationContext.Default.CommonSettingsService);
            return new SuccessResult();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Unable to save common settings");
            return new ErrorResult("Unable to save common settings: " + ex.Message);
        }
    }

    /// <summary>
    /// Changes ACL on the settings file so that it's readable and writable by any process with any elevation
    /// </summary>
    public void ApplyFilePermissions()
    {
        if (OperatingSystem.IsWindowsVersionAtLeast(10, 0, 19041))
        {
            var file = new FileInfo(SettingLocation);
            var security = file.GetAccessControl();
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                FileSystemRights.Read | FileSystemRights.Write, AccessControlType.Allow));
            file.SetAccessControl(security);
        }
    }
}

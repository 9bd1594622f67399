/*
 * Runs SettingsService against the real settings file at Constants.SettingLocation, with stub
 * theme and startup services, and each test deletes the file first. The tests cover a missing
 * file, values written by one instance and read by another with change events, and a file that
 * cannot be parsed. The shared xUnit collection keeps these tests from running in parallel on the
 * same file.
 */
using Dorbeza.Common;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.Common;

[Collection("Settings file")]
public class SettingsServiceTests
{
    /// <summary>
    /// Records the last theme it is asked to apply, so a test can see that setting Theme is
    /// forwarded here.
    /// </summary>
    private sealed class ThemeService : IThemeService
    {
        public AppTheme? Applied;
        public SystemTheme GetSystemTheme() => SystemTheme.Light;
        public void SetAppTheme(AppTheme theme) => Applied = theme;
    }

    private sealed class StartupService : IStartupService
    {
        public bool CanUserModifyStartupState() => false;
        public Result SetLaunchOnStartup(bool launchOnStartup) => new SuccessResult();
        public bool GetLaunchOnStartup() => false;
        public void RestartApplication() { }
        public void QuitApplication() { }
    }

    private static void DeleteFile()
    {
        // File.Delete does not fail on a missing file but throws when the directory is missing, so
        // the directory is created first.
        Directory.CreateDirectory(Path.GetDirectoryName(Constants.SettingLocation)!);
        File.Delete(Constants.SettingLocation);
    }

    private static SettingsService Create(ThemeService? theme = null) =>
        new(NullLogger<SettingsService>.Instance, theme ?? new ThemeService(), new StartupService());

    [Fact]
    public void Missing_file_gives_defaults_and_is_created_only_when_asked()
    {
        DeleteFile();

        var settings = Create();
        // With createFileIfMissing false, a missing file gives an ErrorResult, leaves no file
        // behind and keeps the defaults asserted below.
        Assert.IsType<ErrorResult>(settings.Reload(createFileIfMissing: false));
        Assert.False(File.Exists(Constants.SettingLocation));
        Assert.Equal(Constants.DefaultDorbezaDownloadLocation, settings.DorbezaDownloadLocation);
        Assert.False(settings.EnableCommunityAcceleration);
        Assert.True(settings.AutomaticallyKeepSoundsUpToDate);
        Assert.Equal(AppTheme.System, settings.Theme);
        Assert.Equal("en-US", settings.AppLanguage);

        Assert.IsType<SuccessResult>(settings.Reload());
        Assert.True(File.Exists(Constants.SettingLocation));
    }

    [Fact]
    public void Saved_values_are_read_back_by_another_instance_which_reports_the_change()
    {
        DeleteFile();
        var theme = new ThemeService();
        var writer = Create(theme);
        writer.Reload();
        writer.DorbezaDownloadLocation = "/tmp/dorbeza-downloads";
        writer.EnableCommunityAcceleration = true;
        writer.Theme = AppTheme.Dark;
        writer.AppLanguage = "xx-XX";
        Assert.Equal(AppTheme.Dark, theme.Applied);

        var reader = Create();
        var changed = new List<string>();
        // Subscribed before Reload so that changes applied while loading are seen; each event
        // argument is a property name.
        reader.SettingChanged += (_, name) => changed.Add(name);
        Assert.IsType<SuccessResult>(reader.Reload());

        Assert.Equal("/tmp/dorbeza-downloads", reader.DorbezaDownloadLocation);
        Assert.True(reader.EnableCommunityAcceleration);
        Assert.Equal(AppTheme.Dark, reader.Theme);
        // The unsupported language written above is expected to come back as en-US.
        Assert.Equal("en-US", reader.AppLanguage);
        Assert.Contains("DorbezaDownloadLocation", changed);

        // A second reload of the same file changes nothing.
        changed.Clear();
        reader.Reload();
        Assert.Empty(changed);
    }

    [Fact]
    public void Unreadable_file_is_reset_to_defaults()
    {
        DeleteFile();
        File.WriteAllText(Constants.SettingLocation, "{ not json");
        var settings = Create();
        Assert.IsType<ErrorResult>(settings.Reload());
        // The failed reload is expected to rewrite the file, which then contains the
        // DorbezaDownloadLocation key again.
        Assert.Contains("DorbezaDownloadLocation", File.ReadAllText(Constants.SettingLocation));
    }
}

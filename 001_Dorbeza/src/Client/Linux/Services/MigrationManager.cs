using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Models;

namespace Dorbeza.Client.Linux.Services;

/// <summary>
/// Runs the client's migration steps once each, in order, before the catalogue is loaded. A step
/// returns 0 when it is done; a failing step is logged and the next one still runs.
/// </summary>
public class MigrationManager
{
    private readonly ILogger<MigrationManager> _logger;
    private readonly SettingsService _settingsService;
    private readonly List<MigrationStep> _steps;

    /// <summary>The settings file of the client's own settings service (~/.local/share/dorbeza-sounds-manager).</summary>
    private static string ClientSettingLocation => Path.Join(
        Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "dorbeza-sounds-manager", "settings.json");

    public MigrationManager(ILogger<MigrationManager> logger, SettingsService settingsService)
    {
        _logger = logger;
        _settingsService = settingsService;
        _steps = new()
        {
            new MigrationStep(
                "Client settings",
                "Moves the client's settings file to the common settings location",
                $"mv \"{ClientSettingLocation}\" \"{Constants.SettingLocation}\"",
                MoveClientSettingsAsync)
        };
    }

    public async Task RunMigrationsAsync()
    {
        foreach (var step in _steps)
        {
            try
            {
                var result = await step.Action(step);
                if (result != 0)
                    _logger.LogWarning("Migration {Title} failed with {Result}", step.Title, result);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Migration {Title} failed", step.Title);
            }
        }
    }

    private Task<int> MoveClientSettingsAsync(MigrationStep step)
    {
        // Only when there is a client settings file. The common one exists by now (the start
        // writes the defaults when it is missing), so it is replaced; the move runs once.
        if (!File.Exists(ClientSettingLocation))
            return Task.FromResult(0);

        _logger.LogInformation("Migrating: {Description} ({Command})", step.Description, step.Command);
        Directory.CreateDirectory(Path.GetDirectoryName(Constants.SettingLocation)!);
        File.Move(ClientSettingLocation, Constants.SettingLocation, overwrite: true);
        return Task.FromResult(_settingsService.Reload(false).Success ? 0 : 1);
    }
}

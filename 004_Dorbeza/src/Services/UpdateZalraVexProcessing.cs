using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Dorbeza.Shared;
using Dorbeza.Shared.Messages;

namespace Dorbeza.Services;

/// <summary>
/// Runs an UpdateZalraVex request in the app's own process, for when the updater service could not
/// (ZalraVexDownloader's fallback): the installer at Location is started (it asks for elevation
/// itself) and awaited; exit code 0 is success.
/// </summary>
public static class UpdateZalraVexProcessing
{
    public static async Task<ServiceResponse> ProcessAsync(this UpdateZalraVex message, ILogger logger)
    {
        try
        {
            logger.LogInformation("Running ZalraVex installer {Location} (version {Version})", message.Location, message.Version);
            using var process = Process.Start(new ProcessStartInfo(message.Location) { UseShellExecute = true });
            if (process is null)
            {
                return new ServiceResponse(false, "Unable to start the installer");
            }

            await process.WaitForExitAsync();
            return process.ExitCode == 0
                ? new ServiceResponse(true)
                : new ServiceResponse(false, $"The installer exited with code {process.ExitCode}");
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to run ZalraVex installer");
            return new ServiceResponse(false, ex.Message);
        }
    }
}

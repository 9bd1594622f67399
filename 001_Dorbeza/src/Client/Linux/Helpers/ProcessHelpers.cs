using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Services;

namespace Dorbeza.Client.Linux.Helpers;

public static class ProcessHelpers
{
    /// <summary>
    /// Shows the prompt and, when the user agrees, runs the shell command as root through pkexec
    /// (which asks for the password). Returns the command's exit code; -1 when the user declines or
    /// the command can't be started.
    /// </summary>
    public static async Task<int> RunCommandAsSudoAsync(string command, string prompt, DialogService dialogService, ILogger logger)
    {
        if (!await dialogService.PromptQueuedAsync(prompt, "Dorbeza Sounds Manager"))
        {
            logger.LogInformation("The user declined to run {Command} as root", command);
            return -1;
        }

        try
        {
            logger.LogInformation("Running {Command} as root...", command);
            var startInfo = new ProcessStartInfo("pkexec") { UseShellExecute = false };
            startInfo.ArgumentList.Add("/bin/sh");
            startInfo.ArgumentList.Add("-c");
            startInfo.ArgumentList.Add(command);

            using var process = Process.Start(startInfo)!;
            await process.WaitForExitAsync();
            logger.LogInformation("{Command} exited with {ExitCode}", command, process.ExitCode);
            return process.ExitCode;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to run {Command} as root", command);
            return -1;
        }
    }
}

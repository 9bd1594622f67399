/*
 * Each of the three operations runs systemctl inside Task.Run, waits for it to exit using the
 * caller's token, and reads only the exit code. The child's output is not redirected. Start and
 * stop turn a missing systemctl or a nonzero exit into an ErrorResult, and they also turn any
 * exception into one, including cancellation of the wait. The running check instead lets
 * exceptions reach its caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common;

namespace Dorbeza.Client.Linux.Services;

/// <summary>
/// Controls the zalravex systemd unit by running /usr/bin/systemctl as a child process. Nothing
/// happens when that file is absent.
/// </summary>
public class LinuxServiceManager : IServiceManager
{
    private readonly ILogger<LinuxServiceManager> _logger;

    public LinuxServiceManager(ILogger<LinuxServiceManager> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Asks systemd first, where exit code 0 from is-active means active. Any other exit code, or a
    /// missing systemctl, falls back to looking for a process named Dorbeza.Service. This way a
    /// service started outside systemd still counts as running.
    /// </summary>
    public async Task<bool> IsServiceRunningAsync(CancellationToken cancellationToken = default)
    {
        // Task.Run is given an async lambda here, and the Task<bool> it returns is unwrapped, so
        // awaiting it yields the bool directly.
        return await Task.Run<bool>(async () =>
        {
            if (File.Exists("/usr/bin/systemctl"))
            {
                var statusProcess = new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = "/usr/bin/systemctl",
                        Arguments = "is-active zalravex.service"
                    }
                };
                statusProcess.Start();
                // If the token is cancelled during this wait, the exception is not caught and
                // propagates to the caller, so the process-name check is skipped.
                await statusProcess.WaitForExitAsync(cancellationToken);

                //if zalravex is running, the command will return 0
                if (statusProcess.ExitCode == 0)
                {
                    return true;
                }
            }

            _logger.LogInformation(
                "systemD service is not installed, or systemD is not installed. Checking to see if process is running...");
            // Example: systemctl exits with 3 for an inactive unit, but if a process named
            // Dorbeza.Service exists the method still returns true.
            if (Process.GetProcessesByName("Dorbeza.Service").Any())
            {
                _logger.LogInformation("Background service is running as a process");
                return true;
            }

            _logger.LogInformation("Background service is not running at all!");

            return false;
        }, cancellationToken);
    }

    /// <summary>
    /// Returns success only when systemctl exits with 0. Because only the exit code is read, a
    /// single error text covers both a missing unit and a refused request.
    /// </summary>
    public async Task<Result> TryStartServiceAsync(CancellationToken cancellationToken = default)
    {
        return await Task.Run<Result>(async () =>
        {
            try
            {
                if (File.Exists("/usr/bin/systemctl"))
                {
                    var procInfo = new ProcessStartInfo()
                    {
                        FileName = "/usr/bin/systemctl",
                        Arguments = "start zalravex.service"
                    };
                    var proc = new Process()
                    {
                        StartInfo = procInfo
                    };
                    proc.Start();
                    await proc.WaitForExitAsync(cancellationToken);

                    if (proc.ExitCode == 0)
                    {
                        return new SuccessResult();
                    }

                    return new ErrorResult(
                        "Unable to start service. It may not be installed, or the user denied permission/");
                }

                return new ErrorResult("/usr/bin/systemctl is not on this system. Unable to start service.");
            }
            catch (Exception ex)
            {
                // Failures to launch systemctl and cancellation raised by WaitForExitAsync both
                // end here, returning the exception message instead of throwing.
                _logger.LogError(ex, "Unable to start service");
                return new ErrorResult(ex.Message);
            }
        }, cancellationToken);
    }

    /// <summary>
    /// Follows TryStartServiceAsync with the stop verb, using the same exit-code rule and the same
    /// error handling.
    /// </summary>
    public async Task<Result> TryStopServiceAsync(CancellationToken cancellationToken = default)
    {
        return await Task.Run<Result>(async () =>
        {
            try
            {
                if (File.Exists("/usr/bin/systemctl"))
                {
                    var procInfo = new ProcessStartInfo()
                    {
                        FileName = "/usr/bin/systemctl",
                        Arguments = "stop zalravex.service"
                    };
                    var proc = new Process()
                    {
                        StartInfo = procInfo
                    };
                    proc.Start();
                    await proc.WaitForExitAsync(cancellationToken);

                    if (proc.ExitCode == 0)
                    {
                        return new SuccessResult();
                    }

                    return new ErrorResult(
                        "Unable to stop service. It may not be installed, or the user denied permission/");
                }

                return new ErrorResult("/usr/bin/systemctl is not on this system. Unable to stop service.");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to stop service");
                return new ErrorResult(ex.Message);
            }
        }, cancellationToken);
    }
}

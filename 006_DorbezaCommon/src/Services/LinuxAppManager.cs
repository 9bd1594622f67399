/*
 * Answers application queries with fixed values instead of inspecting the system: every
 * application reports the entry assembly's version, counts as installed and running, and launching
 * returns an ErrorResult.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Common.Models;

namespace Dorbeza.Common.Services;

public class LinuxAppManager : IAppManager
{
    public DorbezaVersion? GetAppVersion(string applicationId, ApplicationType applicationType) =>
          new DorbezaVersion(Assembly.GetEntryAssembly()?.GetName()?.Version?.ToString() ?? "0.0.0.0");

    public bool IsApplicationInstalled(string applicationId, ApplicationType applicationType)
    {
        return true;
    }

    public Task<bool?> IsApplicationRunningAsync(string applicationId,
                                                 string applicationName,
                                                 DorbezaVersion applicationVersion,
                                                 ApplicationType applicationType) => Task.FromResult<bool?>(true);

    /// <summary>
    /// The failure is reported through the Result rather than an exception.
    /// </summary>
    public Task<Result> LaunchAppAsync(string applicationId,
                                       string applicationName,
                                       DorbezaVersion applicationVersion,
                                       ApplicationType applicationType) =>
          Task.FromResult<Result>(new ErrorResult("Not Implemented"));
}

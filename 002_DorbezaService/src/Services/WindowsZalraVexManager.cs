/*
 * Checks whether an installed package in a fixed package family is newer than the running entry
 * assembly, and returns whether one was found along with that package's full name. It uses the
 * Windows PackageManager API and logs each outcome. Any failure, including an unreadable assembly
 * version, is reported as (false, null) rather than thrown.
 */
using System.Reflection;
using Microsoft.Extensions.Logging;
using Windows.Management.Deployment;

namespace Dorbeza.Service.Services
{
    internal class WindowsZalraVexManager : IZalraVexManager
    {
        private readonly ILogger<WindowsZalraVexManager> _logger;
        private readonly PackageManager _packageManager;

        public WindowsZalraVexManager(ILogger<WindowsZalraVexManager> logger)
        {
            _packageManager = new PackageManager();
            _logger = logger;
        }
        
        public (bool, string?) HasPendingUpdate()
        {
            // get our current version
            try
            {
                var currentZalraVexVersion = Assembly.GetEntryAssembly()?.GetName().Version;
                if (currentZalraVexVersion is null)
                {
                    _logger.LogError("Unable to determine assembly version!");
                    return (false, null);
                }
                
                _logger.LogInformation("Checking if ZalraVex has any pending updates (current version is {Version})...", currentZalraVexVersion);
                var zalraVexPackages = _packageManager.FindPackages("Dorbeza.ZalraVex_rb9pth70m6nz6");
                foreach (var package in zalraVexPackages)
                {
                    var pkgVersion = package.Id.Version;
                    var isVersionNewer = new Version(pkgVersion.Major, pkgVersion.Minor, pkgVersion.Build, pkgVersion.Revision) > currentZalraVexVersion;
                    if (isVersionNewer)
                    {
                        _logger.LogInformation("Found a ZalraVex package of version {Version} - ({Name})! A pending update is available.", $"{pkgVersion.Major}.{pkgVersion.Minor}.{pkgVersion.Build}.{pkgVersion.Revision}", package.Id.FullName);
                        // Returns on the first newer package in enumeration order, which need not
                        // be the highest version installed.
                        return (true, package.Id.FullName);
                    }
                }

                _logger.LogInformation("Found no pending ZalraVex updates!");
                return (false, null);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to check installed ZalraVex versions!");
                return (false, null);
            }
        }
    }
}

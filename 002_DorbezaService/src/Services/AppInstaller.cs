/*
 * Installs and uninstalls Windows applications by launching installer or uninstaller processes and
 * reporting the outcome as a Result. InstallApp searches a downloaded installer folder for a file
 * that matches the application type, and UninstallApp finds the command in the application's
 * uninstall registry entry. Both hand the actual work to StartProcess, which blocks until the
 * child process exits and turns its exit code into success or an error. MSIX packages cannot be
 * installed here and are removed through the package manager instead.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.Common;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Models;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Windows.Management.Deployment;
using Dorbeza.Common.Services;

namespace Dorbeza.Service.Services
{
    internal class AppInstaller
    {
        private readonly CommonSettingsService _commonSettingsService;
        private readonly ILogger<AppInstaller> _logger;
        /// <summary>
        /// Created once in the constructor and used only to remove MSIX packages.
        /// </summary>
        private readonly PackageManager _packageManager;

        /// <summary>
        /// Used by StartProcess to hide the launched process's main window.
        /// </summary>
        [DllImport("User32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        public AppInstaller(CommonSettingsService commonSettingsService, ILogger<AppInstaller> logger)
        {
            _commonSettingsService = commonSettingsService;
            _logger = logger;
            _packageManager = new PackageManager();
        }

        public Result InstallApp(ApplicationType applicationType, string applicationName, string? installerFolder, string? installArguments)
        {
            try
            {
                // Example: an install location of C:\Apps and the name Foo give C:\Apps\Foo.
                var appDirectory = Path.Combine(_commonSettingsService.ApplicationInstallLocation, applicationName);
                // Expands the placeholder into the quoted target folder. For example, "/S
                // /D=[[INSTALL_DIR]]" becomes /S /D="C:\Apps\Foo". A null argument string stays
                // null.
                installArguments = installArguments?.Replace("[[INSTALL_DIR]]", $"\"{appDirectory}\"");
                var installArgsValid = !string.IsNullOrEmpty(installArguments);
                // A null installerFolder makes EnumerateFiles throw, and the catch below reports
                // that as the generic install error. Subfolders are searched too. The first file
                // whose extension matches the type ends the loop, so when there are several
                // candidates, enumeration order decides which one runs. EndsWith is case-sensitive
                // here, so ".EXE" would not match.
                foreach (var file in Directory.EnumerateFiles(installerFolder, "*", SearchOption.AllDirectories))
                {
                    if (file.EndsWith(".exe") && applicationType == ApplicationType.WinExe)
                    {
                        _logger.LogInformation("Found an EXE installer ({}) within installer folder.", file);
                        // Caller arguments are passed unchanged. If there are none, the EXE runs
                        // with an empty argument string.
                        return StartProcess(file, installArgsValid ? installArguments : "", true);
                    }
                    
                    if (file.EndsWith(".msi") && applicationType == ApplicationType.WinMsi)
                    {
                        _logger.LogInformation("Found an MSI installer ({}) within installer folder.", file);
                        // Caller arguments replace the whole default switch set. Without them, the
                        // MSI is installed per machine into the application folder, silently and
                        // with no reboot.
                        return StartProcess("msiexec.exe", 
                            $"/i \"{file}\" {(installArgsValid ? installArguments : $"ALLUSERS=1 TARGETDIR=\"{appDirectory}\" /quiet /qn /norestart")}",
                            true);
                    }

                    if (file.EndsWith(".msix") && applicationType == ApplicationType.WinMsix)
                    {
                        _logger.LogWarning("Unable to install application: MSIX is not supported!");
                        // An MSIX file only produces an error. Files of other extensions are
                        // skipped, and if nothing matches, control falls through to the "installer
                        // not found" result below.
                        return new ErrorResult("ZalraVex does not currently support installing MSIX applications.");
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unable to install application: An exception occurred");
                return new ErrorResult($"ZalraVex was encountered an error while trying to install {applicationName}. Check the application logs for more information.");
            }

            _logger.LogWarning("Unable to install application: Unable to find installer / downloaded app");
            return new ErrorResult($"ZalraVex was unable to install {applicationName}. Could not find the required installer for the app.");
        }
        
        public Result UninstallApp(ApplicationType applicationType, string applicationId)
        {
            if (applicationType == ApplicationType.WinExe)
            {
                _logger.LogInformation("Attempting to uninstall {AppId} using standard exe uninstall...", applicationId);
                // The registry key is disposed when this branch returns.
                using var appRegKey = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType);
                if (appRegKey == null)
                {
                    _logger.LogWarning("Unable to find the uninstall entry for this application!");
                    return new ErrorResult("ZalraVex is unable to find the configuration required to uninstall this application");
                }

                // A quiet uninstall string is preferred because it runs without prompts, so its
                // process is started hidden.
                var quietUninstall = appRegKey.GetValue("QuietUninstallString")?.ToString();
                if (!string.IsNullOrEmpty(quietUninstall))
                {
                    // Splits the stored command line into an executable path and its argument
                    // text.
                    var (path, args) = 
                        StringHelpers.ExtractPathAndArgs(quietUninstall);
                    // This one application ID gets an extra silent switch. It is added only when
                    // there are already arguments, so a bare path is left unchanged.
                    if (string.Equals(applicationId, "Audacity_is1", StringComparison.OrdinalIgnoreCase) &&
                        !string.IsNullOrEmpty(args))
                    {
                        args += " /VERYSILENT";
                    }

                    return StartProcess(path, args, true);
                }
                
                var standardUninstall = appRegKey.GetValue("UninstallString")?.ToString();
                if (!string.IsNullOrEmpty(standardUninstall))
                {
                    var (path, args) = 
                        StringHelpers.ExtractPathAndArgs(standardUninstall);
                    
                    // The plain uninstall string is started with hidden set to false, so the
                    // uninstaller's window stays visible.
                    return StartProcess(path, args, false);
                }
                
                _logger?.LogWarning("Unable to find an uninstall string for this application! ZalraVex does not know how to uninstall it");
                return new ErrorResult("ZalraVex is unable to find the configuration required to uninstall this application");
            }

            if (applicationType == ApplicationType.WinMsi)
            {
                _logger.LogInformation("Attempting to uninstall {AppId} using MSI uninstall...", applicationId);
                using var appRegKey = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType);
                if (appRegKey == null)
                {
                    _logger.LogWarning("Unable to find the uninstall entry for this application!");
                    return new ErrorResult("ZalraVex is unable to find the configuration required to uninstall this application");
                }
                
                // Takes the last segment of the registry key's path as the identifier for msiexec
                // /x. For example, a key ending in \Uninstall\{ABC} produces "/x {ABC}". The
                // removal runs silently for all users, with no reboot.
                return StartProcess("msiexec.exe", $"/x {appRegKey.Name.Split("\\").Last()} ALLUSERS=1 /quiet /qn /norestart", true);
            }

            if (applicationType == ApplicationType.WinMsix)
            {
                try
                {
                    // Blocks until the asynchronous removal finishes. applicationId is passed as
                    // the package name, and the package is removed for every user.
                    AsyncUtil.RunSync(async () => await _packageManager.RemovePackageAsync(applicationId, RemovalOptions.RemoveForAllUsers));
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Unable to uninstall application: An exception occurred");
                    // Only the HRESULT is reported back; the full exception goes to the log.
                    return new ErrorResult($"Package Error: {e.HResult}");
                }

                return new SuccessResult();
            }

            // Reached for any application type other than the three handled above.
            _logger.LogWarning("Could not uninstall application: Unknown windows application type of {WinAppType}", applicationType);
            return new ErrorResult($"ZalraVex is unable to uninstall applications of type '{applicationType}'");
        }
        
        /// <summary>
        /// Runs through the shell and blocks until the process exits. An exit code of 0 means
        /// success, and any other code gives the generic failure message. Any exception thrown
        /// while starting or waiting is returned as an error carrying that exception's message.
        /// </summary>
        private Result StartProcess(string installerPath, string? arguments, bool hidden)
        {
            try
            {
                _logger.LogInformation("Executing process '{Process}' with arguments of '{Args}'", installerPath, arguments);
                var process = new Process();
                process.StartInfo.FileName = installerPath;
                process.StartInfo.Arguments = arguments;
                process.StartInfo.UseShellExecute = true;
                if (hidden)
                {
                    // These settings suppress the console window, the error dialog and the normal
                    // window for hidden runs.
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.ErrorDialog = false;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }

                process.Start();
                if (hidden)
                {
                    // 0 is SW_HIDE. The handle is read immediately after Start, so this only
                    // affects a window that already exists at that moment.
                    ShowWindow(process.MainWindowHandle, 0); //SW_HIDE
                }
                
                // There is no timeout, so a stuck installer blocks the caller indefinitely.
                process.WaitForExit();
                _logger.LogInformation("Process exited with code {ExitCode}", process.ExitCode);
                if (process.ExitCode == 0)
                {
                    return new SuccessResult();
                }
                return new ErrorResult("The process reported that it was unsuccessful. Please try again. Make sure no other programs are currently being installed.");
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unable to start process");
                return new ErrorResult(e.Message);
            }
        }
    }
}

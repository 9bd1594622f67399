/*
 * File-system utilities for access checks and repair. They test whether the current Windows
 * identity holds a right on a directory or file, and probe that the app data folders accept new
 * files. They can also run icacls elevated to grant a fixed SID full, inherited control of a
 * directory. A log merger concatenates a folder's files oldest first and keeps only the last
 * maxSize bytes. The permission checks and the probe return false on any exception instead of
 * throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Helpers;

public static class FileSystemHelpers
{
    public static bool DirectoryHasPermission(string path, FileSystemRights AccessRight, ILogger logger)
    {
        // An empty or null path returns false without logging.
        if(string.IsNullOrEmpty(path))
            return false;
    
        try
        {
            var di = new DirectoryInfo(path);
            var acl = di.GetAccessControl();
            // Explicit and inherited rules are returned with SIDs as identities, so they can be
            // compared against the token's group and owner SIDs.
            var rules = acl.GetAccessRules(true, true, typeof(SecurityIdentifier));
            var wi = WindowsIdentity.GetCurrent();
        
            for (int i = 0; i < rules.Count; ++i)
            {
                var rule = ((FileSystemAccessRule)rules[i]);
                // Rules whose identity is neither one of the token's groups nor its owner are
                // skipped.
                if (!(wi.Groups?.Contains(rule.IdentityReference) ?? false) &&
                    !(wi.Owner?.Equals(rule.IdentityReference) ?? false))
                    continue;
            
                // The rule must contain every requested bit. Asking for Read|Write against a rule
                // that grants only Read fails for that rule. Only an Allow rule returns early; a
                // Deny rule just moves on to the next rule.
                if(((AccessRight & rule.FileSystemRights) == AccessRight) && (rule.AccessControlType == AccessControlType.Allow))
                    return true;
            }
        }
        catch
        {
            // assume any error means we don't have proper permissions
        }
    
        // Reached when no matching Allow rule was found or when any step threw.
        logger.LogInformation("Permission check failed for {Path}", path);
        return false;
    }
    
    /// <summary>
    /// Same check as DirectoryHasPermission, but it reads the ACL of a file.
    /// </summary>
    public static bool FileHasPermission(string path, FileSystemRights AccessRight, ILogger logger)
    {
        if (string.IsNullOrEmpty(path))
            return false;

        try
        {
            var fi = new FileInfo(path);
            var acl = fi.GetAccessControl();
            var rules = acl.GetAccessRules(true, true, typeof(SecurityIdentifier));
            var wi = WindowsIdentity.GetCurrent();

            for (int i = 0; i < rules.Count; ++i)
            {
                var rule = ((FileSystemAccessRule)rules[i]);
                if (!(wi.Groups?.Contains(rule.IdentityReference) ?? false) &&
                    !(wi.Owner?.Equals(rule.IdentityReference) ?? false))
                    continue;

                if (((AccessRight & rule.FileSystemRights) == AccessRight) && (rule.AccessControlType == AccessControlType.Allow))
                    return true;
            }
        }
        catch
        {
            // assume any error means we don't have proper permissions
        }

        logger.LogInformation("Permission check failed for {Path}", path);
        return false;
    }

    /// <summary>
    /// Returns true only if both folders exist or can be created and a temporary file can be
    /// created in each. DeleteOnClose removes both probe files when the using blocks end.
    /// </summary>
    public static bool TestZalraVexDirectory()
    {
        try
        {
            // Create folder
            Directory.CreateDirectory(Constants.AppDataPath);

            Directory.CreateDirectory(Constants.DorbezaSamplerDataPath);

            using (File.Create(Path.Combine(Constants.AppDataPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
            using (File.Create(Path.Combine(Constants.DorbezaSamplerDataPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
            {
                return true;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// When failedOnce is set, the user is first asked whether to retry, and false is returned if
    /// they cancel. Otherwise the method shows a notice and runs icacls elevated, waiting for it to
    /// exit. It returns true even when starting icacls throws, because that exception is swallowed.
    /// </summary>
    public static bool MakeDirectoryWritable(string directory, bool failedOnce)
    {
        if (failedOnce)
        {
            if (!Win32Dialog.ShowErrorPrompt(L.Localized("Unable to access Dorbeza Sounds directory"),
                    $"Unable to update your current Dorbeza Sounds installation. Would you like to try again or cancel?\n" +
                    $"By Canceling you will loose access to your existing Dorbeza Sounds)."))
                return false;
        }
        
        Win32Dialog.ShowInfo(L.Localized("Unable to access Dorbeza Sounds directory"), $"We need to update your current Dorbeza Sounds installation. Press OK to continue.\n\nDirectory: {directory}.");
        try
        {
            Process p = new Process();
            p.StartInfo.FileName = "icacls.exe";
            p.StartInfo.Arguments = GetIcaclsArguments(directory);
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.Verb = "runas";
            p.Start();
            p.WaitForExit();
        }
        catch { }
        return true;
    }

    /// <summary>
    /// Returns false only when starting or waiting on the elevated process throws, for example when
    /// the elevation prompt is declined. The icacls exit code is not checked.
    /// </summary>
    public static bool MakeDirectoryWritableWithoutDialogs(string directory)
    {
        try
        {
            var p = new Process();
            p.StartInfo.FileName = "icacls.exe";
            p.StartInfo.Arguments = GetIcaclsArguments(directory);
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.Verb = "runas";
            p.Start();
            p.WaitForExit();
            return true;
        }
        catch { }

        return false;
    }

    /// <summary>
    /// Same grant as GetIcaclsArguments, but as a complete cmd.exe command line. (OI)(CI) makes the
    /// full-control grant inherit to files and subfolders.
    /// </summary>
    public static string GetDirectoryWritableCommand(string directory)
    {
        string sid = "S-1-5-32-545";

        return $"cmd.exe /C icacls \"{directory}\" /grant \"*{sid}:(OI)(CI)F\"";
    }

    private static string GetIcaclsArguments(string directory)
    {
        string sid = "S-1-5-32-545";

        return $"\"{directory}\" /grant \"*{sid}:(OI)(CI)F\"";
    }

    /// <summary>
    /// Merges every file in sourceFolder into destinationFile in order of creation time. The result
    /// is capped at the last maxSize bytes. If any step throws, current.txt from the source folder,
    /// if present, is copied over the destination instead.
    /// </summary>
    public static async Task CombineTextFilesAsync(string destinationFile, string sourceFolder, int maxSize)
    {
        try
        {
            if (!Directory.Exists(sourceFolder))
                return;
        
            DirectoryInfo folder = new DirectoryInfo(sourceFolder);
            // A missing or empty folder returns before destinationFile is created or overwritten.
            if (!folder.EnumerateFiles().Any())
                return;
        
            using FileStream combinedLog = new FileStream(destinationFile, FileMode.Create, FileAccess.ReadWrite);

            // Each log is copied into a unique temporary folder and read from that copy; the
            // folder is deleted after the loop.
            string tempLogPath =  Path.Combine(Constants.TempPath, $"tl_{Guid.NewGuid()}");
            Directory.CreateDirectory(tempLogPath);

            foreach (FileInfo logFile in folder.GetFiles().OrderBy(x => x.CreationTimeUtc))
            {
                logFile.CopyTo(Path.Combine(tempLogPath, logFile.Name));

                using FileStream logStream = File.OpenRead(Path.Combine(tempLogPath, logFile.Name));
                await logStream.CopyToAsync(combinedLog);
            }
        
            Directory.Delete(tempLogPath, true);
            // Keeps the newest bytes. With 150 combined bytes and maxSize 100, the difference is
            // 50, so bytes 50 to 149 are read, written at offset 0, and the stream is truncated to
            // 100.
            if (combinedLog.Length >= maxSize)
            {
                var difference = combinedLog.Length - maxSize;
                combinedLog.Seek(difference, SeekOrigin.Begin);

                byte[] buffer = new byte[maxSize];
                combinedLog.Read(buffer, 0, maxSize);

                combinedLog.Seek(0, SeekOrigin.Begin);
                combinedLog.Write(buffer, 0, buffer.Length);
                combinedLog.SetLength(maxSize);
            }
        
            await combinedLog.FlushAsync();
        }
        catch (Exception)
        {
            if(File.Exists(Path.Combine(sourceFolder, "current.txt")))
                File.Copy(Path.Combine(sourceFolder, "current.txt"), destinationFile, true);
        }
    }
}

namespace Dorbeza.Common.Models;

/// <summary>
/// How an application is packaged. The clients write Exe, Msi and Msix where the service reads
/// WinExe, WinMsi and WinMsix: the names stand for the same values.
/// </summary>
public enum ApplicationType
{
    WinExe,
    WinMsi,
    WinMsix,
    Zip,
    Exe = WinExe,
    Msi = WinMsi,
    Msix = WinMsix,
    MSIX = WinMsix
}

/*
 * Searches fixed Linux locations for a CA bundle file and a certs directory, then writes them into
 * the native process environment as SSL_CERT_FILE and SSL_CERT_DIR. Roots are scanned in list
 * order, and the first hit of each kind is kept. The two hits may come from different roots.
 * Missing either one, or a failed setenv, gives an ErrorResult.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Extensions.Logging;
using Dorbeza.Common;

namespace Dorbeza.Common.Helpers;

[SupportedOSPlatform("linux")]
public static class PathHelpers
{
    private const string ENV_CERT_FILE = "SSL_CERT_FILE";
    private const string ENV_CERT_DIR = "SSL_CERT_DIR";
    
    private static readonly List<string> _certDirectories = new()
    {
        "/var/ssl",
        "/usr/share/ssl",
        "/usr/local/ssl",
        "/usr/local/openssl",
        "/usr/local/etc/openssl",
        "/usr/local/share",
        "/usr/lib/ssl",
        "/usr/ssl",
        "/etc/openssl",
        "/etc/pki/ca-trust/extracted/pem",
        "/etc/pki/tls",
        "/etc/ssl",
        "/etc/certs",
        "/opt/etc/ssl",
        "/data/data/com.termux/files/usr/etc/tls",
        "/boot/system/data/ssl"
    };

    private static readonly List<string> _certFileNames = new()
    {
        "cert.pem",
        "certs.pem",
        "ca-bundle.pem",
        "cacert.pem",
        "ca-certificates.crt",
        "certs/ca-certificates.crt",
        "certs/ca-root-nss.crt",
        "certs/ca-bundle.crt",
        "CARootCertificates.pem",
        "tls-ca-bundle.pem"
    };


    /// <summary>
    /// POSIX setenv writes to the C-level environment that native code reads. Its third argument of
    /// 1 replaces any existing value.
    /// </summary>
    [DllImport("libc", EntryPoint = "setenv")]
    private static extern int setenv(string name, string value, int overwrite);

    public static Result SetOpenSSLCertsPath(ILogger logger)
    {
        string? certDirPath = null;
        string? certFilePath = null;
        
        // Find the directory that contains the certs
        foreach (var certDirectory in _certDirectories)
        {
            // Once a file is found it is kept. For example, a bundle under /usr/lib/ssl stays
            // while later roots such as /etc/ssl are still checked for a certs directory.
            if (string.IsNullOrEmpty(certFilePath))
            {
                // Within one root, names are tried in list order, so cert.pem wins over
                // ca-certificates.crt when both exist.
                certFilePath = _certFileNames.Select(x => Path.Combine(certDirectory, x)).FirstOrDefault(File.Exists);
            }

            if (string.IsNullOrEmpty(certDirPath) && Directory.Exists(Path.Combine(certDirectory, "certs")))
            {
                certDirPath = Path.Combine(certDirectory, "certs");
            }

            // The environment is written only once both paths are known.
            if (!string.IsNullOrEmpty(certDirPath) && !string.IsNullOrEmpty(certFilePath))
            {
                int setenvResult;
                
                
                logger.LogInformation("Setting {EnvironmentVariable} to {Value}", ENV_CERT_DIR, certDirPath);
                setenvResult = setenv(ENV_CERT_DIR, certDirPath, 1);
                if (setenvResult == -1)
                {
                    return new ErrorResult("Unable to set Environment Variable");
                }
                
                logger.LogInformation("Setting {EnvironmentVariable} to {Value}", ENV_CERT_FILE, certFilePath);
                // If this call fails, SSL_CERT_DIR has already been set and stays changed.
                setenvResult = setenv(ENV_CERT_FILE, certFilePath, 1);
                if (setenvResult == -1)
                {
                    return new ErrorResult("Unable to set Environment Variable");
                }

                return new SuccessResult();
            }
        }
        
        return new ErrorResult("Unable to find certificate directory. OpenSSL (or equivalent) may not be installed on this system?");
    }
}

/*
 * Converts an IVersion record into a version entry holding the parsed version, download URL,
 * creation date, install type and install arguments.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;
using Dorbeza.Common.Models;

namespace Dorbeza.Client.Common.Models
{
    public class ApplicationVersion : ObservableObject
    {
        public DorbezaVersion Version { get; set; }
        public string DorbezaDownloadUrl { get; set; }
        public DateTime CreatedDate { get; set; }
        public ApplicationType ApplicationType { get; set; }
        public string InstallArguments { get; set; }
        public bool IsBeta { get; set; }

        public ApplicationVersion() { }

        public ApplicationVersion(IVersion data, bool isBeta)
        {
            Version = new DorbezaVersion(data.VersionFull);
            DorbezaDownloadUrl = data.BuildFileMusedownloadUrl;
            // DateTime.Parse throws a FormatException if the date text cannot be parsed.
            CreatedDate = DateTime.Parse(data.CreatedDate);
            // Any AppType other than Exe, including values not listed, maps to Msix.
            ApplicationType = data.AppType switch
            {
                WinApplicationType.Exe => ApplicationType.Exe,
                WinApplicationType.Msix => ApplicationType.Msix,
                _ => ApplicationType.Msix,
            };
            InstallArguments = data.InstallArgs;
            IsBeta = isBeta;
        }
    }
}

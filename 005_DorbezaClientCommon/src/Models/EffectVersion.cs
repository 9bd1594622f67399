/*
 * Converts an IEffectVersion record into a version entry, parsing its version text and updated
 * date and keeping the id, status, description and download URL.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Common.Models;
using Dorbeza.Cosmos;
using System;

namespace Dorbeza.Client.Common.Models
{
    public class EffectVersion : ObservableObject
    {
        public string Id { get; set; }
        public string EffectId { get; set; }
        public EffectVersionStatus Status { get; set; }
        public string Description { get; set; }
        public DorbezaVersion Version { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string DorbezaDownloadUrl { get; set; }
        public bool IsBeta { get; set; }

        public EffectVersion() { }

        public EffectVersion(IEffectVersion data, bool isBeta)
        {
            Id = data.Id;
            EffectId = data.EffectId;
            Status = data.Status;
            Description = data.Description;
            Version = new DorbezaVersion(data.Version);
            // DateTime.Parse throws a FormatException if the date text cannot be parsed.
            UpdatedDate = DateTime.Parse(data.UpdatedDate);
            DorbezaDownloadUrl = data.WinResourcesMusedownloadUrl;
            IsBeta = isBeta;
        }
    }
}

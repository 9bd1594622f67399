/*
 * Declares the read-only interfaces that the result classes implement, so callers can read
 * application and version data without naming the concrete types.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using Dorbeza.Cosmos.State;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public interface IApplications_Applications_LinuxRpmApp
    {
        /// <summary>
        /// These properties are declared nullable here, although LinuxRpmApplication's matching
        /// properties are non-nullable; the class still satisfies the interface.
        /// </summary>
        global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestBetaVersion? LatestBetaVersion { get; }
        global::Dorbeza.Cosmos.IApplications_Applications_LinuxRpmApp_LatestVersion? LatestVersion { get; }
        string? ApplicationId { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public interface ILinuxRPMVersion
    {
        string Id { get; }
        string ApplicationId { get; }
        string VersionFull { get; }
        string CreatedDate { get; }
        string? BuildFileMusedownloadUrl { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public interface ILinuxVersion
    {
        string Id { get; }
        string ApplicationId { get; }
        string VersionFull { get; }
        string CreatedDate { get; }
        string? BuildFileMusedownloadUrl { get; }
    }
}

/*
 * Stores an application in flattened form: the identifier plus EntityId references to its beta and
 * current versions, instead of the version objects themselves. Each version is therefore held once
 * and reached by reference. The type name is required.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using Dorbeza.Cosmos.State;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class LinuxRpmApplicationData
    {
        public LinuxRpmApplicationData(
            string __typename,
            string? applicationId = default,
            global::StrawberryShake.EntityId? latestBetaVersion = default,
            global::StrawberryShake.EntityId? latestVersion = default)
        {
            // A null type name throws ArgumentNullException at once; every other field may stay
            // null.
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            ApplicationId = applicationId;
            LatestBetaVersion = latestBetaVersion;
            LatestVersion = latestVersion;
        }

        public string __typename { get; }
        public string? ApplicationId { get; }
        public global::StrawberryShake.EntityId? LatestBetaVersion { get; }
        public global::StrawberryShake.EntityId? LatestVersion { get; }
    }
}

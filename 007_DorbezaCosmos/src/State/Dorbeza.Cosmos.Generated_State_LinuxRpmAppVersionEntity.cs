/*
 * Holds the flat stored form of a version record. Every field is optional and defaults to null, so
 * a partially filled entity can exist. The version mappers read it and assume the first four
 * fields are filled.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using Dorbeza.Cosmos.State;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.18.0.0")]
    public class LinuxRpmAppVersionEntity
    {
        /// <summary>
        /// Named optional parameters let a caller set only the fields it has.
        /// </summary>
        public LinuxRpmAppVersionEntity(
            string? id = default,
            string? applicationId = default,
            string? versionFull = default,
            string? createdDate = default,
            string? buildFileMusedownloadUrl = default)
        {
            Id = id;
            ApplicationId = applicationId;
            VersionFull = versionFull;
            CreatedDate = createdDate;
            BuildFileMusedownloadUrl = buildFileMusedownloadUrl;
        }

        public string? Id { get; }
        public string? ApplicationId { get; }
        public string? VersionFull { get; }
        public string? CreatedDate { get; }
        public string? BuildFileMusedownloadUrl { get; }
    }
}

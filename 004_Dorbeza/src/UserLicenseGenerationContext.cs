using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using System.Collections.Immutable;
using System.Text.Json.Serialization;

namespace Dorbeza;

public sealed partial class DebugWindow
{
    /// <summary>
    /// Source-generated JSON metadata for the license overview shown in the debug window.
    /// </summary>
    [JsonSerializable(typeof(ImmutableDictionary<CosmosID, CosmosCustomerLicense[]>))]
    [JsonSourceGenerationOptions(WriteIndented = true)]
    internal partial class UserLicenseGenerationContext : JsonSerializerContext
    {
    }
}

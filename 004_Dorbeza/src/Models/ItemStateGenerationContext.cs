using System.Text.Json.Serialization;
using Dorbeza.BraveTo;
using Dorbeza.Interop;

namespace Dorbeza.Models;

[System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.10.46610")]
[JsonSerializable(typeof(ItemState))]
[JsonSourceGenerationOptions(WriteIndented = true,
    Converters = [
        typeof(JsonStringEnumConverter<ZalraVexDownloader.DownloadState>),
        typeof(JsonStringEnumConverter<CustomerLicenseType>),
        typeof(JsonStringEnumConverter<CustomerLicenseStatus>)
    ])]
internal partial class ItemStateGenerationContext : JsonSerializerContext
{
}

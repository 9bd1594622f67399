using System.Text.Json.Serialization;
using Dorbeza.BraveTo;
using Dorbeza.Interop;

namespace Dorbeza.Models;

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

using System.Text.Json.Serialization;

namespace Dorbeza.Services
{
    [JsonSourceGenerationOptions(WriteIndented = true)]
    [JsonSerializable(typeof(SettingsService))]
    internal partial class SettingsServiceGenerationContext : JsonSerializerContext;
}

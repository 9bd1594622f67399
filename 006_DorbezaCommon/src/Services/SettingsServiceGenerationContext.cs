using System.Text.Json.Serialization;

namespace Dorbeza.Common.Services;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Common.Services.SettingsService))]
internal partial class SettingsServiceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}

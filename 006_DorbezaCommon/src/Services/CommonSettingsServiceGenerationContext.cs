namespace Dorbeza.Common.Services;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Common.Services.CommonSettingsService))]
internal partial class CommonSettingsServiceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}

using System.Text.Json.Serialization;

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// Source-generated JSON metadata that UserSettingsService.Save writes the settings file with.
/// </summary>
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Client.Common.Services.UserSettingsService))]
internal partial class UserSettingsServiceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}

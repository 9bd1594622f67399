namespace Dorbeza.Models;

[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true, Converters = new global::System.Type[] { typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Dorbeza.BraveTo.CurrencyCode>), typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Dorbeza.BraveTo.CountryCode>), typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Dorbeza.BraveTo.CustomerLicenseStatus>), typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Dorbeza.BraveTo.CustomerLicenseType>), typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Dorbeza.Models.Cosmos.MarketingPreference>) })]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.CosmosUser))]
internal partial class CosmosUserGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}

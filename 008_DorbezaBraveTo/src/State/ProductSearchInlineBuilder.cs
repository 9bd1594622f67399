using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State;

#nullable enable

[System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
public class ProductSearchInlineBuilder
    : global::StrawberryShake.OperationResultBuilder<
    global::Dorbeza.BraveTo.IProductSearchInlineResult>
{
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

    public ProductSearchInlineBuilder(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityIdSerializer idSerializer,
        global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductSearchInlineResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver) 
    {
        _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
        ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
        _productTypeParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>("ProductType") ?? throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
        _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
    }

    protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductSearchInlineResult> ResultDataFactory { get; }

    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
    {
        global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
        global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

        _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            }
        );

        return new global::Dorbeza.BraveTo.State.ProductSearchInlineResultInfo(
            Deserialize_NonNullableIProductSearchInline_Products_search(
                obj.GetPropertyOrNull("products_search")),
            updatedEntities, snapshot.Version);
    }

    private global::Dorbeza.BraveTo.State.ProductsSearchResultData Deserialize_NonNullableIProductSearchInline_Products_search(
        global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.Text.Json.JsonElement element = obj.Value;
        string typeName = element.GetProperty("__typename").GetString()!;

        switch (typeName)
        {
            case "ProductsSearchResult":
                return new global::Dorbeza.BraveTo.State.ProductsSearchResultData(
                    typeName,
                    Deserialize_NonNullableIProductDataNonNullableArray(
                        obj.GetPropertyOrNull("items")),
                    default(int?));
            default:
                throw new global::System.NotSupportedException();
        }
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductData> Deserialize_NonNullableIProductDataNonNullableArray(
        global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.IProductData>();

        foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIProductData(element));
        }

        return list;
    }

    private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(
        global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        global::System.Text.Json.JsonElement element = obj.Value;
        string typeName = element.GetProperty("__typename").GetString()!;

        switch (typeName)
        {
            case "ProductApplication":
                return new global::Dorbeza.BraveTo.State.ProductApplicationData(
                    typeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(
                        obj.GetPropertyOrNull("productType")),
                    iconImageUrl: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")));
            case "ProductElementPack":
                return new global::Dorbeza.BraveTo.State.ProductElementPackData(
                    typeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    iconImageUrl: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")),
                    productType: Deserialize_NonNullableProductType(
                        obj.GetPropertyOrNull("productType")));
            case "ProductLibrary":
                return new global::Dorbeza.BraveTo.State.ProductLibraryData(
                    typeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(
                        obj.GetPropertyOrNull("productType")),
                    iconImageUrl: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")));
            case "ProductPlugin":
                return new global::Dorbeza.BraveTo.State.ProductPluginData(
                    typeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(
                        obj.GetPropertyOrNull("productType")),
                    iconImageUrl: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")));
            case "ProductProject":
                return new global::Dorbeza.BraveTo.State.ProductProjectData(
                    typeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(
                        obj.GetPropertyOrNull("productType")),
                    iconImageUrl: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")));
            case "ProductTutorial":
                return new global::Dorbeza.BraveTo.State.ProductTutorialData(
                    typeName,
                    id: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")),
                    productType: Deserialize_NonNullableProductType(
                        obj.GetPropertyOrNull("productType")),
                    iconImageUrl: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("iconImageUrl")),
                    title: Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("title")));
            default:
                throw new global::System.NotSupportedException();
        }
    }

    private string Deserialize_NonNullableString(
        global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _stringParser.Parse(obj.Value.GetString()!);
    }

    private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(
        global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }

        if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }

        return _productTypeParser.Parse(obj.Value.GetString()!);
    }
}
#pragma warning restore

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ZalraVexProductBuilder : global::StrawberryShake.OperationResultBuilder<IZalraVexProductResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        public ZalraVexProductBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IZalraVexProductResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IZalraVexProductResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();

            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;

            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new global::Dorbeza.BraveTo.State.ZalraVexProductResultInfo(
                Deserialize_NonNullableIProductData(obj.GetPropertyOrNull("product_getHidden")),
                entityIds,
                snapshot.Version);
        }

        private global::Dorbeza.BraveTo.State.IProductData Deserialize_NonNullableIProductData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typeName = null!;

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("ProductApplication", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                var whatIsNew = Deserialize_String(obj.GetPropertyOrNull("whatIsNew"));
                return new global::Dorbeza.BraveTo.State.ProductApplicationData(__typename, default, default, default, default(global::Dorbeza.BraveTo.ProductType?), default, default, default, default, default(global::Dorbeza.BraveTo.ProductVersionType?), default, default, default, whatIsNew, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (typeName?.Equals("ProductElementPack", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                return new global::Dorbeza.BraveTo.State.ProductElementPackData(__typename, default, default, default, default, default, default(global::Dorbeza.BraveTo.ProductType?), default, default, default, default, default(global::Dorbeza.BraveTo.ProductVersionType?), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (typeName?.Equals("ProductLibrary", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                return new global::Dorbeza.BraveTo.State.ProductLibraryData(__typename, default, default, default, default(global::Dorbeza.BraveTo.ProductType?), default, default, default, default(double?), default(global::Dorbeza.BraveTo.ProductVersionType?), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (typeName?.Equals("ProductPlugin", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                return new global::Dorbeza.BraveTo.State.ProductPluginData(__typename, default, default, default, default(global::Dorbeza.BraveTo.ProductType?), default, default, default, default, default(global::Dorbeza.BraveTo.ProductVersionType?), default, default, default, default, default, default, default, default, default, default, default, default, default, default, default, default);
            }
            if (typeName?.Equals("ProductProject", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                return new global::Dorbeza.BraveTo.State.ProductProjectData(__typename, default, default(global::Dorbeza.BraveTo.ProductType?), default, default, default, default(global::Dorbeza.BraveTo.ProductVersionType?), default, default, default, default, default, default, default);
            }
            if (typeName?.Equals("ProductTutorial", global::System.StringComparison.Ordinal) == true)
            {
                var __typename = typeName;
                return new global::Dorbeza.BraveTo.State.ProductTutorialData(__typename, default, default(global::Dorbeza.BraveTo.ProductType?), default, default, default, default(global::Dorbeza.BraveTo.ProductVersionType?), default, default, default, default, default, default, default);
            }

            throw new global::System.NotSupportedException();
        }

        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

    }
}

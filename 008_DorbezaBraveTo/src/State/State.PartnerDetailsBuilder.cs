/*
 * Reads the partner field of a partner-details response into a PartnerData object. It wraps that
 * object, together with the entity store's current snapshot version, in a
 * PartnerDetailsResultInfo. BuildData hands the partner property to
 * Deserialize_IPartnerDetails_Partner, which checks __typename and fills each field through either
 * a nullable or a required string helper. Both helpers share the one String leaf parser that the
 * constructor resolves.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CS0612 // Type or member is obsolete

using static StrawberryShake.Serialization.DateTimeSerializationHelper;
using static StrawberryShake.Serialization.LocalDateSerializationHelper;
using static StrawberryShake.Serialization.UuidSerializationHelper;
using static StrawberryShake.Json.JsonElementExtensions;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Overrides ResultDataFactory and BuildData of OperationResultBuilder; the remaining members
    /// are private helpers that BuildData reaches.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PartnerDetailsBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Dorbeza.BraveTo.IPartnerDetailsResult>
    {
        /// <summary>
        /// Only read in BuildData, to take the current snapshot's version.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        /// <summary>
        /// The only leaf parser this builder needs; the optional and the required string fields
        /// both go through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::System.String> _stringParser;

        /// <summary>
        /// Null guards cover the store, the id serializer and the factory. A resolver with no
        /// "String" parser makes construction fail with ArgumentException before any response is
        /// read.
        /// </summary>
        public PartnerDetailsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                    global::Dorbeza.BraveTo.IPartnerDetailsResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver
                serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));

            _stringParser =
                serializerResolver.GetLeafValueParser<
                    global::System.String,
                    global::System.String>("String") ??
                        throw new global::System.ArgumentException(
                            "No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.IPartnerDetailsResult>
            ResultDataFactory
        {
            get;
        }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // No code here adds an entity, so the set passed on is always empty.
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>
                updatedEntities =
                    new global::System.Collections.Generic.HashSet<
                        global::StrawberryShake.EntityId>();

            // Set inside the Update callback and read after Update returns, so snapshot.Version
            // depends on the callback having already run.
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.PartnerDetailsResultInfo(
                Deserialize_IPartnerDetails_Partner(
                    obj.GetPropertyOrNull("partner")),
                updatedEntities,
                snapshot.Version);
        }
        /// <summary>
        /// A null argument or a JSON null for partner gives null data; otherwise __typename must be
        /// exactly Partner, or NotSupportedException is thrown. For example,
        /// {"__typename":"Partner","name":"A","logoUrl":null} gives name "A" with logoUrl and
        /// description both null, while leaving out name throws ArgumentNullException.
        /// </summary>
        private PartnerData? Deserialize_IPartnerDetails_Partner(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // GetProperty throws KeyNotFoundException if __typename is absent.
            global::System.Text.Json.JsonElement valuePropTypeName = obj.Value.GetProperty("__typename");
            string? typename = valuePropTypeName.GetString();
            if (typename?.Equals("Partner", global::System.StringComparison.Ordinal) == true)
            {
                return new PartnerData(
                    __typename: typename,
                    logoUrl: Deserialize_String(obj.GetPropertyOrNull("logoUrl")),
                    name: Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                    description: Deserialize_String(obj.GetPropertyOrNull("description")));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
        /// <summary>
        /// Nullable string used for logoUrl and description: a null argument and a JSON null both
        /// map to null. The parser result is returned as string? without a null-forgiving mark.
        /// </summary>
        private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }
            return _stringParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Required counterpart of Deserialize_String, used for name: input that Deserialize_String
        /// would map to null throws ArgumentNullException here instead.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString())!;
        }
    }
}

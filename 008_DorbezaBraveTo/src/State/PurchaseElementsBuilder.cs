/*
 * Turns the JSON data of a checkout response into PurchaseElementsResultInfo. It holds a required
 * CheckoutResultData with a single status. BuildData captures the entity store's current snapshot
 * version, then reads "store_checkoutElements". It checks that the object's "__typename" is
 * "CheckoutResult" and decodes "status" through the "CheckoutResultStatus" parser. The constructor
 * resolves four parsers by name and fails if any of them is missing.
 */
using System;
using StrawberryShake.Json;
#nullable enable
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IPurchaseElementsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Resolved under the name "OperatingSystem"; the decoding methods here only call the
        /// status parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Dorbeza.BraveTo.OperatingSystem
        > _operatingSystemParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Dorbeza.BraveTo.CheckoutResultStatus
        > _checkoutResultStatusParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;

        public PurchaseElementsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.IPurchaseElementsResult
            > resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            // A null store, id serializer or factory throws ArgumentNullException. Each parser
            // lookup that returns null throws ArgumentException naming the type, so
            // "OperatingSystem", "CheckoutResultStatus", "ID" and "String" must all be registered.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(
                nameof(entityStore)
            );
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(
                nameof(idSerializer)
            );
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(
                nameof(resultDataFactory)
            );
            _operatingSystemParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.OperatingSystem>("OperatingSystem")
                ?? throw new global::System.ArgumentException("No serializer for type `OperatingSystem` found.");
            _checkoutResultStatusParser = serializerResolver.GetLeafValueParser<string, global::Dorbeza.BraveTo.CheckoutResultStatus>("CheckoutResultStatus")
                ?? throw new global::System.ArgumentException("No serializer for type `CheckoutResultStatus` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID")
                ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.IPurchaseElementsResult
        > ResultDataFactory { get; }

        /// <summary>
        /// The set of updated entities is created empty and is never added to, so the result
        /// reports no changed entities.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj
        )
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities =
                new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // The callback only records CurrentSnapshot. snapshot! below relies on it having run
            // by the time Update returns.
            _entityStore.Update(
                session =>
                {
                    snapshot = session.CurrentSnapshot;
                }
            );
            // The checkout result is required, so an absent or null "store_checkoutElements"
            // throws ArgumentNullException and no result is built.
            return new global::Dorbeza.BraveTo.State.PurchaseElementsResultInfo(
                Deserialize_NonNullableIPurchaseElements_Store_checkoutElements(
                    obj.GetPropertyOrNull("store_checkoutElements")
                ),
                updatedEntities,
                snapshot!.Version
            );
        }

        /// <summary>
        /// A present object must carry "__typename". Without that key GetProperty throws
        /// KeyNotFoundException, and a JSON-null value leaves typeName null and leads to
        /// NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CheckoutResultData Deserialize_NonNullableIPurchaseElements_Store_checkoutElements(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            string? typeName;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString()!;
            }

            // For example, {"__typename":"CheckoutResult","status":"X"} yields CheckoutResultData
            // with the parsed status. Any other or differently cased type name throws
            // NotSupportedException.
            if (typeName?.Equals("CheckoutResult", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.CheckoutResultData(
                    typeName,
                    Deserialize_NonNullableCheckoutResultStatus(
                        obj.GetPropertyOrNull("status")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Status must be a present, non-null JSON string. GetString throws
        /// InvalidOperationException for other kinds before the "CheckoutResultStatus" parser runs.
        /// </summary>
        private global::Dorbeza.BraveTo.CheckoutResultStatus Deserialize_NonNullableCheckoutResultStatus(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _checkoutResultStatusParser.Parse(
                obj.Value.GetString()!
            );
        }
    }
}

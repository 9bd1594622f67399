/*
 * Turns the JSON response of an ask-support operation into result data. BuildData, which overrides
 * the base builder's hook, records the entity store's current snapshot version. It then reads the
 * required help_askSupport field through Deserialize_NonNullableIAskSupport_Help_askSupport, which
 * uses Deserialize_HelpStatus for the optional status. Nothing is written to the store, so the
 * updated set passed on stays empty. The leaf parsers come from the serializer resolver at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AskSupportBuilder
        : OperationResultBuilder<IAskSupportResult>
    {
        /// <summary>
        /// Used only in BuildData, to read the current snapshot; this builder stores no entities.
        /// </summary>
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly ILeafValueParser<string, HelpStatus> _helpStatusParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<string, string> _iDParser;

        /// <summary>
        /// Every dependency is checked here, so a client with an incomplete serializer setup fails
        /// when the builder is created, not on its first response. For example, if the resolver
        /// returns null for "HelpStatus", this constructor throws ArgumentException naming that
        /// type.
        /// </summary>
        public AskSupportBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IAskSupportResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _productTypeParser = serializerResolver
                .    GetLeafValueParser<string, global::Dorbeza.BraveTo.ProductType>(
                    "ProductType") ?? throw new ArgumentException(
                    "No serializer for type `ProductType` found.");
            _helpStatusParser = serializerResolver
                .    GetLeafValueParser<string, global::Dorbeza.BraveTo.HelpStatus>(
                    "HelpStatus") ?? throw new ArgumentException(
                    "No serializer for type `HelpStatus` found.");
            _stringParser = serializerResolver
                .    GetLeafValueParser<string, string>(
                    "String") ?? throw new ArgumentException(
                    "No serializer for type `String` found.");
            _iDParser = serializerResolver
                .    GetLeafValueParser<string, string>(
                    "ID") ?? throw new ArgumentException(
                    "No serializer for type `ID` found.");
        }

        protected override IOperationResultDataFactory<IAskSupportResult>
            ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // Nothing in this builder adds to this set, so the result info always receives it
            // empty.
            global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>
                updated = new global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default;

            // The callback only captures the current snapshot. Its version is read after Update
            // returns, so the null-forgiving access below holds only if the callback has run by
            // then.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            // The field is non-nullable, so an absent property or a JSON null here throws
            // ArgumentNullException out of BuildData.
            global::Dorbeza.BraveTo.State.AskSupportResultData @help_askSupport = Deserialize_NonNullableIAskSupport_Help_askSupport(obj.GetPropertyOrNull("help_askSupport"));

            return new AskSupportResultInfo(@help_askSupport, updated, snapshot!.Version);
        }

        /// <summary>
        /// Accepts only an object whose __typename is "AskSupportResult". For example,
        /// {"__typename":"AskSupportResult","status":null} becomes AskSupportResultData with a null
        /// status. The same object with any other __typename throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.AskSupportResultData Deserialize_NonNullableIAskSupport_Help_askSupport(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException();
            }


            if ((((System.Text.Json.JsonElement)obj).ValueKind == System.Text.Json.JsonValueKind.Null))
            {
                throw new ArgumentNullException();
            }
            else
            {
                // GetProperty throws KeyNotFoundException when __typename is missing. A JSON null
                // typename gives null, which falls to the default case.
                string __typename_0 = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString()!;
                switch (__typename_0)
                {
                    case "AskSupportResult":
                        return new global::Dorbeza.BraveTo.State.AskSupportResultData(@__typename: __typename_0, @status: Deserialize_HelpStatus(obj.GetPropertyOrNull("status")));
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Status is optional: a missing property and a JSON null both give null. Any other value
        /// must be a JSON string; GetString throws InvalidOperationException for a number or an
        /// object. The string is then handed to the HelpStatus parser.
        /// </summary>
        private global::Dorbeza.BraveTo.HelpStatus? Deserialize_HelpStatus(System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                return null;
            }


            return obj.Value.ValueKind == System.Text.Json.JsonValueKind.Null ? null : _helpStatusParser.Parse(obj.Value.GetString()!);
        }
    }
}

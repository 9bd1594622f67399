/*
 * Turns the JSON response of a report-bug operation into result data. BuildData first takes the
 * entity store's current snapshot version. It then deserializes the required help_reportBug field,
 * which is checked for its __typename and carries an optional status parsed through
 * Deserialize_HelpStatus. No entity is written to the store, so the set of updated ids given to
 * the result info is empty. Parsers for enums and scalars are resolved once in the constructor,
 * and a missing one stops construction.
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
    public class ReportBugBuilder
        : OperationResultBuilder<IReportBugResult>
    {
        /// <summary>
        /// Read in BuildData only for its current snapshot, whose version goes into the result
        /// info.
        /// </summary>
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, ProductType> _productTypeParser;
        private readonly ILeafValueParser<string, HelpStatus> _helpStatusParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<string, string> _iDParser;

        /// <summary>
        /// Null arguments throw ArgumentNullException. If the resolver returns null for any of the
        /// four type names, the constructor throws ArgumentException, so configuration gaps show up
        /// at creation time.
        /// </summary>
        public ReportBugBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IReportBugResult> resultDataFactory,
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

        protected override IOperationResultDataFactory<IReportBugResult>
            ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            // Stays empty: this response produces no stored entities, yet the result info still
            // expects the set.
            global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>
                updated = new global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default;

            // The session is used only to capture its snapshot. snapshot is dereferenced after
            // Update returns, which relies on the callback having run before that point.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            // help_reportBug is required; absence or a JSON null makes the helper throw
            // ArgumentNullException.
            global::Dorbeza.BraveTo.State.ReportBugResultData @help_reportBug = Deserialize_NonNullableIReportBug_Help_reportBug(obj.GetPropertyOrNull("help_reportBug"));

            return new ReportBugResultInfo(@help_reportBug, updated, snapshot!.Version);
        }

        /// <summary>
        /// Only "ReportBugResult" is accepted as the __typename; any other name, or a null one,
        /// throws NotSupportedException. Example: {"__typename":"ReportBugResult","status":null}
        /// yields ReportBugResultData with a null status.
        /// </summary>
        private global::Dorbeza.BraveTo.State.ReportBugResultData Deserialize_NonNullableIReportBug_Help_reportBug(System.Text.Json.JsonElement? obj)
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
                // GetProperty throws KeyNotFoundException if __typename is absent, before the
                // switch is reached.
                string __typename_0 = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString()!;
                switch (__typename_0)
                {
                    case "ReportBugResult":
                        return new global::Dorbeza.BraveTo.State.ReportBugResultData(@__typename: __typename_0, @status: Deserialize_HelpStatus(obj.GetPropertyOrNull("status")));
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// A missing status and a JSON null both map to null. A present value must be a JSON
        /// string, since GetString throws InvalidOperationException otherwise, and that string is
        /// converted by the HelpStatus parser.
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

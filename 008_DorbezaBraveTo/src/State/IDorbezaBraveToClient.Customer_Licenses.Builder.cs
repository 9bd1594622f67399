/*
 * Turns the JSON result of the customer licenses operation into a CustomerLicensesResultInfo. The
 * constructor rejects null dependencies and resolves one leaf parser per scalar or enum type by
 * its schema type name, failing early if any is missing. BuildData reads the entity store's
 * current snapshot for its version, then passes the "customer_licenses" array to a list helper.
 * That helper maps each element, after a __typename check, to CustomerLicenseData using per-field
 * helpers. Helpers named NonNullable throw on a missing or JSON null value; the others return
 * null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo.State
{
    /// <inheritdoc/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerLicensesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.ICustomerLicensesResult>
    {
        /// <summary>
        /// Read only in BuildData, where an Update session is opened just to capture the current
        /// snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// One leaf parser per scalar or enum that the license fields use, each resolved once in
        /// the constructor, so a missing registration fails at construction rather than partway
        /// through parsing a response.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductType> _productTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.CustomerLicenseType> _customerLicenseTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.BraveTo.CustomerLicenseStatus> _customerLicenseStatusParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;

        public CustomerLicensesBuilder(
            global::StrawberryShake.IEntityStore entityStore
            , global::StrawberryShake.IEntityIdSerializer idSerializer
            , global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICustomerLicensesResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Parsers are looked up by the schema type name string, for example "ProductType"; if
            // the resolver returns null for a name, construction throws ArgumentException naming
            // that type.
            _productTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.ProductType>("ProductType") ??
                throw new global::System.ArgumentException("No serializer for type `ProductType` found.");
            _customerLicenseTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CustomerLicenseType>("CustomerLicenseType") ??
                throw new global::System.ArgumentException("No serializer for type `CustomerLicenseType` found.");
            _customerLicenseStatusParser = serializerResolver.GetLeafValueParser<global::System.String, global::Dorbeza.BraveTo.CustomerLicenseStatus>("CustomerLicenseStatus") ??
                throw new global::System.ArgumentException("No serializer for type `CustomerLicenseStatus` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        /// <summary>
        /// Overrides the abstract base member, so the base class sees the factory passed to the
        /// constructor.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICustomerLicensesResult> ResultDataFactory { get; }
            

        /// <summary>
        /// Entity ids are declared but none are added here, so the result info carries an empty
        /// set; licenses are built as CustomerLicenseData values and are not written to the store
        /// in this method.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

            // The Update session is used only to read CurrentSnapshot; that snapshot's Version is
            // then passed into the result info alongside the parsed data.
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Dorbeza.BraveTo.State.CustomerLicensesResultInfo
            (
                Deserialize_ICustomerLicenses_Customer_licensesNonNullableArray(obj.GetPropertyOrNull("customer_licenses")),
                entityIds,
                snapshot.Version
            );
        }
        /// <summary>
        /// Returns null when the property is absent or JSON null. Otherwise it returns a list with
        /// one entry per element, in the server's order, and an empty array yields an empty list. A
        /// value that is not an array makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.CustomerLicenseData> Deserialize_ICustomerLicenses_Customer_licensesNonNullableArray(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.CustomerLicenseData>();
            foreach (var elm in obj.Value.EnumerateArray())
            {
                // Each element must be a non-null CustomerLicense object, or the element helper
                // throws and the whole build fails.
                list.Add(Deserialize_NonNullableICustomerLicenses_Customer_licenses(elm));
            }
            return list;
        }
        /// <summary>
        /// Builds one CustomerLicenseData after an ordinal check of __typename against
        /// "CustomerLicense". Any other typename, including a differently cased one such as
        /// "customerLicense", throws NotSupportedException. A missing __typename property makes
        /// GetProperty throw KeyNotFoundException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerLicenseData Deserialize_NonNullableICustomerLicenses_Customer_licenses(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("CustomerLicense", global::System.StringComparison.Ordinal) == true)
            {
                var __typename1 = __typename;
                // Fields are read in this order and passed by position to the constructor, so the
                // argument order must match CustomerLicenseData's parameters. Required fields
                // throw ArgumentNullException when missing or null; expiryDate and isSubscription
                // may be absent and then become null.
                var productId = Deserialize_NonNullableString(obj.GetPropertyOrNull("productId"));
                var productType = Deserialize_NonNullableProductType(obj.GetPropertyOrNull("productType"));
                var id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                var createdDate = Deserialize_NonNullableString(obj.GetPropertyOrNull("createdDate"));
                var type = Deserialize_NonNullableCustomerLicenseType(obj.GetPropertyOrNull("type"));
                var expiryDate = Deserialize_String(obj.GetPropertyOrNull("expiryDate"));
                var status = Deserialize_NonNullableCustomerLicenseStatus(obj.GetPropertyOrNull("status"));
                var isSubscription = Deserialize_Boolean(obj.GetPropertyOrNull("isSubscription"));
                return new global::Dorbeza.BraveTo.State.CustomerLicenseData(__typename1, productId, productType, id, createdDate, type, expiryDate, status, isSubscription);
            }
            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Shared by productId, id and createdDate. A missing or JSON null value throws
        /// ArgumentNullException, and a non-string JSON value makes GetString throw
        /// InvalidOperationException before the parser runs.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _stringParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Enum fields hand the raw JSON string to their parser, which returns the typed value; the
        /// same null and non-string rules as the string helper apply here.
        /// </summary>
        private global::Dorbeza.BraveTo.ProductType Deserialize_NonNullableProductType(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _productTypeParser.Parse(obj.Value.GetString());
        }
        private global::Dorbeza.BraveTo.CustomerLicenseType Deserialize_NonNullableCustomerLicenseType(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _customerLicenseTypeParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Nullable counterpart used for expiryDate: an absent or null value gives null instead of
        /// throwing.
        /// </summary>
        private global::System.String? Deserialize_String(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            return _stringParser.Parse(obj.Value.GetString());
        }
        private global::Dorbeza.BraveTo.CustomerLicenseStatus Deserialize_NonNullableCustomerLicenseStatus(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            return _customerLicenseStatusParser.Parse(obj.Value.GetString());
        }
        /// <summary>
        /// Used for isSubscription: an absent or null value gives a null bool?, while a JSON string
        /// such as "true" makes GetBoolean throw InvalidOperationException.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> Deserialize_Boolean(
            global::System.Nullable<global::System.Text.Json.JsonElement> obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    }
}

/*
 * Turns the JSON data of a device-list response into DevicesResultInfo, which holds an optional
 * list of CustomerDeviceData. BuildData captures the entity store's current snapshot version, then
 * hands "customer_getDevices" to the array reader. The array reader calls the element reader for
 * each entry, and the element reader checks "__typename" before reading a required string "id" and
 * a required boolean "isActive". Leaf values pass through the "String" and "Boolean" parsers that
 * the constructor resolves.
 */
using System;
using StrawberryShake.Json;
#nullable enable
namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DevicesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Dorbeza.BraveTo.IDevicesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        public DevicesBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Dorbeza.BraveTo.IDevicesResult
            > resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        )
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(
                nameof(entityStore)
            );
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(
                nameof(idSerializer)
            );
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(
                nameof(resultDataFactory)
            );
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.IDevicesResult
        > ResultDataFactory { get; }

        /// <summary>
        /// The set of updated entities stays empty, since devices are decoded into plain data
        /// objects and nothing is stored.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj
        )
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> updatedEntities =
                new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            // Update is used only to read CurrentSnapshot. snapshot! below assumes the callback
            // ran before Update returned.
            _entityStore.Update(
                session =>
                {
                    snapshot = session.CurrentSnapshot;
                }
            );
            return new global::Dorbeza.BraveTo.State.DevicesResultInfo(
                Deserialize_IDevices_Customer_getDevicesNonNullableArray(
                    obj.GetPropertyOrNull("customer_getDevices")
                ),
                updatedEntities,
                snapshot!.Version
            );
        }

        /// <summary>
        /// The list itself is optional while its elements are not: absent or JSON null gives null,
        /// [] gives an empty list, and a null entry inside the array throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.CustomerDeviceData>? Deserialize_IDevices_Customer_getDevicesNonNullableArray(
            global::System.Text.Json.JsonElement? obj
        )
        {
            if (obj == null)
            {
                return null;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            var list = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.State.CustomerDeviceData>();
            // EnumerateArray throws InvalidOperationException if the value is an object or a
            // scalar instead of an array. Element order is kept in the list.
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(
                    Deserialize_NonNullableIDevices_Customer_getDevices(
                        element
                    )
                );
            }
            return list;
        }

        /// <summary>
        /// Each array entry is passed in directly, so obj is never null from the loop. A JSON null
        /// entry reaches the ValueKind check and throws ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.State.CustomerDeviceData Deserialize_NonNullableIDevices_Customer_getDevices(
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

            // An ordinal match on "CustomerDevice". For example,
            // {"__typename":"CustomerDevice","id":"d1","isActive":true} becomes one
            // CustomerDeviceData. Any other type name throws NotSupportedException.
            if (typeName?.Equals("CustomerDevice", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Dorbeza.BraveTo.State.CustomerDeviceData(
                    typeName,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("id")
                    ),
                    Deserialize_NonNullableBoolean(
                        obj.GetPropertyOrNull("isActive")
                    )
                );
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Requires a present, non-null JSON string. A numeric id would make GetString throw
        /// InvalidOperationException.
        /// </summary>
        private string Deserialize_NonNullableString(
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
            return _stringParser.Parse(
                obj.Value.GetString()!
            );
        }

        /// <summary>
        /// Requires JSON true or false. A missing or null value throws ArgumentNullException, and
        /// other kinds throw InvalidOperationException from GetBoolean.
        /// </summary>
        private bool Deserialize_NonNullableBoolean(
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
            return _booleanParser.Parse(
                obj.Value.GetBoolean()
            );
        }
    }
}

/*
 * Serializes a BundleSearchOrderByInput into an ordered list of name/value pairs, using enum
 * formatters resolved by GraphQL type name. Initialize must be called first to fill both formatter
 * fields. Format then adds a field pair and a direction pair only for members whose set flags are
 * true, in that fixed order. Each value goes through its own private helper that delegates to the
 * matching resolved formatter.
 */
#nullable enable
using System.Collections.Generic;
using StrawberryShake.Properties;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class BundleSearchOrderByInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
        , global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
    {
        /// <summary>
        /// Filled by Initialize; until then it is null, and Format on an input with Field set would
        /// fail on it.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _bundleSearchOrderByFieldFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _orderDirectionFormatter = default!;

        public string TypeName => "BundleSearchOrderByInput";
        
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Looked up by the schema type names, so renaming an enum in the schema means changing
            // these strings.
            _bundleSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("BundleSearchOrderByField");
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
        }

        /// <summary>
        /// Formats the runtime value to a serialization value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The runtime value.
        /// </param>
        /// <returns>
        /// Returns the serialized value.
        /// </returns>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // The type check and the cast to the explicit info interface are both needed. The
            // properties come from the concrete type and the set flags only from the interface. A
            // mismatch throws ArgumentException.
            if (runtimeValue is not global::Dorbeza.Cosmos.BundleSearchOrderByInput derivedRuntimeValue
                || runtimeValue is not global::Dorbeza.Cosmos.State.IBundleSearchOrderByInputInfo info)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var serializedInputObject = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // An input with neither member assigned yields an empty list. One with only Direction
            // set yields a single direction pair.
            if (info.IsFieldSet)
            {
                serializedInputObject.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("field", FormatField(derivedRuntimeValue.Field)));
            }

            // Checked independently of Field, so either member may be sent alone.
            if (info.IsDirectionSet)
            {
                serializedInputObject.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("direction", FormatDirection(derivedRuntimeValue.Direction)));
            }

            return serializedInputObject;
        }

        /// <summary>
        /// There is no null check here, unlike string members: the enum is a value type, so it
        /// always goes to the resolved formatter.
        /// </summary>
        private object? FormatField(global::Dorbeza.Cosmos.BundleSearchOrderByField input)
        {
            return _bundleSearchOrderByFieldFormatter.Format(input);
        }

        private object? FormatDirection(global::Dorbeza.Cosmos.OrderDirection input)
        {
            return _orderDirectionFormatter.Format(input);
        }
    }
}

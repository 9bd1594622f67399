/*
 * Turns a BundleFilterInput into a list of name/value pairs for the request. Initialize must run
 * before Format: it fetches the String formatter from the resolver into a field that FormatSearch
 * uses. Format adds a search pair only when the input's set flag is true. An untouched Search is
 * left out, while one set to null is written as null without reaching the String formatter.
 */
#nullable enable
using System.Collections.Generic;
using StrawberryShake.Properties;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class BundleFilterInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
        , global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
    {
        /// <summary>
        /// Stays null until Initialize assigns it. A Format call with a non-null Search before
        /// Initialize would dereference null here.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "BundleFilterInput";
        
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The resolver lookup uses the GraphQL scalar name "String", not the .NET type name.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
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

            // Both patterns must match. The first gives typed access to Search, and the second
            // reads the set flag that the class exposes only through its explicit interface. Any
            // other type, including a subclass of another input, throws.
            if (runtimeValue is not global::Dorbeza.Cosmos.BundleFilterInput derivedRuntimeValue
                || runtimeValue is not global::Dorbeza.Cosmos.State.IBundleFilterInputInfo info)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var serializedInputObject = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // Gating on the flag rather than on null keeps an explicit null distinct from an
            // omitted field. An unassigned Search adds nothing and yields an empty list.
            if (info.IsSearchSet)
            {
                serializedInputObject.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("search", FormatSearch(derivedRuntimeValue.Search)));
            }

            return serializedInputObject;
        }

        private object? FormatSearch(string? input)
        {
            // A null search is returned as null directly, so the String formatter only ever sees
            // non-null strings.
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
    }
}

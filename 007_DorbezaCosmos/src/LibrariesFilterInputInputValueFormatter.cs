using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The query filtering options for Libraries
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class LibrariesFilterInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        /// <summary>
        /// Gets the name of the GraphQL type the serializer uses.
        /// </summary>
        public string TypeName => "LibrariesFilterInput";

        /// <summary>
        /// Initializes the serializer.
        /// </summary>
        /// <param name="serializerResolver">
        /// The serializer resolver.
        /// </param>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Formats a InputObject of type 'LibrariesFilterInput'
        /// into its serialized value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The .net value representation.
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

            if(!(runtimeValue is global::Dorbeza.Cosmos.LibrariesFilterInput obj
                && runtimeValue is global::Dorbeza.Cosmos.State.ILibrariesFilterInputInfo typeInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var response = new List<KeyValuePair<string, object?>>();
            if (typeInfo.IsSearchSet)
            {
                response.Add(new KeyValuePair<string, object?>("search", FormatSearch(obj.Search)));
            }
            if (typeInfo.IsIdsSet)
            {
                response.Add(new KeyValuePair<string, object?>("ids", FormatIds(obj.Ids)));
            }
            return response;
        }

        /// <summary>
        /// Formats value of type 'String'
        /// into its serialized value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The .net value representation.
        /// </param>
        /// <returns>
        /// Returns the serialized value.
        /// </returns>
        private object? FormatSearch(global::System.String? input)
        {

            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input);
        }
        /// <summary>
        /// Formats value of type '[String!]!'
        /// into its serialized value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The .net value representation.
        /// </param>
        /// <returns>
        /// Returns the serialized value.
        /// </returns>
        private object? FormatIds(global::System.Collections.Generic.IReadOnlyList<global::System.String>? input)
        {

            if (input is null)
            {
                return input;
            }
            var list_input = new global::System.Collections.Generic.List<object?>();
            foreach(var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new global::System.ArgumentNullException(paramName: nameof(input_elm));
                }
                list_input.Add(_stringFormatter.Format(input_elm));
            }
            return list_input;
        }
    }
}

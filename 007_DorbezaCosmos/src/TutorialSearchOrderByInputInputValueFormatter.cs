using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The query result sort options for Tutorials.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class TutorialSearchOrderByInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _tutorialSearchOrderByFieldFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _orderDirectionFormatter = default!;

        /// <summary>
        /// Gets the name of the GraphQL type the serializer uses.
        /// </summary>
        public string TypeName => "TutorialSearchOrderByInput";

        /// <summary>
        /// Initializes the serializer.
        /// </summary>
        /// <param name="serializerResolver">
        /// The serializer resolver.
        /// </param>
        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _tutorialSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("TutorialSearchOrderByField");
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
        }

        /// <summary>
        /// Formats a InputObject of type 'TutorialSearchOrderByInput'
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

            if(!(runtimeValue is global::Dorbeza.Cosmos.TutorialSearchOrderByInput obj
                && runtimeValue is global::Dorbeza.Cosmos.State.ITutorialSearchOrderByInputInfo typeInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var response = new List<KeyValuePair<string, object?>>();
            if (typeInfo.IsFieldSet)
            {
                response.Add(new KeyValuePair<string, object?>("field", FormatField(obj.Field)));
            }
            if (typeInfo.IsDirectionSet)
            {
                response.Add(new KeyValuePair<string, object?>("direction", FormatDirection(obj.Direction)));
            }
            return response;
        }

        /// <summary>
        /// Formats value of type 'TutorialSearchOrderByField'
        /// into its serialized value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The .net value representation.
        /// </param>
        /// <returns>
        /// Returns the serialized value.
        /// </returns>
        private object? FormatField(global::Dorbeza.Cosmos.TutorialSearchOrderByField input)
        {
            return _tutorialSearchOrderByFieldFormatter.Format(input);
        }

        /// <summary>
        /// Formats value of type 'OrderDirection'
        /// into its serialized value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The .net value representation.
        /// </param>
        /// <returns>
        /// Returns the serialized value.
        /// </returns>
        private object? FormatDirection(global::Dorbeza.Cosmos.OrderDirection input)
        {
            return _orderDirectionFormatter.Format(input);
        }
    }
}

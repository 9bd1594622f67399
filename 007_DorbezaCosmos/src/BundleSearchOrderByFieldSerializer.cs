using System;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Represents a serializer for the BundleSearchOrderByField
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class BundleSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.BundleSearchOrderByField>
    {

        /// <summary>
        /// Gets the name of the GraphQL type the serializer uses.
        /// </summary>
        public string TypeName => "BundleSearchOrderByField";

        /// <summary>
        /// Parses a leaf value of a GraphQL response
        /// into its .net representation.
        /// </summary>
        /// <param name="serializedValue">
        /// The serialized value representation.
        /// </param>
        /// <returns>
        /// Returns the .net representation.
        /// </returns>
        /// <exception cref="GraphQLClientException">
        /// Thrown if the serialized value is not valid.
        /// </exception>
        public global::Dorbeza.Cosmos.BundleSearchOrderByField Parse(global::System.String? serializedValue)
        {
            global::Dorbeza.Cosmos.BundleSearchOrderByField DaoValue;
            switch (serializedValue)
            {
                case "title":
                    DaoValue = global::Dorbeza.Cosmos.BundleSearchOrderByField.Title;
                    break;

                case "updatedDate":
                    DaoValue = global::Dorbeza.Cosmos.BundleSearchOrderByField.Updateddate;
                    break;

                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
            return DaoValue;
        }

        /// <summary>
        /// Formats the .net value into
        /// its serialized value representation.
        /// </summary>
        /// <param name="runtimeValue">
        /// The .net value representation.
        /// </param>
        /// <returns>
        /// Returns the serialized value representation.
        /// </returns>
        /// <exception cref="GraphQLClientException">
        /// Thrown if the runtime value is not valid.
        /// </exception>
        public object? Format(object? runtimeValue)
        {

            global::System.String SerializedString;
            if (runtimeValue is global::Dorbeza.Cosmos.BundleSearchOrderByField DaoValue)
            {
                switch (DaoValue)
                {

                    case global::Dorbeza.Cosmos.BundleSearchOrderByField.Title:
                        SerializedString = "title";
                        break;

                    case global::Dorbeza.Cosmos.BundleSearchOrderByField.Updateddate:
                        SerializedString = "updatedDate";
                        break;

                    default:
                        throw new global::StrawberryShake.GraphQLClientException();
                }
            }
            else
            {
                throw new global::StrawberryShake.GraphQLClientException();
            }
            return SerializedString;
        }
    }
}

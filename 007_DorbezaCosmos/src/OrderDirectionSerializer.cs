using System;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Represents a serializer for the OrderDirection
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class OrderDirectionSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.OrderDirection>
    {

        /// <summary>
        /// Gets the name of the GraphQL type the serializer uses.
        /// </summary>
        public string TypeName => "OrderDirection";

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
        public global::Dorbeza.Cosmos.OrderDirection Parse(global::System.String? serializedValue)
        {
            global::Dorbeza.Cosmos.OrderDirection DaoValue;
            switch (serializedValue)
            {
                case "asc":
                    DaoValue = global::Dorbeza.Cosmos.OrderDirection.Asc;
                    break;

                case "desc":
                    DaoValue = global::Dorbeza.Cosmos.OrderDirection.Desc;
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
            if (runtimeValue is global::Dorbeza.Cosmos.OrderDirection DaoValue)
            {
                switch (DaoValue)
                {

                    case global::Dorbeza.Cosmos.OrderDirection.Asc:
                        SerializedString = "asc";
                        break;

                    case global::Dorbeza.Cosmos.OrderDirection.Desc:
                        SerializedString = "desc";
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

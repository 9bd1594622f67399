using System;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Represents a serializer for the BundleItemType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class BundleItemTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.BundleItemType>
    {

        /// <summary>
        /// Gets the name of the GraphQL type the serializer uses.
        /// </summary>
        public string TypeName => "BundleItemType";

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
        public global::Dorbeza.Cosmos.BundleItemType Parse(global::System.String? serializedValue)
        {
            global::Dorbeza.Cosmos.BundleItemType DaoValue;
            switch (serializedValue)
            {
                case "application":
                    DaoValue = global::Dorbeza.Cosmos.BundleItemType.Application;
                    break;

                case "library":
                    DaoValue = global::Dorbeza.Cosmos.BundleItemType.Library;
                    break;

                case "effect":
                    DaoValue = global::Dorbeza.Cosmos.BundleItemType.Effect;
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
            if (runtimeValue is global::Dorbeza.Cosmos.BundleItemType DaoValue)
            {
                switch (DaoValue)
                {
                    case global::Dorbeza.Cosmos.BundleItemType.Application:
                        SerializedString = "application";
                        break;

                    case global::Dorbeza.Cosmos.BundleItemType.Library:
                        SerializedString = "library";
                        break;

                    case global::Dorbeza.Cosmos.BundleItemType.Effect:
                        SerializedString = "effect";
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

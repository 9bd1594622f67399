// Enum serializers of the generated client (registered in CosmosApiServiceCollectionExtensions):
// each value travels as the enum name's GraphQL spelling, as in BundleSearchOrderByFieldSerializer.
namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class EffectVersionStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.EffectVersionStatus>
    {
        public string TypeName => "EffectVersionStatus";

        public global::Dorbeza.Cosmos.EffectVersionStatus Parse(global::System.String? serializedValue)
        {
            switch (serializedValue)
            {
                case "draft":
                    return global::Dorbeza.Cosmos.EffectVersionStatus.Draft;
                case "beta":
                    return global::Dorbeza.Cosmos.EffectVersionStatus.Beta;
                case "released":
                    return global::Dorbeza.Cosmos.EffectVersionStatus.Released;
                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.Cosmos.EffectVersionStatus value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.EffectVersionStatus.Draft:
                        return "draft";
                    case global::Dorbeza.Cosmos.EffectVersionStatus.Beta:
                        return "beta";
                    case global::Dorbeza.Cosmos.EffectVersionStatus.Released:
                        return "released";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ElementSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.ElementSearchOrderByField>
    {
        public string TypeName => "ElementSearchOrderByField";

        public global::Dorbeza.Cosmos.ElementSearchOrderByField Parse(global::System.String? serializedValue)
        {
            switch (serializedValue)
            {
                case "title":
                    return global::Dorbeza.Cosmos.ElementSearchOrderByField.Title;
                case "updatedDate":
                    return global::Dorbeza.Cosmos.ElementSearchOrderByField.Updateddate;
                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.Cosmos.ElementSearchOrderByField value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.ElementSearchOrderByField.Title:
                        return "title";
                    case global::Dorbeza.Cosmos.ElementSearchOrderByField.Updateddate:
                        return "updatedDate";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class LibrariesSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.LibrariesSearchOrderByField>
    {
        public string TypeName => "LibrariesSearchOrderByField";

        public global::Dorbeza.Cosmos.LibrariesSearchOrderByField Parse(global::System.String? serializedValue)
        {
            switch (serializedValue)
            {
                case "title":
                    return global::Dorbeza.Cosmos.LibrariesSearchOrderByField.Title;
                case "updatedDate":
                    return global::Dorbeza.Cosmos.LibrariesSearchOrderByField.Updateddate;
                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.Cosmos.LibrariesSearchOrderByField value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.LibrariesSearchOrderByField.Title:
                        return "title";
                    case global::Dorbeza.Cosmos.LibrariesSearchOrderByField.Updateddate:
                        return "updatedDate";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class LibraryVersionStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.LibraryVersionStatus>
    {
        public string TypeName => "LibraryVersionStatus";

        public global::Dorbeza.Cosmos.LibraryVersionStatus Parse(global::System.String? serializedValue)
        {
            switch (serializedValue)
            {
                case "draft":
                    return global::Dorbeza.Cosmos.LibraryVersionStatus.Draft;
                case "processingBeta":
                    return global::Dorbeza.Cosmos.LibraryVersionStatus.Processingbeta;
                case "beta":
                    return global::Dorbeza.Cosmos.LibraryVersionStatus.Beta;
                case "processingRelease":
                    return global::Dorbeza.Cosmos.LibraryVersionStatus.Processingrelease;
                case "released":
                    return global::Dorbeza.Cosmos.LibraryVersionStatus.Released;
                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.Cosmos.LibraryVersionStatus value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.LibraryVersionStatus.Draft:
                        return "draft";
                    case global::Dorbeza.Cosmos.LibraryVersionStatus.Processingbeta:
                        return "processingBeta";
                    case global::Dorbeza.Cosmos.LibraryVersionStatus.Beta:
                        return "beta";
                    case global::Dorbeza.Cosmos.LibraryVersionStatus.Processingrelease:
                        return "processingRelease";
                    case global::Dorbeza.Cosmos.LibraryVersionStatus.Released:
                        return "released";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ProjectSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.ProjectSearchOrderByField>
    {
        public string TypeName => "ProjectSearchOrderByField";

        public global::Dorbeza.Cosmos.ProjectSearchOrderByField Parse(global::System.String? serializedValue)
        {
            switch (serializedValue)
            {
                case "title":
                    return global::Dorbeza.Cosmos.ProjectSearchOrderByField.Title;
                case "updatedDate":
                    return global::Dorbeza.Cosmos.ProjectSearchOrderByField.Updateddate;
                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.Cosmos.ProjectSearchOrderByField value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.ProjectSearchOrderByField.Title:
                        return "title";
                    case global::Dorbeza.Cosmos.ProjectSearchOrderByField.Updateddate:
                        return "updatedDate";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class TutorialSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Dorbeza.Cosmos.TutorialSearchOrderByField>
    {
        public string TypeName => "TutorialSearchOrderByField";

        public global::Dorbeza.Cosmos.TutorialSearchOrderByField Parse(global::System.String? serializedValue)
        {
            switch (serializedValue)
            {
                case "title":
                    return global::Dorbeza.Cosmos.TutorialSearchOrderByField.Title;
                case "updatedDate":
                    return global::Dorbeza.Cosmos.TutorialSearchOrderByField.Updateddate;
                default:
                    throw new global::StrawberryShake.GraphQLClientException();
            }
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is global::Dorbeza.Cosmos.TutorialSearchOrderByField value)
            {
                switch (value)
                {
                    case global::Dorbeza.Cosmos.TutorialSearchOrderByField.Title:
                        return "title";
                    case global::Dorbeza.Cosmos.TutorialSearchOrderByField.Updateddate:
                        return "updatedDate";
                }
            }

            throw new global::StrawberryShake.GraphQLClientException();
        }
    }

}

using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AppPageSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.AppPage>
    {
        public string TypeName => "AppPage";

        public global::Dorbeza.BraveTo.AppPage Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "Apps" => global::Dorbeza.BraveTo.AppPage.Apps,
                "Elements" => global::Dorbeza.BraveTo.AppPage.Elements,
                "Home" => global::Dorbeza.BraveTo.AppPage.Home,
                "Library" => global::Dorbeza.BraveTo.AppPage.Library,
                "Notifications" => global::Dorbeza.BraveTo.AppPage.Notifications,
                "PlugIns" => global::Dorbeza.BraveTo.AppPage.Plugins,
                "Settings" => global::Dorbeza.BraveTo.AppPage.Settings,
                "Sounds" => global::Dorbeza.BraveTo.AppPage.Sounds,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum AppPage")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.AppPage.Apps => "Apps",
                global::Dorbeza.BraveTo.AppPage.Elements => "Elements",
                global::Dorbeza.BraveTo.AppPage.Home => "Home",
                global::Dorbeza.BraveTo.AppPage.Library => "Library",
                global::Dorbeza.BraveTo.AppPage.Notifications => "Notifications",
                global::Dorbeza.BraveTo.AppPage.Plugins => "PlugIns",
                global::Dorbeza.BraveTo.AppPage.Settings => "Settings",
                global::Dorbeza.BraveTo.AppPage.Sounds => "Sounds",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum AppPage value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}
namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductType>
    {
        public string TypeName => "ProductType";

        public global::Dorbeza.BraveTo.ProductType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "application" => global::Dorbeza.BraveTo.ProductType.Application,
                "element" => global::Dorbeza.BraveTo.ProductType.Element,
                "elementPack" => global::Dorbeza.BraveTo.ProductType.Elementpack,
                "library" => global::Dorbeza.BraveTo.ProductType.Library,
                "plugin" => global::Dorbeza.BraveTo.ProductType.Plugin,
                "project" => global::Dorbeza.BraveTo.ProductType.Project,
                "tutorial" => global::Dorbeza.BraveTo.ProductType.Tutorial,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductType.Application => "application",
                global::Dorbeza.BraveTo.ProductType.Element => "element",
                global::Dorbeza.BraveTo.ProductType.Elementpack => "elementPack",
                global::Dorbeza.BraveTo.ProductType.Library => "library",
                global::Dorbeza.BraveTo.ProductType.Plugin => "plugin",
                global::Dorbeza.BraveTo.ProductType.Project => "project",
                global::Dorbeza.BraveTo.ProductType.Tutorial => "tutorial",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}
namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class MusicalKeyModeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.MusicalKeyMode>
    {
        public string TypeName => "MusicalKeyMode";

        public global::Dorbeza.BraveTo.MusicalKeyMode Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "major" => global::Dorbeza.BraveTo.MusicalKeyMode.Major,
                "minor" => global::Dorbeza.BraveTo.MusicalKeyMode.Minor,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MusicalKeyMode")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.MusicalKeyMode.Major => "major",
                global::Dorbeza.BraveTo.MusicalKeyMode.Minor => "minor",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum MusicalKeyMode value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}
namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class MusicalKeyRootSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.MusicalKeyRoot>
    {
        public string TypeName => "MusicalKeyRoot";

        public global::Dorbeza.BraveTo.MusicalKeyRoot Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "A" => global::Dorbeza.BraveTo.MusicalKeyRoot.A,
                "As" => global::Dorbeza.BraveTo.MusicalKeyRoot.As,
                "B" => global::Dorbeza.BraveTo.MusicalKeyRoot.B,
                "C" => global::Dorbeza.BraveTo.MusicalKeyRoot.C,
                "Cs" => global::Dorbeza.BraveTo.MusicalKeyRoot.Cs,
                "D" => global::Dorbeza.BraveTo.MusicalKeyRoot.D,
                "Ds" => global::Dorbeza.BraveTo.MusicalKeyRoot.Ds,
                "E" => global::Dorbeza.BraveTo.MusicalKeyRoot.E,
                "F" => global::Dorbeza.BraveTo.MusicalKeyRoot.F,
                "Fs" => global::Dorbeza.BraveTo.MusicalKeyRoot.Fs,
                "G" => global::Dorbeza.BraveTo.MusicalKeyRoot.G,
                "Gs" => global::Dorbeza.BraveTo.MusicalKeyRoot.Gs,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum MusicalKeyRoot")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.MusicalKeyRoot.A => "A",
                global::Dorbeza.BraveTo.MusicalKeyRoot.As => "As",
                global::Dorbeza.BraveTo.MusicalKeyRoot.B => "B",
                global::Dorbeza.BraveTo.MusicalKeyRoot.C => "C",
                global::Dorbeza.BraveTo.MusicalKeyRoot.Cs => "Cs",
                global::Dorbeza.BraveTo.MusicalKeyRoot.D => "D",
                global::Dorbeza.BraveTo.MusicalKeyRoot.Ds => "Ds",
                global::Dorbeza.BraveTo.MusicalKeyRoot.E => "E",
                global::Dorbeza.BraveTo.MusicalKeyRoot.F => "F",
                global::Dorbeza.BraveTo.MusicalKeyRoot.Fs => "Fs",
                global::Dorbeza.BraveTo.MusicalKeyRoot.G => "G",
                global::Dorbeza.BraveTo.MusicalKeyRoot.Gs => "Gs",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum MusicalKeyRoot value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}
namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OrderDirectionSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OrderDirection>
    {
        public string TypeName => "OrderDirection";

        public global::Dorbeza.BraveTo.OrderDirection Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "asc" => global::Dorbeza.BraveTo.OrderDirection.Asc,
                "desc" => global::Dorbeza.BraveTo.OrderDirection.Desc,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum OrderDirection")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.OrderDirection.Asc => "asc",
                global::Dorbeza.BraveTo.OrderDirection.Desc => "desc",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum OrderDirection value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}
namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ElementSearchOrderByField>
    {
        public string TypeName => "ElementSearchOrderByField";

        public global::Dorbeza.BraveTo.ElementSearchOrderByField Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "title" => global::Dorbeza.BraveTo.ElementSearchOrderByField.Title,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ElementSearchOrderByField")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ElementSearchOrderByField.Title => "title",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ElementSearchOrderByField value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

// Stand-in for the StrawberryShake client runtime (not served): the runtime's message texts.
namespace StrawberryShake.Properties
{
    public static class Resources
    {
        public const string NoSerializer = "No serializer for type `{0}` found.";
        public const string NoLeafValueParser = "The serializer for type `{0}` does not parse {1} into {2}.";
        public const string NoInputValueFormatter = "The serializer for type `{0}` formats no input values.";
        public const string InvalidRuntimeValue = "The value for type `{0}` must not be a {1}.";
        public const string HttpStatus = "Response status code does not indicate success: {0} ({1}).";
        public const string UnsupportedVariable = "A variable value of type {0} cannot be sent.";
    }
}

#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class PagingInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter = default!;

        public string TypeName => "PagingInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            if (runtimeValue is PagingInput typedInput &&
                runtimeValue is global::Dorbeza.Cosmos.State.IPagingInputInfo inputInfo)
            {
                global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>> map =
                    new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

                if (inputInfo.IsOffsetSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("offset", FormatOffset(typedInput.Offset)));
                }

                if (inputInfo.IsLimitSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("limit", FormatLimit(typedInput.Limit)));
                }

                return map;
            }

            throw new global::System.ArgumentException("runtimeValue");
        }

        private object FormatOffset(int input)
        {
            return _intFormatter.Format(input);
        }

        private object FormatLimit(int input)
        {
            return _intFormatter.Format(input);
        }
    }
}

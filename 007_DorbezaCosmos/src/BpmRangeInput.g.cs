#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class BpmRangeInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _floatFormatter = default!;

        public string TypeName => "BpmRange";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _floatFormatter = serializerResolver.GetInputValueFormatter("Float");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            if (runtimeValue is BpmRange typedInput &&
                runtimeValue is global::Dorbeza.Cosmos.State.IBpmRangeInfo inputInfo)
            {
                global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>> map =
                    new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

                if (inputInfo.IsFromSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("from", FormatFrom(typedInput.From)));
                }

                if (inputInfo.IsToSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("to", FormatTo(typedInput.To)));
                }

                return map;
            }

            throw new global::System.ArgumentException("runtimeValue");
        }

        private object FormatFrom(double input)
        {
            return _floatFormatter.Format(input);
        }

        private object FormatTo(double input)
        {
            return _floatFormatter.Format(input);
        }
    }
}

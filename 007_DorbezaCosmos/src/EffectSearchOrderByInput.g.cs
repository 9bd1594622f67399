#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class EffectSearchOrderByInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _effectSearchOrderByFieldFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _orderDirectionFormatter = default!;

        public string TypeName => "EffectSearchOrderByInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _effectSearchOrderByFieldFormatter = serializerResolver.GetInputValueFormatter("EffectSearchOrderByField");
            _orderDirectionFormatter = serializerResolver.GetInputValueFormatter("OrderDirection");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            if (runtimeValue is EffectSearchOrderByInput typedInput &&
                runtimeValue is global::Dorbeza.Cosmos.State.IEffectSearchOrderByInputInfo inputInfo)
            {
                global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>> map =
                    new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

                if (inputInfo.IsFieldSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("field", FormatField(typedInput.Field)));
                }

                if (inputInfo.IsDirectionSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("direction", FormatDirection(typedInput.Direction)));
                }

                return map;
            }

            throw new global::System.ArgumentException("runtimeValue");
        }

        private object FormatField(global::Dorbeza.Cosmos.EffectSearchOrderByField input)
        {
            return _effectSearchOrderByFieldFormatter.Format(input);
        }

        private object FormatDirection(global::Dorbeza.Cosmos.OrderDirection input)
        {
            return _orderDirectionFormatter.Format(input);
        }
    }
}

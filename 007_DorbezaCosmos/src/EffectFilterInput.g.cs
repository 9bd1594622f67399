#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class EffectFilterInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "EffectFilterInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            if (runtimeValue is EffectFilterInput typedInput &&
                runtimeValue is global::Dorbeza.Cosmos.State.IEffectFilterInputInfo inputInfo)
            {
                global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>> map =
                    new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

                if (inputInfo.IsSearchSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("search", FormatSearch(typedInput.Search)));
                }

                if (inputInfo.IsIdsSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("ids", FormatIds(typedInput.Ids)));
                }

                return map;
            }

            throw new global::System.ArgumentException("runtimeValue");
        }

        private object? FormatSearch(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatIds(global::System.Collections.Generic.IReadOnlyList<string>? input)
        {
            if (input is null)
            {
                return input;
            }

            var list = new global::System.Collections.Generic.List<object?>();

            foreach (string input_elm in input)
            {
                if (input_elm is null)
                {
                   throw new global::System.ArgumentNullException("input_elm");
                }
                list.Add(_stringFormatter.Format(input_elm));
            }

            return list;
        }
    }
}

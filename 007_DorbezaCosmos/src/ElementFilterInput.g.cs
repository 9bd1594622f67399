#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementFilterInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _floatFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _bpmRangeFormatter = default!;

        public string TypeName => "ElementFilterInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _floatFormatter = serializerResolver.GetInputValueFormatter("Float");
            _bpmRangeFormatter = serializerResolver.GetInputValueFormatter("BpmRange");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue == null)
            {
                return null;
            }

            if (runtimeValue is ElementFilterInput typedInput &&
                runtimeValue is global::Dorbeza.Cosmos.State.IElementFilterInputInfo inputInfo)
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

                if (inputInfo.IsAlbumSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("album", FormatAlbum(typedInput.Album)));
                }

                if (inputInfo.IsArtistsSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("artists", FormatArtists(typedInput.Artists)));
                }

                if (inputInfo.IsGenresSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("genres", FormatGenres(typedInput.Genres)));
                }

                if (inputInfo.IsPublisherSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("publisher", FormatPublisher(typedInput.Publisher)));
                }

                if (inputInfo.IsKeySet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("key", FormatKey(typedInput.Key)));
                }

                if (inputInfo.IsBpmExactSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("bpmExact", FormatBpmExact(typedInput.BpmExact)));
                }

                if (inputInfo.IsBpmRangeSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("bpmRange", FormatBpmRange(typedInput.BpmRange)));
                }

                if (inputInfo.IsInstrumentSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("instrument", FormatInstrument(typedInput.Instrument)));
                }

                if (inputInfo.IsKeywordsSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("keywords", FormatKeywords(typedInput.Keywords)));
                }

                if (inputInfo.IsTypeSet)
                {
                    map.Add(new global::System.Collections.Generic.KeyValuePair<string, object>("type", FormatType(typedInput.Type)));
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

        private object? FormatAlbum(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatArtists(global::System.Collections.Generic.IReadOnlyList<string>? input)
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

        private object? FormatGenres(global::System.Collections.Generic.IReadOnlyList<string>? input)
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

        private object? FormatPublisher(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatKey(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatBpmExact(double? input)
        {
            if (input is null)
            {
                return input;
            }

            return _floatFormatter.Format(input.Value);
        }

        private object? FormatBpmRange(global::Dorbeza.Cosmos.BpmRange? input)
        {
            if (input is null)
            {
                return input;
            }

            return _bpmRangeFormatter.Format(input);
        }

        private object? FormatInstrument(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatKeywords(global::System.Collections.Generic.IReadOnlyList<string>? input)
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

        private object? FormatType(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
    }
}

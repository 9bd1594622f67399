// Stand-in for the StrawberryShake client runtime (not served): the serializer contracts, the
// resolver that looks serializers up by GraphQL type name, and the scalar serializers the
// generated clients register, written from the calls the generated code makes.
using System.Globalization;
using System.Text.Json;
using System.Xml;
using StrawberryShake.Properties;

namespace StrawberryShake.Serialization
{
    public interface ISerializer
    {
        /// <summary>The GraphQL type name the serializer handles.</summary>
        string TypeName { get; }
    }

    public interface ILeafValueParser<in TSerialized, out TRuntime> : ISerializer
    {
        TRuntime Parse(TSerialized serializedValue);
    }

    public interface IInputValueFormatter : ISerializer
    {
        object? Format(object? runtimeValue);
    }

    public interface IInputObjectFormatter : IInputValueFormatter
    {
        void Initialize(ISerializerResolver serializerResolver);
    }

    public interface ISerializerResolver
    {
        ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName);

        IInputValueFormatter GetInputValueFormatter(string typeName);
    }

    /// <summary>
    /// Looks serializers up by type name. The first serializer given for a name wins, so ones
    /// listed earlier (the app's own) take the place of the client's defaults.
    /// </summary>
    public class SerializerResolver : ISerializerResolver
    {
        private readonly Dictionary<string, ISerializer> _serializers = new(StringComparer.Ordinal);

        public SerializerResolver(IEnumerable<ISerializer> serializers)
        {
            ArgumentNullException.ThrowIfNull(serializers);

            foreach (ISerializer serializer in serializers)
            {
                _serializers.TryAdd(serializer.TypeName, serializer);
            }

            foreach (IInputObjectFormatter formatter in _serializers.Values.OfType<IInputObjectFormatter>())
            {
                formatter.Initialize(this);
            }
        }

        public ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName) =>
            Get(typeName) as ILeafValueParser<TSerialized, TRuntime> ??
            throw new ArgumentException(string.Format(Resources.NoLeafValueParser, typeName, typeof(TSerialized), typeof(TRuntime)));

        public IInputValueFormatter GetInputValueFormatter(string typeName) =>
            Get(typeName) as IInputValueFormatter ??
            throw new ArgumentException(string.Format(Resources.NoInputValueFormatter, typeName));

        private ISerializer Get(string typeName) =>
            _serializers.TryGetValue(typeName, out ISerializer? serializer)
                ? serializer
                : throw new ArgumentException(string.Format(Resources.NoSerializer, typeName));
    }

    /// <summary>A scalar: parses the reply's value and formats the .NET value for a variable.</summary>
    public abstract class ScalarSerializer<TSerialized, TRuntime>
        : ILeafValueParser<TSerialized, TRuntime>
        , IInputValueFormatter
    {
        protected ScalarSerializer(string typeName)
        {
            TypeName = typeName;
        }

        public string TypeName { get; }

        public abstract TRuntime Parse(TSerialized serializedValue);

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                null => null,
                TRuntime value => FormatValue(value),
                _ => throw new GraphQLClientException(string.Format(Resources.InvalidRuntimeValue, TypeName, runtimeValue.GetType()))
            };

        protected abstract object? FormatValue(TRuntime runtimeValue);
    }

    /// <summary>A scalar whose .NET value is written to JSON and read from it unchanged.</summary>
    public abstract class PassThroughScalarSerializer<T> : ScalarSerializer<T, T>
    {
        protected PassThroughScalarSerializer(string typeName) : base(typeName)
        {
        }

        public override T Parse(T serializedValue) => serializedValue;

        protected override object? FormatValue(T runtimeValue) => runtimeValue;
    }

    public class StringSerializer : PassThroughScalarSerializer<string>
    {
        /// <summary>
        /// The type name is fixed in this stub. StrawberryShake's scalar serializers take an
        /// optional type name so one can serve a custom scalar.
        /// </summary>
        public StringSerializer() : base("String") { }
    }

    public class IdSerializer : PassThroughScalarSerializer<string>
    {
        public IdSerializer() : base("ID") { }
    }

    public class BooleanSerializer : PassThroughScalarSerializer<bool>
    {
        public BooleanSerializer() : base("Boolean") { }
    }

    public class IntSerializer : PassThroughScalarSerializer<int>
    {
        public IntSerializer() : base("Int") { }
    }

    public class FloatSerializer : PassThroughScalarSerializer<double>
    {
        public FloatSerializer() : base("Float") { }
    }

    public class ByteSerializer : PassThroughScalarSerializer<byte>
    {
        public ByteSerializer() : base("Byte") { }
    }

    public class ShortSerializer : PassThroughScalarSerializer<short>
    {
        public ShortSerializer() : base("Short") { }
    }

    public class LongSerializer : PassThroughScalarSerializer<long>
    {
        public LongSerializer() : base("Long") { }
    }

    public class DecimalSerializer : PassThroughScalarSerializer<decimal>
    {
        public DecimalSerializer() : base("Decimal") { }
    }

    public class UrlSerializer : ScalarSerializer<string, Uri>
    {
        public UrlSerializer() : base("URL") { }

        public override Uri Parse(string serializedValue) => new(serializedValue, UriKind.RelativeOrAbsolute);

        protected override object? FormatValue(Uri runtimeValue) => runtimeValue.ToString();
    }

    public class UUIDSerializer : ScalarSerializer<string, Guid>
    {
        public UUIDSerializer() : base("UUID") { }

        public override Guid Parse(string serializedValue) => UuidSerializationHelper.ParseUuid(serializedValue);

        protected override object? FormatValue(Guid runtimeValue) => UuidSerializationHelper.FormatUuid(runtimeValue);
    }

    public class DateTimeSerializer : ScalarSerializer<string, DateTimeOffset>
    {
        public DateTimeSerializer() : base("DateTime") { }

        public override DateTimeOffset Parse(string serializedValue) =>
            DateTimeSerializationHelper.ParseDateTime(serializedValue);

        protected override object? FormatValue(DateTimeOffset runtimeValue) =>
            DateTimeSerializationHelper.FormatDateTime(runtimeValue);
    }

    public class DateSerializer : ScalarSerializer<string, DateTime>
    {
        public DateSerializer() : base("Date") { }

        public override DateTime Parse(string serializedValue) =>
            LocalDateSerializationHelper.ParseLocalDate(serializedValue);

        protected override object? FormatValue(DateTime runtimeValue) =>
            LocalDateSerializationHelper.FormatLocalDate(runtimeValue);
    }

    public class ByteArraySerializer : ScalarSerializer<string, byte[]>
    {
        public ByteArraySerializer() : base("ByteArray") { }

        public override byte[] Parse(string serializedValue) => Convert.FromBase64String(serializedValue);

        protected override object? FormatValue(byte[] runtimeValue) => Convert.ToBase64String(runtimeValue);
    }

    public class TimeSpanSerializer : ScalarSerializer<string, TimeSpan>
    {
        public TimeSpanSerializer() : base("TimeSpan") { }

        public override TimeSpan Parse(string serializedValue) => XmlConvert.ToTimeSpan(serializedValue);

        protected override object? FormatValue(TimeSpan runtimeValue) => XmlConvert.ToString(runtimeValue);
    }

    public class JsonSerializer : ScalarSerializer<JsonElement, JsonDocument>
    {
        public JsonSerializer() : base("Any") { }

        public override JsonDocument Parse(JsonElement serializedValue) =>
            JsonDocument.Parse(serializedValue.GetRawText());

        protected override object? FormatValue(JsonDocument runtimeValue) => runtimeValue.RootElement.Clone();
    }

    public static class DateTimeSerializationHelper
    {
        public static DateTimeOffset ParseDateTime(string value) =>
            DateTimeOffset.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

        public static string FormatDateTime(DateTimeOffset value) =>
            value.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
    }

    public static class LocalDateSerializationHelper
    {
        public static DateTime ParseLocalDate(string value) =>
            DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        public static string FormatLocalDate(DateTime value) =>
            value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    public static class UuidSerializationHelper
    {
        public static Guid ParseUuid(string value) => Guid.Parse(value);

        public static string FormatUuid(Guid value) => value.ToString("D");
    }
}

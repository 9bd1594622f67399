using System.CodeDom.Compiler;
using System.Text;
using StrawberryShake;
using IStrawberryShakeSerializerResolver =
    StrawberryShake.Serialization.ISerializerResolver;
using IStrawberryShakeInputValueFormatter =
    StrawberryShake.Serialization.IInputValueFormatter;

namespace Dorbeza.BraveTo;

/// <inheritdoc/>
[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class StoreCountrySupportedQueryDocument : global::StrawberryShake.IDocument
{
    public global::StrawberryShake.DocumentHash Hash { get; } = new(
        "md5Hash",
        "a8169dda14f4088b3e8417a461798a24");

    public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

    public global::System.ReadOnlySpan<byte> Body => new byte[]
    {
        0x71,0x75,0x65,0x72,0x79,0x20,0x53,0x74,0x6f,0x72,0x65,0x43,0x6f,0x75,0x6e,0x74,0x72,0x79,0x53,0x75,0x70,0x70,
        0x6f,0x72,0x74,0x65,0x64,0x28,0x24,0x63,0x6f,0x75,0x6e,0x74,0x72,0x79,0x43,0x6f,0x64,0x65,0x3a,0x20,0x43,0x6f,
        0x75,0x6e,0x74,0x72,0x79,0x43,0x6f,0x64,0x65,0x21,0x29,0x20,0x7b,0x20,0x73,0x74,0x6f,0x72,0x65,0x5f,0x69,0x73,
        0x43,0x6f,0x75,0x6e,0x74,0x72,0x79,0x53,0x75,0x70,0x70,0x6f,0x72,0x74,0x65,0x64,0x28,0x63,0x6f,0x75,0x6e,0x74,
        0x72,0x79,0x3a,0x20,0x24,0x63,0x6f,0x75,0x6e,0x74,0x72,0x79,0x43,0x6f,0x64,0x65,0x29,0x20,0x7d
    };
    private StoreCountrySupportedQueryDocument()
    {
    }

    public override string ToString()
        => global::System.Text.Encoding.UTF8.GetString(Body);

    public static StoreCountrySupportedQueryDocument Instance { get; } = new StoreCountrySupportedQueryDocument();
}

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class StoreCountrySupportedQuery
    : IStoreCountrySupportedQuery
    , global::StrawberryShake.IOperationRequestFactory
{
    private readonly global::StrawberryShake.IOperationExecutor<IStoreCountrySupportedResult> _operationExecutor;
    private readonly IStrawberryShakeInputValueFormatter _countryCodeFormatter;

    /// <summary>
    /// Initializes a new instance of <see cref="StoreCountrySupportedQuery"/>.
    /// </summary>
    /// <param name="operationExecutor">
    /// The generic operation executor.
    /// </param>
    /// <param name="serializerResolver">
    /// The serializer resolver.
    /// </param>
    public StoreCountrySupportedQuery(
        global::StrawberryShake.IOperationExecutor<IStoreCountrySupportedResult> operationExecutor,
        IStrawberryShakeSerializerResolver serializerResolver)
    {
        _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
    }

    global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IStoreCountrySupportedResult);

    public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IStoreCountrySupportedResult>> ExecuteAsync(
        global::Dorbeza.BraveTo.CountryCode countryCode,
        global::System.Threading.CancellationToken cancellationToken = default)
    {
        global::StrawberryShake.OperationRequest request = CreateRequest(countryCode);

        return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
            .ConfigureAwait(false);
    }

    public global::System.IObservable<global::StrawberryShake.IOperationResult<IStoreCountrySupportedResult>> Watch(
        global::Dorbeza.BraveTo.CountryCode countryCode,
        global::StrawberryShake.ExecutionStrategy? strategy = null)
    {
        global::StrawberryShake.OperationRequest request = CreateRequest(countryCode);
        return _operationExecutor.Watch(request, strategy);
    }

    private global::StrawberryShake.OperationRequest CreateRequest(
        global::Dorbeza.BraveTo.CountryCode countryCode)
    {
        var variables = new global::System.Collections.Generic.Dictionary<string, object>(1);
        variables.Add("countryCode", FormatCountryCode(countryCode));
        return CreateRequest(variables);
    }

    private global::StrawberryShake.OperationRequest CreateRequest(
        global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        => new(
            StoreCountrySupportedQueryDocument.Instance.Hash.Value,
            "StoreCountrySupported",
            StoreCountrySupportedQueryDocument.Instance,
            variables,
            null,
            global::StrawberryShake.RequestStrategy.Default);

    private object? FormatCountryCode(global::Dorbeza.BraveTo.CountryCode value)
        => _countryCodeFormatter.Format(value);

    global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
        global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        => CreateRequest(variables);
}

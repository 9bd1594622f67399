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
public class UpdateMarketingPreferenceMutationDocument : global::StrawberryShake.IDocument
{
    public global::StrawberryShake.DocumentHash Hash { get; } = new(
        "md5Hash",
        "34190a16d018a3cadec5b271a7e27472");

    public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

    public global::System.ReadOnlySpan<byte> Body => new byte[]
    {
        0x6d,0x75,0x74,0x61,0x74,0x69,0x6f,0x6e,0x20,0x55,0x70,0x64,0x61,0x74,0x65,0x4d,0x61,0x72,0x6b,0x65,0x74,0x69,
        0x6e,0x67,0x50,0x72,0x65,0x66,0x65,0x72,0x65,0x6e,0x63,0x65,0x28,0x24,0x69,0x73,0x4d,0x61,0x72,0x6b,0x65,0x74,
        0x69,0x6e,0x67,0x4f,0x70,0x74,0x65,0x64,0x49,0x6e,0x3a,0x20,0x42,0x6f,0x6f,0x6c,0x65,0x61,0x6e,0x29,0x20,0x7b,
        0x20,0x63,0x75,0x73,0x74,0x6f,0x6d,0x65,0x72,0x5f,0x73,0x61,0x76,0x65,0x50,0x72,0x65,0x66,0x65,0x72,0x65,0x6e,
        0x63,0x65,0x73,0x28,0x69,0x6e,0x70,0x75,0x74,0x3a,0x20,0x7b,0x20,0x69,0x73,0x4d,0x61,0x72,0x6b,0x65,0x74,0x69,
        0x6e,0x67,0x4f,0x70,0x74,0x65,0x64,0x49,0x6e,0x3a,0x20,0x24,0x69,0x73,0x4d,0x61,0x72,0x6b,0x65,0x74,0x69,0x6e,
        0x67,0x4f,0x70,0x74,0x65,0x64,0x49,0x6e,0x20,0x7d,0x29,0x20,0x7b,0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,
        0x6d,0x65,0x20,0x69,0x73,0x4d,0x61,0x72,0x6b,0x65,0x74,0x69,0x6e,0x67,0x4f,0x70,0x74,0x65,0x64,0x49,0x6e,0x20,
        0x7d,0x20,0x7d
    };
    private UpdateMarketingPreferenceMutationDocument()
    {
    }

    public override string ToString()
        => global::System.Text.Encoding.UTF8.GetString(Body);

    public static UpdateMarketingPreferenceMutationDocument Instance { get; } = new UpdateMarketingPreferenceMutationDocument();
}

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class UpdateMarketingPreferenceMutation
    : IUpdateMarketingPreferenceMutation
    , global::StrawberryShake.IOperationRequestFactory
{
    private readonly global::StrawberryShake.IOperationExecutor<IUpdateMarketingPreferenceResult> _operationExecutor;
    private readonly IStrawberryShakeInputValueFormatter _booleanFormatter;

    /// <summary>
    /// Initializes a new instance of <see cref="UpdateMarketingPreferenceMutation"/>.
    /// </summary>
    /// <param name="operationExecutor">
    /// The generic operation executor.
    /// </param>
    /// <param name="serializerResolver">
    /// The serializer resolver.
    /// </param>
    public UpdateMarketingPreferenceMutation(
        global::StrawberryShake.IOperationExecutor<IUpdateMarketingPreferenceResult> operationExecutor,
        IStrawberryShakeSerializerResolver serializerResolver)
    {
        _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
    }

    global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IUpdateMarketingPreferenceResult);

    public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IUpdateMarketingPreferenceResult>> ExecuteAsync(
        bool? isMarketingOptedIn,
        global::System.Threading.CancellationToken cancellationToken = default)
    {
        global::StrawberryShake.OperationRequest request = CreateRequest(isMarketingOptedIn);

        return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
            .ConfigureAwait(false);
    }

    public global::System.IObservable<global::StrawberryShake.IOperationResult<IUpdateMarketingPreferenceResult>> Watch(
        bool? isMarketingOptedIn,
        global::StrawberryShake.ExecutionStrategy? strategy = null)
    {
        global::StrawberryShake.OperationRequest request = CreateRequest(isMarketingOptedIn);
        return _operationExecutor.Watch(request, strategy);
    }

    private global::StrawberryShake.OperationRequest CreateRequest(
        bool? isMarketingOptedIn)
    {
        var variables = new global::System.Collections.Generic.Dictionary<string, object>(1);
        variables.Add("isMarketingOptedIn", FormatIsMarketingOptedIn(isMarketingOptedIn));
        return CreateRequest(variables);
    }

    private global::StrawberryShake.OperationRequest CreateRequest(
        global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        => new(
            UpdateMarketingPreferenceMutationDocument.Instance.Hash.Value,
            "UpdateMarketingPreference",
            UpdateMarketingPreferenceMutationDocument.Instance,
            variables,
            null,
            global::StrawberryShake.RequestStrategy.Default);

    private object? FormatIsMarketingOptedIn(bool? value)
        => !value.HasValue
            ? value
            : _booleanFormatter.Format(value.Value);

    global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
        global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        => CreateRequest(variables);
}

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
public class CustomerLicensesQueryDocument : global::StrawberryShake.IDocument
{
    public global::StrawberryShake.DocumentHash Hash { get; } = new(
        "md5Hash",
        "878809bb17d17ecf978a2c5072d8aa3f");

    public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

    public global::System.ReadOnlySpan<byte> Body => new byte[]
    {
        0x71,0x75,0x65,0x72,0x79,0x20,0x43,0x75,0x73,0x74,0x6f,0x6d,0x65,0x72,0x4c,0x69,0x63,0x65,0x6e,0x73,0x65,0x73,
        0x20,0x7b,0x20,0x63,0x75,0x73,0x74,0x6f,0x6d,0x65,0x72,0x5f,0x6c,0x69,0x63,0x65,0x6e,0x73,0x65,0x73,0x20,0x7b,
        0x20,0x5f,0x5f,0x74,0x79,0x70,0x65,0x6e,0x61,0x6d,0x65,0x20,0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x49,0x64,0x20,
        0x70,0x72,0x6f,0x64,0x75,0x63,0x74,0x54,0x79,0x70,0x65,0x20,0x69,0x64,0x20,0x63,0x72,0x65,0x61,0x74,0x65,0x64,
        0x44,0x61,0x74,0x65,0x20,0x74,0x79,0x70,0x65,0x20,0x65,0x78,0x70,0x69,0x72,0x79,0x44,0x61,0x74,0x65,0x20,0x73,
        0x74,0x61,0x74,0x75,0x73,0x20,0x69,0x73,0x53,0x75,0x62,0x73,0x63,0x72,0x69,0x70,0x74,0x69,0x6f,0x6e,0x20,0x7d,
        0x20,0x7d
    };
    private CustomerLicensesQueryDocument()
    {
    }

    public override string ToString()
        => global::System.Text.Encoding.UTF8.GetString(Body);

    public static CustomerLicensesQueryDocument Instance { get; } = new CustomerLicensesQueryDocument();
}

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class CustomerLicensesQuery
    : ICustomerLicensesQuery
    , global::StrawberryShake.IOperationRequestFactory
{
    private readonly global::StrawberryShake.IOperationExecutor<ICustomerLicensesResult> _operationExecutor;

    /// <summary>
    /// Initializes a new instance of <see cref="CustomerLicensesQuery"/>.
    /// </summary>
    /// <param name="operationExecutor">
    /// The generic operation executor.
    /// </param>
    public CustomerLicensesQuery(
        global::StrawberryShake.IOperationExecutor<ICustomerLicensesResult> operationExecutor)
    {
        _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
    }

    global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(ICustomerLicensesResult);

    public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICustomerLicensesResult>> ExecuteAsync(
        global::System.Threading.CancellationToken cancellationToken = default)
    {
        global::StrawberryShake.OperationRequest request = CreateRequest();

        return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
            .ConfigureAwait(false);
    }

    public global::System.IObservable<global::StrawberryShake.IOperationResult<ICustomerLicensesResult>> Watch(
        global::StrawberryShake.ExecutionStrategy? strategy = null)
    {
        global::StrawberryShake.OperationRequest request = CreateRequest();
        return _operationExecutor.Watch(request, strategy);
    }

    private global::StrawberryShake.OperationRequest CreateRequest()
        => CreateRequest(
            default(global::System.Collections.Generic.IReadOnlyDictionary<string, object>));

    private global::StrawberryShake.OperationRequest CreateRequest(
        global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        => new(
            CustomerLicensesQueryDocument.Instance.Hash.Value,
            "CustomerLicenses",
            CustomerLicensesQueryDocument.Instance,
            null,
            null,
            global::StrawberryShake.RequestStrategy.Default);

    global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
        global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        => CreateRequest();
}

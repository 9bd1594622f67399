using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using System;
using System.Text;
namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInlineQueryDocument
        : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "2c3b055dd0fb2e0b37677db967cf5a15");

        private ProductSearchInlineQueryDocument()
        {
        }

        public OperationKind Kind => OperationKind.Query;

        public ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,80,114,111,100,117,99,116,83,101,97,114,99,
            104,73,110,108,105,110,101,40,36,115,101,97,114,99,104,58,32,83,
            116,114,105,110,103,44,32,36,108,111,99,97,108,101,58,32,83,116,
            114,105,110,103,41,32,123,32,112,114,111,100,117,99,116,115,95,
            115,101,97,114,99,104,40,115,101,97,114,99,104,58,32,36,115,101,
            97,114,99,104,44,32,112,97,103,105,110,103,58,32,123,32,108,105,
            109,105,116,58,32,49,48,44,32,111,102,102,115,101,116,58,32,48,32,
            125,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,116,
            101,109,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,
            46,46,32,111,110,32,80,114,111,100,117,99,116,66,97,115,101,32,
            123,32,105,100,32,112,114,111,100,117,99,116,84,121,112,101,32,
            105,99,111,110,73,109,97,103,101,85,114,108,32,116,105,116,108,
            101,40,108,111,99,97,108,101,58,32,123,32,108,111,99,97,108,101,58,
            32,36,108,111,99,97,108,101,32,125,41,32,125,32,125,32,125,32,
            125,
        };
        
        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        
        public static ProductSearchInlineQueryDocument Instance { get; } =
            new ProductSearchInlineQueryDocument();
    }

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchInlineQuery
        : IProductSearchInlineQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IProductSearchInlineResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;

        public ProductSearchInlineQuery(
            IOperationExecutor<IProductSearchInlineResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new System.ArgumentNullException(nameof(operationExecutor));

            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IProductSearchInlineResult);

        public async Task<IOperationResult<IProductSearchInlineResult>> ExecuteAsync(string search, string locale, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = CreateRequest(search, locale);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IProductSearchInlineResult>> Watch(string search, string locale, ExecutionStrategy? strategy = default(ExecutionStrategy?))
        {
            var request = CreateRequest(search, locale);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(string search, string locale)
        {
            var variables = new Dictionary<string, object>();
            variables.Add("search", FormatSearch(search));
            variables.Add("locale", FormatLocale(locale));
            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                ProductSearchInlineQueryDocument.Instance.Hash.Value,
                "ProductSearchInline",
                ProductSearchInlineQueryDocument.Instance,
                variables,
                null,
                RequestStrategy.Default);
        }

        private object? FormatSearch(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatLocale(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}

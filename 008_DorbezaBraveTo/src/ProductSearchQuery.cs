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
    public class ProductSearchQueryDocument
        : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "4baf1eddb757af28dc6705e74c5543b0");

        private ProductSearchQueryDocument()
        {
        }

        public OperationKind Kind => OperationKind.Query;

        public ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,80,114,111,100,117,99,116,83,101,97,114,99,
            104,40,36,115,101,97,114,99,104,58,32,83,116,114,105,110,103,44,
            32,36,112,97,114,116,110,101,114,73,100,58,32,83,116,114,105,110,
            103,44,32,36,112,114,111,100,117,99,116,84,121,112,101,58,32,80,
            114,111,100,117,99,116,84,121,112,101,44,32,36,112,114,105,99,101,
            70,105,108,116,101,114,58,32,80,114,111,100,117,99,116,83,101,97,
            114,99,104,80,114,105,99,101,70,105,108,116,101,114,44,32,36,108,
            111,99,97,108,101,58,32,83,116,114,105,110,103,44,32,36,99,111,
            117,110,116,114,121,58,32,67,111,117,110,116,114,121,67,111,100,
            101,44,32,36,111,115,58,32,79,112,101,114,97,116,105,110,103,83,
            121,115,116,101,109,33,44,32,36,112,97,103,105,110,103,58,32,80,
            97,103,105,110,103,73,110,112,117,116,44,32,36,111,114,100,
            101,114,66,121,58,32,80,114,111,100,117,99,116,83,101,97,114,99,
            104,79,114,100,101,114,66,121,73,110,112,117,116,41,32,123,32,112,
            114,111,100,117,99,116,115,95,115,101,97,114,99,104,40,111,114,
            100,101,114,66,121,58,32,36,111,114,100,101,114,66,121,44,32,112,
            97,103,105,110,103,58,32,36,112,97,103,105,110,103,44,32,112,97,
            114,116,110,101,114,73,100,58,32,36,112,97,114,116,110,101,114,
            73,100,44,32,112,114,105,99,101,70,105,108,116,101,114,58,32,36,
            112,114,105,99,101,70,105,108,116,101,114,44,32,112,114,111,100,
            117,99,116,84,121,112,101,58,32,36,112,114,111,100,117,99,116,84,
            121,112,101,44,32,115,101,97,114,99,104,58,32,36,115,101,97,114,
            99,104,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,
            116,101,109,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,
            46,46,46,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,
            32,46,46,46,32,80,114,111,100,117,99,116,65,112,112,108,105,99,97,
            116,105,111,110,83,116,117,98,32,46,46,46,32,80,114,111,100,117,
            99,116,69,108,101,109,101,110,116,80,97,99,107,83,116,117,98,32,
            46,46,46,32,80,114,111,100,117,99,116,76,105,98,114,97,114,121,83,
            116,117,98,32,46,46,46,32,80,114,111,100,117,99,116,80,108,117,
            103,105,110,83,116,117,98,32,46,46,46,32,111,110,32,80,114,111,
            100,117,99,116,66,97,115,101,32,123,32,99,111,118,101,114,73,109,
            97,103,101,85,114,108,32,115,117,98,116,105,116,108,101,40,108,
            111,99,97,108,101,58,32,123,32,108,111,99,97,108,101,58,32,36,108,
            111,99,97,108,101,32,125,41,32,125,32,46,46,46,32,111,110,32,80,
            114,111,100,117,99,116,69,108,101,109,101,110,116,80,97,99,107,32,
            123,32,112,114,101,118,105,101,119,115,32,123,32,95,95,116,121,
            112,101,110,97,109,101,32,46,46,46,32,111,110,32,80,114,111,100,
            117,99,116,80,114,101,118,105,101,119,66,97,115,101,32,123,32,97,
            115,115,101,116,70,105,108,101,85,114,108,32,125,32,125,32,99,97,
            114,100,73,109,97,103,101,85,114,108,32,125,32,125,32,116,111,116,
            97,108,67,111,117,110,116,32,125,32,125,32,102,114,97,103,109,101,
            110,116,32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,
            32,111,110,32,80,114,111,100,117,99,116,66,97,115,101,32,123,32,
            105,100,32,112,114,111,100,117,99,116,84,121,112,101,32,112,97,
            114,116,110,101,114,32,123,32,95,95,116,121,112,101,110,97,109,
            101,32,110,97,109,101,32,125,32,108,105,99,101,110,115,101,115,
            40,99,111,117,110,116,114,121,58,32,36,99,111,117,110,116,114,
            121,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,
            46,32,80,114,111,100,117,99,116,76,105,99,101,110,115,101,32,125,
            32,112,114,111,100,117,99,116,86,101,114,115,105,111,110,84,121,
            112,101,32,105,99,111,110,73,109,97,103,101,85,114,108,32,116,
            105,116,108,101,40,108,111,99,97,108,101,58,32,123,32,108,111,99,
            97,108,101,58,32,36,108,111,99,97,108,101,32,125,41,32,125,32,102,
            114,97,103,109,101,110,116,32,80,114,111,100,117,99,116,76,105,
            99,101,110,115,101,32,111,110,32,80,114,111,100,117,99,116,76,105,
            99,101,110,115,101,32,123,32,46,46,46,32,80,114,111,100,117,99,
            116,80,117,114,99,104,97,115,101,76,105,99,101,110,115,101,70,105,
            101,108,100,115,32,46,46,46,32,80,114,111,100,117,99,116,83,117,
            98,115,99,114,105,112,116,105,111,110,76,105,99,101,110,115,101,
            70,105,101,108,100,115,32,125,32,102,114,97,103,109,101,110,116,
            32,80,114,111,100,117,99,116,80,117,114,99,104,97,115,101,76,105,
            99,101,110,115,101,70,105,101,108,100,115,32,111,110,32,80,114,
            111,100,117,99,116,80,117,114,99,104,97,115,101,76,105,99,101,110,
            115,101,32,123,32,105,100,32,112,114,105,99,101,32,123,32,95,95,
            116,121,112,101,110,97,109,101,32,46,46,46,32,76,105,99,101,110,
            115,101,80,114,105,99,101,115,32,125,32,125,32,102,114,97,103,109,
            101,110,116,32,76,105,99,101,110,115,101,80,114,105,99,101,115,32,
            111,110,32,76,105,99,101,110,115,101,80,114,105,99,101,115,32,123,
            32,98,97,115,101,80,114,105,99,101,32,123,32,95,95,116,121,112,101,
            110,97,109,101,32,97,109,111,117,110,116,32,99,117,114,114,101,
            110,99,121,32,102,111,114,109,97,116,116,101,100,80,114,105,99,
            101,40,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,41,32,
            116,114,105,97,108,68,97,121,115,32,125,32,100,105,115,99,111,117,
            110,116,80,114,105,99,101,32,123,32,95,95,116,121,112,101,110,97,
            109,101,32,97,109,111,117,110,116,32,102,111,114,109,97,116,116,
            101,100,80,114,105,99,101,40,108,111,99,97,108,101,58,32,36,108,
            111,99,97,108,101,41,32,116,114,105,97,108,68,97,121,115,32,125,
            32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,
            116,83,117,98,115,99,114,105,112,116,105,111,110,76,105,99,101,
            110,115,101,70,105,101,108,100,115,32,111,110,32,80,114,111,100,
            117,99,116,83,117,98,115,99,114,105,112,116,105,111,110,76,105,
            99,101,110,115,101,32,123,32,105,100,32,98,105,108,108,105,110,
            103,67,121,99,108,101,32,112,114,105,99,101,32,123,32,95,95,116,
            121,112,101,110,97,109,101,32,46,46,46,32,76,105,99,101,110,115,
            101,80,114,105,99,101,115,32,125,32,125,32,102,114,97,103,109,101,
            110,116,32,80,114,111,100,117,99,116,65,112,112,108,105,99,97,116,
            105,111,110,83,116,117,98,32,111,110,32,80,114,111,100,117,99,
            116,65,112,112,108,105,99,97,116,105,111,110,32,123,32,46,46,46,
            32,80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,97,
            112,112,65,115,115,101,116,115,58,32,97,115,115,101,116,115,40,
            111,115,58,32,36,111,115,41,32,123,32,95,95,116,121,112,101,110,
            97,109,101,32,97,115,115,101,116,84,121,112,101,32,112,97,99,107,
            97,103,101,70,105,108,101,83,105,122,101,32,118,101,114,115,105,
            111,110,32,125,32,119,105,110,80,114,111,112,115,32,123,32,95,95,
            116,121,112,101,110,97,109,101,32,97,112,112,108,105,99,97,116,
            105,111,110,73,100,32,125,32,125,32,102,114,97,103,109,101,110,
            116,32,80,114,111,100,117,99,116,69,108,101,109,101,110,116,80,
            97,99,107,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,
            69,108,101,109,101,110,116,80,97,99,107,32,123,32,46,46,46,32,80,
            114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,108,97,116,
            101,115,116,86,101,114,115,105,111,110,32,125,32,102,114,97,103,
            109,101,110,116,32,80,114,111,100,117,99,116,76,105,98,114,97,114,
            121,83,116,117,98,32,111,110,32,80,114,111,100,117,99,116,76,105,
            98,114,97,114,121,32,123,32,46,46,46,32,80,114,111,100,117,99,116,
            66,97,115,101,83,116,117,98,32,108,97,116,101,115,116,86,101,114,
            115,105,111,110,32,100,111,119,110,108,111,97,100,83,105,122,101,
            32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,
            99,116,80,108,117,103,105,110,83,116,117,98,32,111,110,32,80,114,
            111,100,117,99,116,80,108,117,103,105,110,32,123,32,46,46,46,32,
            80,114,111,100,117,99,116,66,97,115,101,83,116,117,98,32,112,108,
            117,103,105,110,65,115,115,101,116,115,58,32,97,115,115,101,116,
            115,40,111,115,58,32,36,111,115,41,32,123,32,95,95,116,121,112,
            101,110,97,109,101,32,97,115,115,101,116,84,121,112,101,32,112,
            97,99,107,97,103,101,70,105,108,101,83,105,122,101,32,118,101,114,
            115,105,111,110,32,125,32,119,105,110,80,114,111,112,115,32,123,
            32,95,95,116,121,112,101,110,97,109,101,32,97,112,112,108,105,99,
            97,116,105,111,110,73,100,32,125,32,125,
        };
        
        public override string ToString() =>
            Encoding.UTF8.GetString(Body);

        
        public static ProductSearchQueryDocument Instance { get; } =
            new ProductSearchQueryDocument();
    }

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchQuery
        : IProductSearchQuery
        , IOperationRequestFactory
    {
        private readonly IOperationExecutor<IProductSearchResult> _operationExecutor;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly IInputValueFormatter _productTypeFormatter;
        private readonly IInputValueFormatter _productSearchPriceFilterFormatter;
        private readonly IInputValueFormatter _countryCodeFormatter;
        private readonly IInputValueFormatter _operatingSystemFormatter;
        private readonly IInputValueFormatter _pagingInputFormatter;
        private readonly IInputValueFormatter _productSearchOrderByInputFormatter;

        public ProductSearchQuery(
            IOperationExecutor<IProductSearchResult> operationExecutor,
            ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new System.ArgumentNullException(nameof(operationExecutor));

            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter =
                serializerResolver.GetInputValueFormatter("ProductType");
            _productSearchPriceFilterFormatter =
                serializerResolver.GetInputValueFormatter("ProductSearchPriceFilter");
            _countryCodeFormatter =
                serializerResolver.GetInputValueFormatter("CountryCode");
            _operatingSystemFormatter =
                serializerResolver.GetInputValueFormatter("OperatingSystem");
            _pagingInputFormatter =
                serializerResolver.GetInputValueFormatter("PagingInput");
            _productSearchOrderByInputFormatter =
                serializerResolver.GetInputValueFormatter("ProductSearchOrderByInput");
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IProductSearchResult);

        public async Task<IOperationResult<IProductSearchResult>> ExecuteAsync(string search, string partnerId, ProductType? productType, ProductSearchPriceFilter? priceFilter, string locale, CountryCode? country, OperatingSystem os, PagingInput paging, ProductSearchOrderByInput orderBy, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = CreateRequest(search, partnerId, productType, priceFilter, locale, country, os, paging, orderBy);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        public IObservable<IOperationResult<IProductSearchResult>> Watch(string search, string partnerId, ProductType? productType, ProductSearchPriceFilter? priceFilter, string locale, CountryCode? country, OperatingSystem os, PagingInput paging, ProductSearchOrderByInput orderBy, ExecutionStrategy? strategy = default(ExecutionStrategy?))
        {
            var request = CreateRequest(search, partnerId, productType, priceFilter, locale, country, os, paging, orderBy);
            return _operationExecutor.Watch(request, strategy);
        }

        private OperationRequest CreateRequest(string search, string partnerId, ProductType? productType, ProductSearchPriceFilter? priceFilter, string locale, CountryCode? country, OperatingSystem os, PagingInput paging, ProductSearchOrderByInput orderBy)
        {
            var variables = new Dictionary<string, object>();
            variables.Add("search", FormatSearch(search));
            variables.Add("partnerId", FormatPartnerId(partnerId));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("priceFilter", FormatPriceFilter(priceFilter));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            variables.Add("os", FormatOs(os));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            return CreateRequest(variables);
        }

        private OperationRequest CreateRequest(IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                ProductSearchQueryDocument.Instance.Hash.Value,
                "ProductSearch",
                ProductSearchQueryDocument.Instance,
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

        private object? FormatPartnerId(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatProductType(ProductType? value)
        {
            if (value is null)
            {
                return value;
            }

            return _productTypeFormatter.Format(value);
        }

        private object? FormatPriceFilter(ProductSearchPriceFilter? value)
        {
            if (value is null)
            {
                return value;
            }

            return _productSearchPriceFilterFormatter.Format(value);
        }

        private object? FormatLocale(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatCountry(CountryCode? value)
        {
            if (value is null)
            {
                return value;
            }

            return _countryCodeFormatter.Format(value);
        }

        private object FormatOs(OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        private object? FormatPaging(PagingInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _pagingInputFormatter.Format(value);
        }

        private object? FormatOrderBy(ProductSearchOrderByInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _productSearchOrderByInputFormatter.Format(value);
        }

        OperationRequest IOperationRequestFactory.Create(
            IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}

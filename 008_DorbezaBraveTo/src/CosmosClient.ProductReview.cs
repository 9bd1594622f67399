/*
 * Holds three GraphQL operations, each split into a singleton document object and an operation
 * class: a reviews query keyed by a product id, a submit mutation and a delete mutation. In each
 * class, ExecuteAsync and Watch take typed arguments and pass them to a typed CreateRequest. That
 * method runs each argument through a Format helper, which uses an input formatter resolved by
 * GraphQL type name in the constructor, and collects the results into a variables dictionary. A
 * second CreateRequest wraps that dictionary with the document's hash value, the operation name
 * and the document, and the executor runs it. Required arguments throw ArgumentNullException on
 * null. Optional ones are stored as null values.
 */
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviewsQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Single shared instance. The constructor is private, so every ProductReviews request
        /// refers to this object.
        /// </summary>
        public static ProductReviewsQueryDocument Instance { get; } = new();
        /// <summary>
        /// Its Value is used as the request id in ProductReviewsQuery.CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "9f61403cd5e3a21ddf0d10bd2d96effb");

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// A new array is allocated on each read, so the stored text can't be changed through the
        /// span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,80,114,111,100,117,99,116,82,101,118,105,101,119,115,40,36,112,114,
            111,100,117,99,116,73,68,58,32,83,116,114,105,110,103,33,41,32,123,32,112,114,111,100,117,
            99,116,82,101,118,105,101,119,115,95,115,101,97,114,99,104,40,102,105,108,116,101,114,58,
            32,123,32,112,114,111,100,117,99,116,73,100,58,32,36,112,114,111,100,117,99,116,73,68,32,
            125,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,116,101,109,115,32,123,32,95,
            95,116,121,112,101,110,97,109,101,32,46,46,46,32,80,114,111,100,117,99,116,82,101,118,105,
            101,119,32,125,32,125,32,125,32,102,114,97,103,109,101,110,116,32,80,114,111,100,117,99,
            116,82,101,118,105,101,119,32,111,110,32,80,114,111,100,117,99,116,82,101,118,105,101,119,
            32,123,32,105,100,32,114,101,118,105,101,119,84,105,116,108,101,32,114,101,118,105,101,119,
            84,101,120,116,32,114,97,116,105,110,103,32,99,114,101,97,116,101,100,68,97,116,101,32,
            117,112,100,97,116,101,100,68,97,116,101,32,99,117,115,116,111,109,101,114,73,100,32,99,
            117,115,116,111,109,101,114,78,97,109,101,32,125
        };
        /// <summary>
        /// Decodes Body as UTF-8 and returns the operation text as a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        private ProductReviewsQueryDocument()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductReviewsQuery
        : global::Dorbeza.BraveTo.IProductReviewsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IProductReviewsResult> _operationExecutor;
        /// <summary>
        /// Resolved once under the GraphQL type name "String" and reused for every request this
        /// instance builds.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public ProductReviewsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IProductReviewsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails fast, so the executor is known to be set for ExecuteAsync and Watch.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The formatter is looked up once per instance, not once per request.
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IProductReviewsResult);
        /// <summary>
        /// Explicit interface member. A caller that already has a variables dictionary skips the
        /// per-argument formatting and null checks of the typed overload.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductReviewsResult>> ExecuteAsync(
            string productID,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Because the method is async, an ArgumentNullException from formatting a null
            // productID is thrown before the first await and is stored in the returned Task
            // instead of escaping the call.
            var request = CreateRequest(
                productID);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductReviewsResult>> Watch(
            string productID,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Watch is not async, so a null productID throws directly out of this call before any
            // observable exists.
            var request = CreateRequest(
                productID);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string productID)
        {
            // Keys are GraphQL variable names, so the exact spelling "productID" matters. The
            // mutations below use "productId".
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productID", FormatProductID(productID));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Pairs the formatted variables with the hash value, the operation name
            // "ProductReviews" and the singleton document.
            return new global::StrawberryShake.OperationRequest(
                ProductReviewsQueryDocument.Instance.Hash.Value,
                "ProductReviews",
                ProductReviewsQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Null is rejected at run time even though callers pass a non-nullable string. The
        /// exception's ParamName is "value", not "productID". Any other string, including an empty
        /// one, goes to the String formatter.
        /// </summary>
        private object FormatProductID(string? value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SubmitProductReviewMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Single shared instance, referenced by every SubmitProductReview request.
        /// </summary>
        public static SubmitProductReviewMutationDocument Instance { get; } = new();
        /// <summary>
        /// Its Value becomes the request id in SubmitProductReviewMutation.CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "ab441b9c7ca4494871dcc50676d4f571");

        /// <summary>
        /// Marks the document as a mutation, unlike the two query documents in this group.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read returns a span over a newly allocated array. ToString decodes it as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,83,117,98,109,105,116,80,114,111,100,117,99,116,82,101,118,
            105,101,119,40,36,112,114,111,100,117,99,116,73,100,58,32,83,116,114,105,110,103,33,44,32,36,
            112,114,111,100,117,99,116,84,121,112,101,58,32,80,114,111,100,117,99,116,84,121,112,101,33,
            44,32,36,114,97,116,105,110,103,58,32,80,114,111,100,117,99,116,82,97,116,105,110,103,33,44,
            32,36,114,101,118,105,101,119,58,32,80,114,111,100,117,99,116,82,101,118,105,101,119,84,101,
            120,116,73,110,112,117,116,44,32,36,110,105,99,107,110,97,109,101,58,32,83,116,114,105,110,
            103,41,32,123,32,112,114,111,100,117,99,116,82,101,118,105,101,119,115,95,115,117,98,109,105,
            116,40,112,114,111,100,117,99,116,82,101,118,105,101,119,58,32,123,32,112,114,111,100,117,99,
            116,73,100,58,32,36,112,114,111,100,117,99,116,73,100,44,32,112,114,111,100,117,99,116,84,121,
            112,101,58,32,36,112,114,111,100,117,99,116,84,121,112,101,44,32,114,97,116,105,110,103,58,
            32,36,114,97,116,105,110,103,44,32,114,101,118,105,101,119,58,32,36,114,101,118,105,101,119,
            44,32,110,105,99,107,110,97,109,101,58,32,36,110,105,99,107,110,97,109,101,32,125,41,32,125
        };
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        private SubmitProductReviewMutationDocument()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SubmitProductReviewMutation
        : global::Dorbeza.BraveTo.ISubmitProductReviewMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ISubmitProductReviewResult> _operationExecutor;
        /// <summary>
        /// Shared by productId and nickname, which are both formatted as "String".
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Each formatter is resolved once by its GraphQL input type name in the constructor and is
        /// only read afterwards.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRatingFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productReviewTextInputFormatter;

        public SubmitProductReviewMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ISubmitProductReviewResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails fast. The formatter lookups that follow run only when an executor was
            // supplied.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter =
                serializerResolver.GetInputValueFormatter("ProductType");
            _productRatingFormatter =
                serializerResolver.GetInputValueFormatter("ProductRating");
            _productReviewTextInputFormatter =
                serializerResolver.GetInputValueFormatter("ProductReviewTextInput");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.ISubmitProductReviewResult);
        /// <summary>
        /// Explicit interface member. The dictionary goes straight into the request, skipping the
        /// null checks in FormatProductId.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISubmitProductReviewResult>> ExecuteAsync(
            string productId,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.ProductRating rating,
            global::Dorbeza.BraveTo.ProductReviewTextInput? review,
            string? nickname,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null productId makes CreateRequest throw before any await, so the exception is
            // stored in the returned Task.
            var request = CreateRequest(
                productId,
                productType,
                rating,
                review,
                nickname);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ISubmitProductReviewResult>> Watch(
            string productId,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.ProductRating rating,
            global::Dorbeza.BraveTo.ProductReviewTextInput? review,
            string? nickname,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Here a null productId throws synchronously from Watch, because the method is not
            // async.
            var request = CreateRequest(
                productId,
                productType,
                rating,
                review,
                nickname);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string productId,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.ProductRating rating,
            global::Dorbeza.BraveTo.ProductReviewTextInput? review,
            string? nickname)
        {
            // All five keys are always added, so the dictionary holds five entries. A null review
            // or nickname is stored as a null value, not left out. Formatting runs in this order,
            // so a null productId throws before any other formatter is called.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("rating", FormatRating(rating));
            variables.Add("review", FormatReview(review));
            variables.Add("nickname", FormatNickname(nickname));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Pairs the variables with the hash value, the operation name "SubmitProductReview"
            // and the singleton document.
            return new global::StrawberryShake.OperationRequest(
                SubmitProductReviewMutationDocument.Instance.Hash.Value,
                "SubmitProductReview",
                SubmitProductReviewMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// The parameter is declared non-nullable, but the check still runs at run time. Null
        /// throws with ParamName "value".
        /// </summary>
        private object FormatProductId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// There is no null check: the value goes straight to the formatter resolved for
        /// "ProductType".
        /// </summary>
        private object FormatProductType(global::Dorbeza.BraveTo.ProductType value)
        {
            return _productTypeFormatter.Format(value);
        }

        /// <summary>
        /// There is no null check: the value goes straight to the formatter resolved for
        /// "ProductRating".
        /// </summary>
        private object FormatRating(global::Dorbeza.BraveTo.ProductRating value)
        {
            return _productRatingFormatter.Format(value);
        }

        /// <summary>
        /// Null comes back as null without calling the formatter. For example, a submit with no
        /// review text stores the "review" key with a null value.
        /// </summary>
        private object? FormatReview(global::Dorbeza.BraveTo.ProductReviewTextInput? value)
        {
            if (value is null)
            {
                return value;
            }

            return _productReviewTextInputFormatter.Format(value);
        }

        /// <summary>
        /// Only null skips the formatter. An empty nickname is not null, so it is still formatted
        /// as a String.
        /// </summary>
        private object? FormatNickname(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DeleteProductReviewMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Single shared instance, referenced by every DeleteProductReview request.
        /// </summary>
        public static DeleteProductReviewMutationDocument Instance { get; } = new();
        /// <summary>
        /// Its Value becomes the request id in DeleteProductReviewMutation.CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "3e499272d595517ffe4b9def40f7c08e");

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Each read allocates a new array holding the UTF-8 operation text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,80,114,111,100,117,99,116,82,101,
            118,105,101,119,40,36,112,114,111,100,117,99,116,73,100,58,32,83,116,114,105,110,103,33,41,
            32,123,32,112,114,111,100,117,99,116,82,101,118,105,101,119,115,95,100,101,108,101,116,101,
            67,117,115,116,111,109,101,114,82,101,118,105,101,119,40,112,114,111,100,117,99,116,73,100,
            58,32,36,112,114,111,100,117,99,116,73,100,41,32,125
        };
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

        private DeleteProductReviewMutationDocument()
        {
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DeleteProductReviewMutation
        : global::Dorbeza.BraveTo.IDeleteProductReviewMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IDeleteProductReviewResult> _operationExecutor;
        /// <summary>
        /// The only input formatter this mutation needs, resolved as "String".
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public DeleteProductReviewMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IDeleteProductReviewResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails fast. The formatter lookup below runs only after this check passes.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter =
                serializerResolver.GetInputValueFormatter("String");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IDeleteProductReviewResult);
        /// <summary>
        /// Explicit interface member. The supplied dictionary skips the null check in
        /// FormatProductId.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables) =>
            CreateRequest(variables);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IDeleteProductReviewResult>> ExecuteAsync(
            string productId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null productId throws here, before the await, so the fault shows up in the
            // returned Task.
            var request = CreateRequest(
                productId);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IDeleteProductReviewResult>> Watch(
            string productId,
            global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // A null productId throws straight out of Watch, since no async state machine captures
            // it.
            var request = CreateRequest(
                productId);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string productId)
        {
            // One entry keyed "productId", matching the key used by the submit mutation.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productId", FormatProductId(productId));

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // Pairs the variables with the hash value, the operation name "DeleteProductReview"
            // and the singleton document.
            return new global::StrawberryShake.OperationRequest(
                DeleteProductReviewMutationDocument.Instance.Hash.Value,
                "DeleteProductReview",
                DeleteProductReviewMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Null is rejected with ParamName "value". Any other string, including an empty one, is
        /// formatted as a String.
        /// </summary>
        private object FormatProductId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }
    }
}

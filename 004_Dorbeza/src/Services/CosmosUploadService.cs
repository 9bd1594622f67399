/*
 * Uploads a local storage file as multipart form data to one of two fixed HTTP endpoints chosen by
 * file kind. The reply becomes a result holding either the uploaded file's URL or an error
 * message. The HTTP client is a named factory client created once in the constructor, and JSON
 * replies are read through source-generated serializer contexts over the private records below.
 * Failures, including thrown exceptions, come back as error results instead of propagating.
 */
using Dorbeza.Extensions;
using Dorbeza.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using System.Text.Json.Serialization;

namespace Dorbeza.Services;

public partial class CosmosUploadService
{
    private readonly ILogger<CosmosUploadService> _logger;
    private readonly HttpClient _httpClient;

    public CosmosUploadService(ILogger<CosmosUploadService> logger, IHttpClientFactory httpClientFactory)
    {
        _logger = logger;
        // The client is requested by name, so any base address, headers or handlers registered
        // under that name apply to every upload.
        _httpClient = httpClientFactory.CreateClient(nameof(CosmosUploadService));
    }

    public async Task<Result<string>> UploadAsync(StorageFile file, FileType type, CancellationToken cancellationToken)
    {
        try
        {
            _logger.LogInformation("Attempting to upload {FileName}...", file.Name);

            // An enum value other than Debug or General throws here, and the catch below turns
            // that into an error result.
            var path = type switch
            {
                FileType.Debug => "https://upload-service.example/upload-debug-file",
                FileType.General => "https://upload-service.example/upload-attachment-file",
                _ => throw new Exception($"Unexpected type: {type}")
            };
            var content = new MultipartFormDataContent();
            var data = new StreamContent(await file.OpenStreamForReadAsync());
            data.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
            // The form field name is the file's display name, and the part's file name is its full
            // Name.
            content.Add(data, file.DisplayName, file.Name);

            var result = await _httpClient.PostAsync(
                path,
                content,
                cancellationToken);

            if (result.IsSuccessStatusCode)
            {
                var response = await result.Content.ReadFromJsonAsync(UploadResponseGenerationContext.Default.UploadResponse, cancellationToken);
                // A successful reply with a null body or an empty importResults list still yields
                // an error; when several results come back, only the first URL is returned.
                if (response != null && response.ImportResults.Count > 0)
                {
                    var first = response.ImportResults[0];
                    return new SuccessResult<string>(first.FileUrl);
                }

                return new ErrorResult<string>($"No content returned");
            }
            else
            {
                // Only a 400 reply is parsed as a JSON error object, falling back to "Unknown
                // Error" when its error field is missing; any other failure status returns the raw
                // body text.
                if (result.StatusCode == HttpStatusCode.BadRequest)
                {
                    var error = await result.Content.ReadFromJsonAsync(UploadResponseErrorGenerationContext.Default.UploadResponseError, cancellationToken);
                    return new ErrorResult<string>(error?.Error ?? "Unknown Error");
                }

                return new ErrorResult<string>(await result.Content.ReadAsStringAsync(cancellationToken));
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to upload attachment");
            // Cancellation through the token is caught here too, so callers get an error result
            // rather than an exception.
            return new ErrorResult<string>(ex.ToErrorInfo().Message);
        }
    }

    public enum FileType
    {
        Debug,

        General,
    }

    private record ImportResult(
        [property: JsonPropertyName("filePath")] string FilePath,
        [property: JsonPropertyName("fileUrl")] string FileUrl,
        [property: JsonPropertyName("fileSize")] int FileSize
    );

    private record UploadResponse(
        [property: JsonPropertyName("importResults")] List<ImportResult> ImportResults
    );

    /// <summary>
    /// Shape of the JSON body expected on a 400 reply, read only for its error field.
    /// </summary>
    private record UploadResponseError(
        [property: JsonPropertyName("error")] string Error
    );

    [JsonSourceGenerationOptions(WriteIndented = true)]
    [JsonSerializable(typeof(UploadResponse))]
    private partial class UploadResponseGenerationContext : JsonSerializerContext;

    [JsonSourceGenerationOptions(WriteIndented = true)]
    [JsonSerializable(typeof(UploadResponseError))]
    private partial class UploadResponseErrorGenerationContext : JsonSerializerContext;
}

using PolyType;

namespace Dorbeza.Shared;

/// <summary>
/// The updater service's answer to an UpdaterMessage.
/// </summary>
[GenerateShape]
public partial record ServiceResponse
{
    public ServiceResponse() : this(false) { }

    [ConstructorShape]
    public ServiceResponse(bool success, string? message = null)
    {
        Success = success;
        Message = message;
    }

    public bool Success { get; init; }
    public string? Message { get; init; }
}

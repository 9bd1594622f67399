/*
 * Minimal error contract that exposes only a message string to callers.
 */
namespace Dorbeza.Common
{
    public interface IErrorResult
    {
        string Message { get; }
    }
}

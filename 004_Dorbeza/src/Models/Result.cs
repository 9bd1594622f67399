/*
 * Outcome types: a base Result with a Success flag, a generic Result<T> that carries Data, and
 * success, error and transient-error subclasses that each set Success in their constructor.
 */
namespace Dorbeza.Models;

public abstract class Result
{
    public bool Success { get; protected set; }
    public bool Failure => !Success;

    protected Result() { }
}

public abstract class Result<T> : Result
{
    protected Result(T data)
    {
        Data = data;
    }

    /// <summary>
    /// Reading Data on a failed result throws. The setter has no such check, so the base
    /// constructor can store data before the subclass sets Success.
    /// </summary>
    public T Data
    {
        get
        {
            return Success ? _data : throw new Exception("You can't access .Data when .Success is false");
        }
        set
        {
            _data = value;
        }
    }

    private T _data;
}

public class SuccessResult : Result
{
    public SuccessResult()
    {
        Success = true;
    }
}

public class SuccessResult<T> : Result<T>
{
    public SuccessResult(T data) : base(data)
    {
        Success = true;
    }
}

public class ErrorResult : Result, IErrorResult
{
    public ErrorResult(string message)
    {
        Message = message;
        Success = false;
    }

    public string Message { get; }
}

public class ErrorResult<T> : Result<T>, IErrorResult
{
    /// <summary>
    /// Passes default(T) as the data, which the Data getter never returns because Success is false.
    /// </summary>
    public ErrorResult(string message) : base(default)
    {
        Message = message;
        Success = false;
    }

    public string Message { get; set; }
}

/// <summary>
/// Adds no members, so callers can tell it apart from ErrorResult only by its type.
/// </summary>
public class TransientErrorResult : ErrorResult
{
    public TransientErrorResult(string message) : base(message) { }
}

public class TransientErrorResult<T> : ErrorResult<T>
{
    public TransientErrorResult(string message) : base(message) { }
}

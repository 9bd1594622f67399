using System;

namespace Dorbeza.Common;

/// This is a base result which has subsequent derived types for Success, and Successful with a payload.
public abstract class Result
{
    /// Whether the operation succeeded.
    public bool Success { get; protected set; }
    /// Whether the operation failed.
    public bool Failure => !Success;
}

/// This is a base result which has subsequent derived types for Success, and Successful with a payload.
/// The Payload type
public abstract class Result<T> : Result
{
    private T _data;
    /// This is a protected constructor, allowing the the derived classes to safely construct this.
    protected Result(T data) => Data = data;

    /// Attempting to access this method when success is false will throw an exception.
    /// This has been idiot-proofed, for lack of a better term, to prevent accidentally accessing data which has not been
    /// verified.
    public T Data
    {
        get
        {
            // Every error result fails here, including ErrorResult<T>, whose stored value is only
            // default.
            if (!Success)
            {
                throw new Exception("You can't access .Data when .Success is false");
            }

            return _data;
        }
        // The setter is unguarded, because the base constructor assigns Data before the derived
        // constructor sets Success.
        set => _data = value;
    }
}

/// Signifies that the given operation is complete.
public class SuccessResult : Result
{
    /// <inheritdoc/>
    public SuccessResult() => Success = true;
}

/// Signifies that the given operation is complete with a payload.
/// The Payload type
public class SuccessResult<T> : Result<T>
{
    /// Creates a result which is a success, and holds a type of object as payload.
    /// The actual payload.
    public SuccessResult(T data) : base(data) => Success = true;
}

/// An error result.
public class ErrorResult : Result, IErrorResult
{
    /// Creates an error result with the given message.
    /// The message.
    public ErrorResult(string message)
    {
        Message = message;
        Success = false;
    }

    /// The message.
    public string Message { get; }
}

/// Represents an error Result, where the required payload was missing.
/// The type of object which we asked for.
public class ErrorResult<T> : Result<T>, IErrorResult
{
    /// Creates an error result with the given message.
    /// The message.
    public ErrorResult(string message) : base(default!)
    {
        // default! is stored only to satisfy the base constructor. Data throws before it can be
        // read.
        Message = message;
        Success = false;
    }

    /// The message.
    public string Message { get; set; }
}

/// An error result, where the error is minor or temporary.
public class TransientErrorResult : ErrorResult
{
    /// Creates an error result with the given message.
    /// The message.
    public TransientErrorResult(string message) : base(message)
    {
    }
}

/// An error payload result.
/// The payload type
/// In most cases, developers shouldn't treat this as robust, outside of a fallback. For instance, if the client could
/// definitely print out the result of a transient error, but doing so would be awkward. Consider instead logging it and
/// presenting a more generic message.
public class TransientErrorResult<T> : ErrorResult<T>
{
    /// Creates an error result with the given message.
    /// The message.
    public TransientErrorResult(string message) : base(message)
    {
    }
}

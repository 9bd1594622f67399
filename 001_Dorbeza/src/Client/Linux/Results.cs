/*
 * Result types report the success or failure of an operation, with optional data on success and a
 * message on failure. In these classes, Success is set by the constructors. Reading Data on a
 * failed typed result throws, so callers check Success or Failure first. The Transient variants
 * add no members and are told apart only by type.
 */
namespace Dorbeza.Client.Linux {

  public abstract class Result {

    public bool Success { get; protected set; }
    public bool Failure => !Success;

  }

  public abstract class Result<T> : Result {

    T _data;

    /// <summary>
    /// Assigns through the setter, which doesn't check Success, so construction succeeds before the
    /// subclass sets the flag.
    /// </summary>
    protected Result(T data) {
      Data = data;
    }

    public T Data {
      get {
        if (!Success) {
          throw new Exception("You can't access .Data when .Success is false");
        }

        return _data;
      }
      set => _data = value;
    }

  }

  public class SuccessResult : Result {

    public SuccessResult() {
      Success = true;
    }

  }

  public class SuccessResult<T> : Result<T> {

    public SuccessResult(T data) : base(data) {
      Success = true;
    }

  }

  public class ErrorResult : Result, IErrorResult {

    public ErrorResult(string message) {
      Message = message;
      Success = false;
    }

    public string Message { get; }

  }

  public class ErrorResult<T> : Result<T>, IErrorResult {

    public ErrorResult(string message) : base(default) {
      Message = message;
      Success = false;
    }

    public string Message { get; set; }

  }

  public class TransientErrorResult : ErrorResult {

    public TransientErrorResult(string message) : base(message) { }

  }

  public class TransientErrorResult<T> : ErrorResult<T> {

    public TransientErrorResult(string message) : base(message) { }

  }

}

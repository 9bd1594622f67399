/*
 * Record whose single value is its own nested enum, either Suspend or Resume.
 */
namespace Dorbeza.MvvmMessages;

public record SystemSuspendStateChangedMessage(SystemSuspendStateChangedMessage.SuspendReason Reason)
{
    public enum SuspendReason
    {
        Suspend,
        Resume
    }
}

/*
 * Record carrying one Windows package name string for a pending update.
 */
namespace Dorbeza.MvvmMessages;

public record PendingZalraVexUpdateMessage(string WindowsPackageName);

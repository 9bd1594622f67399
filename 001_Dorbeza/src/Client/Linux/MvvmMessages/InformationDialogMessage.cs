/*
 * Message carrying a title and text for an information dialog.
 */
namespace Dorbeza.Client.Linux.MvvmMessages;

public record InformationDialogMessage(string Title, string Message);

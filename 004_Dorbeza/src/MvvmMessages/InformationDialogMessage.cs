/*
 * Immutable record holding the title and message text of an information dialog.
 */
namespace Dorbeza.MvvmMessages;

public record InformationDialogMessage(string Title, string Message);

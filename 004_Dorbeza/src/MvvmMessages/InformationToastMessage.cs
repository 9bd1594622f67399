/*
 * Toast record whose title defaults to null and severity to InfoBarSeverity.Informational when
 * omitted.
 */
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.MvvmMessages;

public record InformationToastMessage(string Message, string Title = null, InfoBarSeverity Severity = InfoBarSeverity.Informational);

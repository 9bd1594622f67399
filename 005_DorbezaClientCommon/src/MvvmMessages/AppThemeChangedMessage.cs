/*
 * Message record with no data, signalling that the app theme changed.
 */
using System.Windows;

namespace Dorbeza.Client.Common.MvvmMessages
{
    public record AppThemeChangedMessage;
}

/*
 * Notification that adds an observable glyph to the shared title and description.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Notifications;

public partial class GenericNotification : BaseNotification
{
    [ObservableProperty]
    private string? _glyph;
}

/*
 * Gives notifications an observable title and description, each raising change notifications when
 * set.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Notifications;
public abstract partial class BaseNotification : ObservableObject
{
    [ObservableProperty]
    private string? _title;

    [ObservableProperty]
    private string? _description;
}

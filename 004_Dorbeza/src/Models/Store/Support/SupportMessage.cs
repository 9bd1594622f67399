/*
 * Plain settable data for one support conversation message; these auto properties raise no change
 * notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models.Store.Support;

public class SupportMessage : ObservableObject
{
    public bool IsFromUser { get; set; }

    public string ProfileImage { get; set; }

    public string Title { get; set; }

    public string Text { get; set; }
}

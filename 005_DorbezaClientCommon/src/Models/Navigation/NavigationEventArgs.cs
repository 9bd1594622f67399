/*
 * Carries a navigation request: the page type to show, an optional parameter and optional extra
 * data, all fixed at construction.
 */
using System;

namespace Dorbeza.Client.Common.Models.Navigation;

public class NavigationEventArgs : EventArgs
{
    public NavigationEventArgs(Type pageType, object? parameter, object? extraData = null)
    {
        PageType = pageType;
        Parameter = parameter;
        ExtraData = extraData;
    }

    public Type PageType { get; }
    public object? Parameter { get; }
    public object? ExtraData { get; }
}

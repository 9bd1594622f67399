/*
 * Holds the target page type, its parameter and an optional transition for navigation events, all
 * set once in the constructor.
 */
using System;

using Microsoft.UI.Xaml.Media.Animation;

namespace Dorbeza.Models.Navigation;

public class NavigationEventArgs : EventArgs
{
    public NavigationEventArgs(Type pageType, object parameter, NavigationTransitionInfo transitionInfo = null)
    {
        PageType = pageType;
        Parameter = parameter;
        TransitionInfo = transitionInfo;
    }

    public Type PageType { get; }
    public object Parameter { get; }
    public NavigationTransitionInfo TransitionInfo { get; }
}

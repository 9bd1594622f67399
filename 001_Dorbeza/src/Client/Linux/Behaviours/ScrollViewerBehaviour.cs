/*
 * Lets a ScrollViewer turn vertical mouse-wheel movement into horizontal scrolling through an
 * attached bool property set from markup or code. The static constructor subscribes once to every
 * change of that property. Each change on a ScrollViewer either attaches a tunnelling wheel
 * handler or asks for one to be removed, and changes on other element types are ignored.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using System;
using System.Reactive.Linq;

namespace Dorbeza.Client.Linux.Behaviours;

public class ScrollViewerBehaviour : AvaloniaObject
{
    public static readonly AttachedProperty<bool> UseHorizontalScrollingProperty =
        AvaloniaProperty.RegisterAttached<ScrollViewerBehaviour, ScrollViewer, bool>(
            "UseHorizontalScrolling"
        );

    static ScrollViewerBehaviour()
    {
        // A change that carries no new value reads as false.
        UseHorizontalScrollingProperty.Changed.Subscribe(x => HandleUseHorizontalScrollingChanged(x.Sender, x.NewValue.GetValueOrDefault<bool>()));
    }

    public static void SetUseHorizontalScrolling(AvaloniaObject element, bool value) => element.SetValue(UseHorizontalScrollingProperty, value);
    public static bool GetUseHorizontalScrolling(AvaloniaObject element) => element.GetValue(UseHorizontalScrollingProperty);

    private static void HandleUseHorizontalScrollingChanged(AvaloniaObject element, bool newValue)
    {
        if (element is ScrollViewer scrollViewer)
        {
            EventHandler<PointerWheelEventArgs> handler = (s, e) =>
            {
                // Wheel down (negative Y) moves three lines right, and any other delta, zero
                // included, moves three lines left.
                if (e.Delta.Y < 0)
                {
                    scrollViewer.LineRight();
                    scrollViewer.LineRight();
                    scrollViewer.LineRight();
                }
                else
                {
                    scrollViewer.LineLeft();
                    scrollViewer.LineLeft();
                    scrollViewer.LineLeft();
                }

                // Marking the event handled during the tunnel phase makes later handlers on the
                // route, including the ScrollViewer's own wheel scrolling, treat it as consumed.
                e.Handled = true;
            };

            if (newValue)
            {
                scrollViewer.AddHandler(
                    InputElement.PointerWheelChangedEvent,
                    handler,
                    RoutingStrategies.Tunnel);
            }
            else
            {
                scrollViewer.RemoveHandler(InputElement.PointerWheelChangedEvent, handler);
            }
        }
    }
}

// Stands in for CommunityToolkit.WinUI's DependencyObjectExtensions and DispatcherQueueExtensions.
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace CommunityToolkit.WinUI;

public static class DependencyObjectExtensions
{
    /// <summary>All descendants of the element in the visual tree, depth first.</summary>
    public static IEnumerable<DependencyObject> FindDescendants(this DependencyObject element)
    {
        var count = VisualTreeHelper.GetChildrenCount(element);
        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(element, i);
            yield return child;
            foreach (var descendant in child.FindDescendants())
                yield return descendant;
        }
    }
}

public static class DependencyObjectTreeExtensions
{
    /// <summary>The direct visual children of the element.</summary>
    public static IEnumerable<DependencyObject> FindChildren(this DependencyObject element)
    {
        var count = VisualTreeHelper.GetChildrenCount(element);
        for (var i = 0; i < count; i++)
            yield return VisualTreeHelper.GetChild(element, i);
    }

    /// <summary>The first descendant of type T that matches the predicate, or null.</summary>
    public static T? FindChild<T>(this DependencyObject element, Func<T, bool> predicate) where T : DependencyObject
        => element.FindDescendants().OfType<T>().FirstOrDefault(predicate);

    /// <summary>The first descendant of type T, or null.</summary>
    public static T? FindDescendant<T>(this DependencyObject element) where T : DependencyObject
        => element.FindDescendants().OfType<T>().FirstOrDefault();

    /// <summary>The nearest ancestor of type T in the visual tree, or null.</summary>
    public static T? FindParent<T>(this DependencyObject element) where T : DependencyObject
    {
        var parent = VisualTreeHelper.GetParent(element);
        while (parent != null && parent is not T)
            parent = VisualTreeHelper.GetParent(parent);
        return parent as T;
    }
}

public static class VisualExtensions
{
    /// <summary>Sets the opacity of the element's composition visual.</summary>
    public static void SetOpacity(this DependencyObject element, double value)
    {
        if (element is UIElement uiElement)
            Microsoft.UI.Xaml.Hosting.ElementCompositionPreview.GetElementVisual(uiElement).Opacity = (float)value;
    }
}

public static class DispatcherQueueExtensions
{
    /// <summary>Runs the action on the queue's thread; the task ends when it has run.</summary>
    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Action function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
    {
        if (dispatcher.HasThreadAccess)
        {
            try { function(); return Task.CompletedTask; }
            catch (Exception e) { return Task.FromException(e); }
        }

        var tcs = new TaskCompletionSource<object?>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!dispatcher.TryEnqueue(priority, () =>
            {
                try { function(); tcs.SetResult(null); }
                catch (Exception e) { tcs.SetException(e); }
            }))
            tcs.SetException(new InvalidOperationException("Failed to enqueue the operation"));
        return tcs.Task;
    }

    /// <summary>Runs the asynchronous function on the queue's thread; the task ends when it has completed.</summary>
    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Func<Task> function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
    {
        if (dispatcher.HasThreadAccess)
        {
            try { return function(); }
            catch (Exception e) { return Task.FromException(e); }
        }

        var tcs = new TaskCompletionSource<object?>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!dispatcher.TryEnqueue(priority, async () =>
            {
                try { await function(); tcs.SetResult(null); }
                catch (Exception e) { tcs.SetException(e); }
            }))
            tcs.SetException(new InvalidOperationException("Failed to enqueue the operation"));
        return tcs.Task;
    }
}

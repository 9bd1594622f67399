using CommunityToolkit.WinUI;
using Dorbeza.Extensions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Services;

/// <summary>
/// Walks the first-run tour: the main view's FirstRunTeachingTip is pointed, in visual tree order,
/// at each element that carries a FirstRun.Id. IsRunning stays true until the tip is closed or the
/// last element has been shown (views check it to hold back their own timers meanwhile).
/// </summary>
public static class FirstRunManager
{
    private static readonly Queue<FrameworkElement> _steps = new();

    public static bool IsRunning { get; set; }

    public static void Run()
    {
        _steps.Clear();
        if (App.Current.DorbezaWindow?.Content is FrameworkElement root)
        {
            foreach (var element in root.FindDescendants().OfType<FrameworkElement>()
                         .Where(e => !string.IsNullOrEmpty(FirstRun.GetId(e))))
            {
                _steps.Enqueue(element);
            }
        }

        IsRunning = true;
        Next();
    }

    public static void Next()
    {
        var teachingTip = (App.Current.DorbezaWindow?.Content as FrameworkElement)?.FindName("FirstRunTeachingTip") as TeachingTip;
        if (teachingTip == null || !_steps.TryDequeue(out var target))
        {
            if (teachingTip != null)
                teachingTip.IsOpen = false;
            IsRunning = false;
            return;
        }

        var id = FirstRun.GetId(target);
        teachingTip.Target = target;
        teachingTip.Title = L.Localized(id);
        teachingTip.ActionButtonContent = _steps.Count > 0 ? L.Localized("Next") : L.Localized("Done");
        teachingTip.IsOpen = true;
    }
}

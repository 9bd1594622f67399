/*
 * Hosts the app's main shell: a navigation pane whose items map to page types, a content frame
 * that pages are loaded into, a popup layer for modals and a lower status strip. Requests from two
 * navigation services arrive as events and become frame navigations. The frame's Navigated event
 * then reports back to the service and selects the matching pane item. Modals go through
 * DisplayModal and HideCurrentModalAsync, which switch hit testing on the pane and status bar and
 * attach a resize handler only while a modal is shown. Toasts and theme changes arrive through the
 * weak-reference messenger, with this view as the recipient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Composition.SystemBackdrops;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Common.Models;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Dorbeza.Views.Tabs;
using Dorbeza.Extensions;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Animations;
using CommunityToolkit.WinUI.Behaviors;
using Sentry;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Views;

public sealed partial class MainView : UserControl
{
    private readonly NavigationService _navigationService;
    /// <summary>
    /// Maps each top-level page type to the x:Name of its pane item. After a navigation, that name
    /// is passed to FindName to select the item.
    /// </summary>
    private readonly Dictionary<Type, string> _tabViewMap;
    /// <summary>
    /// Reverse of _tabViewMap, so an invoked pane item's name resolves to a page type. ToDictionary
    /// throws on a repeated key, so every tab name in _tabViewMap must be unique.
    /// </summary>
    private readonly Dictionary<string, Type> _viewTabMap;
    private readonly Action<AppArgumentHolder> _processArgumentsCallback;
    /// <summary>
    /// Arguments the view was created with; UserControl_Loaded hands them to ProcessArguments.
    /// </summary>
    private readonly AppArgumentHolder _creationArguments;

    public MainViewModel ViewModel => (MainViewModel)DataContext;

    /// <summary>
    /// These pages may be navigated to while one is already showing, so a new item can replace the
    /// current one. NavigationRequested exempts them from its same-type check.
    /// </summary>
    private readonly Type[] _detailViews = [typeof(ProductDetailView), typeof(ElementPackDetailView)];

    /// <summary>
    /// Null before the first navigation, or when the frame holds something other than a Page.
    /// </summary>
    public Page? CurrentContentPage => ContentFrame.Content as Page;
    public object? CurrentContentPageDataContext => CurrentContentPage?.DataContext;

    public MainView(
        AppArgumentHolder creationArguments,
        Action<AppArgumentHolder> processArgumentsCallback)
    {
        _processArgumentsCallback = processArgumentsCallback;
        _creationArguments = creationArguments;

        _tabViewMap = new Dictionary<Type, string>
        {
            { typeof(HomeView), nameof(HomeTab) },          { typeof(AppsView), nameof(AppsTab) },
            { typeof(PluginsView),  nameof(PluginsTab) },    { typeof(ElementsView), nameof(ElementsTab) },
            { typeof(DorbezaSoundsView),  nameof(DorbezaSoundsTab) }, { typeof(NotificationsView), nameof(NotificationsTab) },
            { typeof(LibraryView), nameof(LibraryTab) },    { typeof(SettingsView), nameof(SettingsTab) },
        };

        _viewTabMap = _tabViewMap.ToDictionary(x => x.Value, x => x.Key);

        // Named elements such as RootGrid are only set once InitializeComponent has run, so it
        // must come before the brush is assigned below.
        InitializeComponent();

        var theme = App.Current.Services.GetRequiredService<SettingsService>().Theme.ToSystemTheme();

        // Systems that support acrylic get the regular pane brush, and the rest get the fallback
        // brush. The theme-change handler below makes the same choice again.
        if (DesktopAcrylicController.IsSupported())
        {
            RootGrid.Background = (SolidColorBrush)App.Current.Resources.ThemeAdjustedGet(theme, "DorbezaPaneBackgroundBrush");
        }
        else
        {
            RootGrid.Background = (SolidColorBrush)App.Current.Resources.ThemeAdjustedGet(theme, "DorbezaPaneBackgroundFallbackBrush");
        }

        DataContext = App.Current.Services.GetRequiredService<MainViewModel>();
        ViewModel.IsActive = true;

        _navigationService = App.Current.Services.GetRequiredService<NavigationService>();
        _navigationService.NavigationRequested += NavigationRequested;
        _navigationService.GoBackRequested += NavigationGoBack;
        // The Elements pages navigate through the shared INavigationService; its requests go to
        // the same frame, the extra data being the transition.
        var windowsNavigationService = App.Current.Services.GetRequiredService<WindowsNavigationService>();
        // ExtraData that is not a NavigationTransitionInfo becomes a null transition when the
        // event args are adapted.
        windowsNavigationService.NavigationRequested += (s, e) => NavigationRequested(s, new(e.PageType, e.Parameter, e.ExtraData as NavigationTransitionInfo));
        windowsNavigationService.GoBackRequested += NavigationGoBack;

        // The notification is built and shown through the view's dispatcher queue, so it reaches
        // the UI thread whatever thread sent the message. Warnings stay for 5 seconds, errors get
        // no duration, and every other severity gets 2 seconds.
        WeakReferenceMessenger.Default.Register<MainView, InformationToastMessage>(this, (sender, m) =>
        {
            AsyncUtil.RunAsyncVoid(async () => await sender.DispatcherQueue.EnqueueAsync(() =>
            {
                var notification = new Notification
                {
                    Title = m.Title,
                    Message = m.Message,
                    Duration = m.Severity switch
                    {
                        InfoBarSeverity.Warning => TimeSpan.FromSeconds(5),
                        InfoBarSeverity.Error => null,
                        _ => TimeSpan.FromSeconds(2)
                    },
                    Severity = m.Severity
                };

                sender.NotificationQueue.Show(notification);
            }));
        });

        WeakReferenceMessenger.Default.Register<MainView, AppThemeChangedMessage>(this, (sender, message) =>
        {
            // The theme is read again from SettingsService rather than from the message, and any
            // value other than Light or Dark maps to ElementTheme.Default.
            var appTheme = App.Current.Services.GetRequiredService<SettingsService>().Theme.ToSystemTheme();

            sender.RequestedTheme = appTheme switch
            {
                SystemTheme.Light => ElementTheme.Light,
                SystemTheme.Dark => ElementTheme.Dark,
                _ => ElementTheme.Default
            };

            if (DesktopAcrylicController.IsSupported())
            {
                sender.RootGrid.Background = (SolidColorBrush)App.Current.Resources.ThemeAdjustedGet(appTheme, "DorbezaPaneBackgroundBrush");
            }
            else
            {
                sender.RootGrid.Background = (SolidColorBrush)App.Current.Resources.ThemeAdjustedGet(appTheme, "DorbezaPaneBackgroundFallbackBrush");
            }
        });
    }

    public UIElement GetTitlebar()
    {
        return Titlebar;
    }

    /// <summary>
    /// Dropping CacheSize to 0 and restoring it discards the pages the frame has cached. Later
    /// navigations therefore start with fresh page instances as well as empty back and forward
    /// stacks.
    /// </summary>
    public void ClearNavigationStack()
    {
        ContentFrame.BackStack.Clear();
        ContentFrame.ForwardStack.Clear();
        var cacheSize = ContentFrame.CacheSize;
        ContentFrame.CacheSize = 0;
        ContentFrame.CacheSize = cacheSize;
    }

    public void ProcessArguments(AppArgumentHolder args)
    {
        // Defer to parent [App]
        _processArgumentsCallback?.Invoke(args);
    }

    /// <summary>
    /// Navigates to Home only while the frame is empty, so it does not replace a page already
    /// shown, for example one opened while processing arguments.
    /// </summary>
    public void SetInitialView()
    {
        if (ContentFrame.Content is null)
        {
            _navigationService.NavigateTo<HomeView>(null, new SuppressNavigationTransitionInfo());
        }
    }

    /// <summary>
    /// Looks up the invoked item by name; the built-in settings item overrides that result. Items
    /// found in neither are ignored.
    /// </summary>
    private void NavigationView_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        Type? type = null;

        if (args.InvokedItemContainer == null)
        {
            return;
        }

        if (_viewTabMap.TryGetValue(args.InvokedItemContainer.Name, out var r))
        {
            type = r;
        }

        if (args.IsSettingsInvoked)
        {
            type = typeof(SettingsView);
        }

        if (type == null)
        {
            return;
        }

        var transitionInfo = args.RecommendedNavigationTransitionInfo;

        // Leaving HomeView always slides the new page in from the bottom instead of using the
        // recommended transition.
        if (ContentFrame.Content?.GetType() == typeof(HomeView))
        {
            transitionInfo = new SlideNavigationTransitionInfo() { Effect = SlideNavigationTransitionEffect.FromBottom };
        }

        _navigationService.NavigateTo(type, null, transitionInfo);   
    }

    /// <summary>
    /// Handles requests from both navigation services. A request for the page type already shown is
    /// dropped unless it is a detail view. For example, choosing Apps while on AppsView does
    /// nothing, but going from one ProductDetailView to another navigates with the new parameter.
    /// The frame is empty on the first navigation, so "from" is logged as an empty string.
    /// </summary>
    private void NavigationRequested(object? sender, Dorbeza.Models.Navigation.NavigationEventArgs e)
    {
        if (ContentFrame.Content?.GetType() == e.PageType && !_detailViews.Contains(e.PageType)) return;

        SentrySdk.AddBreadcrumb(
            "Navigation",
            "app.navigation",
            "navigation",
            new Dictionary<string, string>
            {
                ["from"] = ContentFrame.Content?.GetType()?.Name ?? string.Empty,
                ["to"] = e.PageType.Name
            });

        App.Current.Services.GetRequiredService<ILogger<MainView>>().LogInformation("Navigated {From} to {To}",
            ContentFrame.Content?.GetType()?.Name ?? string.Empty, e.PageType.Name);
        
        // The navigation stack stays enabled so NavigationGoBack can return here, and focus moves
        // to the frame afterwards.
        ContentFrame.NavigateToType(e.PageType, e.Parameter,
            new FrameNavigationOptions { TransitionInfoOverride = e.TransitionInfo, IsNavigationStackEnabled = true });
        ContentFrame.Focus(FocusState.Programmatic);
    }

    private void NavigationGoBack(object? sender, object? extraData)
    {
        if (ContentFrame.CanGoBack)
        {
            SentrySdk.AddBreadcrumb(
                "Navigation (Back)",
                "app.navigation",
                "navigation",
                new Dictionary<string, string>
                {
                    ["from"] = ContentFrame.Content?.GetType()?.Name ?? string.Empty,
                    ["to"] = ContentFrame.BackStack[0].SourcePageType.Name
                });

            App.Current.Services.GetRequiredService<ILogger<MainView>>().LogInformation("Navigated Back {From} to {To}",
                ContentFrame.Content?.GetType()?.Name ?? string.Empty,
                ContentFrame.BackStack[0].SourcePageType.Name);

            // extraData is used as the back transition only when it is a NavigationTransitionInfo;
            // otherwise null is passed.
            ContentFrame.GoBack(extraData as NavigationTransitionInfo);
        }
    }

    /// <summary>
    /// Runs after every frame navigation, including going back. Tab pages select their pane item by
    /// name, and other pages, such as detail views, clear the selection.
    /// </summary>
    private void ContentFrame_Navigated(object sender, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e)
    {
        _navigationService.InvokeNavigated();

        if (_tabViewMap.TryGetValue(e.SourcePageType, out var n))
        {
            NavView.SelectedItem = FindName(n);
        }
        else
        {
            NavView.SelectedItem = null;
        }
    }

    private void Popup_EscapeKey_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Escape and a tap on the smoke layer both close the modal through the navigation service,
        // not by calling HideCurrentModalAsync directly.
        AsyncUtil.RunAsyncVoid(async () => await _navigationService.HideCurrentModalAsync());
    }

    private void PopupSmoke_Tapped(object sender, Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () => await _navigationService.HideCurrentModalAsync());
    }

    private void UserControl_KeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key is Windows.System.VirtualKey.Menu)
        {
            // The shared flag means a held Alt key, which repeats KeyDown, sends only one message;
            // KeyUp sends the matching false once.
            if (!DorbezaWindow.IsAltKeyPressed)
            {
                DorbezaWindow.IsAltKeyPressed = true;
                WeakReferenceMessenger.Default.Send<AltKeyPressStateChangedMessage>(new(true));
            }
        }
    }

    private void UserControl_KeyUp(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key is Windows.System.VirtualKey.Menu)
        {
            if (DorbezaWindow.IsAltKeyPressed)
            {
                DorbezaWindow.IsAltKeyPressed = false;
                WeakReferenceMessenger.Default.Send<AltKeyPressStateChangedMessage>(new(false));
            }
        }
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        // The load command receives this view as its parameter and runs before the creation
        // arguments are processed.
        ViewModel.LoadCommand.Execute(this);
        ProcessArguments(_creationArguments);
    }

    private void NavView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Ignores the first layout, where the previous height is 0, unchanged heights and, below,
        // any growth, so only shrinking continues.
        if (e.PreviousSize.Height == 0 || e.PreviousSize.Height == e.NewSize.Height)
        {
            return;
        }

        // Don't scroll to bottom when window is growing
        if (e.PreviousSize.Height < e.NewSize.Height)
        {
            return;
        }

        // Uses the first vertically scrollable ScrollViewer found inside the current page.
        var scrollHost = (ContentFrame.Content as DependencyObject)?.FindDescendants().OfType<ScrollViewer>()
            .Where(x => x.IsVerticalRailEnabled).FirstOrDefault();

        if (scrollHost == null)
        {
            return;
        }

        if (StatusBar.Visibility == Visibility.Collapsed)
        {
            return;
        }

        // Only scroll to the bottom if we're at or near the end of the content
        if (scrollHost.ScrollableHeight - scrollHost.VerticalOffset <= 70)
        {
            scrollHost.ScrollToVerticalOffset(scrollHost.ScrollableHeight);
        }
    }

    /// <summary>
    /// Only one modal at a time is allowed; a call made while PopupHost has a child, including
    /// during the hide animation, is ignored. The view is sized to fill this control and starts
    /// transparent. OnDisplay runs on the view and then on the view model, for whichever implements
    /// IModal. The modal then fades in while rising 10 px over 167 ms.
    /// </summary>
    public void DisplayModal(ObservableRecipient viewModel, UserControl view, Dictionary<string, object?> parameters)
    {
        if (PopupHost.Child is not null)
        {
            return;
        }

        PopupHost.Child = view;
        view.Width = ActualWidth;
        view.Height = ActualHeight;

        view.SetOpacity(0);
        PopupHost.IsOpen = true;

        if (view is IModal modal)
        {
            // Run in View
            modal.OnDisplay(parameters);
        }

        if (viewModel is IModal viewModelAsModal)
        {
            // Run in ViewModel
            viewModelAsModal.OnDisplay(parameters);
        }

        // Animation is waiting for elements to be populated in the view
        AnimationBuilder.Create()
            .Opacity(to: 1, from: 0, duration: TimeSpan.FromMilliseconds(167))
            .Translation(axis: Axis.Y, to: 0, from: 10, duration: TimeSpan.FromMilliseconds(167))
        .Start(view);

        // The pane and status bar stop taking input while the modal is open; HideCurrentModalAsync
        // turns them back on.
        NavView.IsHitTestVisible = false;
        StatusBar.IsHitTestVisible = false;

        PopupSmoke.Visibility = Visibility.Visible;
        PopupHost.IsHitTestVisible = true;
        PopupHost.Child.Focus(FocusState.Programmatic);

        // Keeps the modal filling the view while open; HideCurrentModalAsync detaches this
        // handler.
        this.SizeChanged += MainView_SizeChanged;

        SentrySdk.AddBreadcrumb(
            "Display Modal",
            "app.navigation ",
            "navigation",
            new Dictionary<string, string>
            {
                ["from"] = ContentFrame.Content?.GetType()?.Name ?? string.Empty,
                ["to"] = view.GetType().Name
            });

        App.Current.Services.GetRequiredService<ILogger<MainView>>().LogInformation("Display Modal: {Modal}", view.GetType().Name);
    }

    /// <summary>
    /// Close all overlay views and return to the last navigation view
    /// </summary>
    public async Task HideCurrentModalAsync()
    {
        if (PopupHost.Child is not UserControl currentModal)
        {
            return;
        }

        // A modal that cannot close now (a payment in progress) stays open.
        if ((currentModal.DataContext as IModal)?.CanDismiss() == false || (currentModal as IModal)?.CanDismiss() == false)
        {
            return;
        }

        // The pair of the OnDisplay calls in DisplayModal.
        (currentModal.DataContext as IModal)?.OnDismiss();
        (currentModal as IModal)?.OnDismiss();

        currentModal.Focus(FocusState.Programmatic);

        // Awaited, so the main view's state is restored only after the fade-out has finished.
        await AnimationBuilder.Create()
            .Opacity(to: 0, from: 1, duration: TimeSpan.FromMilliseconds(167))
            .Translation(axis: Axis.Y, to: 0, from: -10, duration: TimeSpan.FromMilliseconds(167))
            .StartAsync(currentModal);

        // When the modal animation is complete restore states to the main view.
        PopupSmoke.Visibility = Visibility.Collapsed;
        PopupHost.IsOpen = false;
        NavView.IsHitTestVisible = true;
        StatusBar.IsHitTestVisible = true;
        // The child is cleared after the animation, so DisplayModal keeps refusing a new modal
        // until the hide has fully completed.
        PopupHost.Child = null;
        this.SizeChanged -= MainView_SizeChanged;
    }

    /// <summary>
    /// Each call adds another child, so several status controls can stack; HideLowerStatus removes
    /// them all at once.
    /// </summary>
    public void DisplayLowerStatus(UserControl control)
    {
        StatusHolder.Visibility = Visibility.Visible;
        StatusHolder.Children.Add(control);
    }

    public void HideLowerStatus()
    {
        StatusHolder.Visibility = Visibility.Collapsed;
        StatusHolder.Children.Clear();
    }

    private void MainView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Keeps an open modal matching the view's actual size as it resizes.
        if (PopupHost.Child is not UserControl control) return;
        
        control.Width = ActualWidth;
        control.Height = ActualHeight;
    }

    private void FirstRunTeachingTip_Closed(TeachingTip sender, TeachingTipClosedEventArgs args)
    {
        // Closing the first-run teaching tip marks the first-run flow as no longer running.
        FirstRunManager.IsRunning = false;
    }
}

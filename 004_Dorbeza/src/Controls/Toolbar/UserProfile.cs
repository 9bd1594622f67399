/*
 * Switches a toolbar area between a sign-in button and a profile button according to account
 * state, and shows a notification badge when the count is nonzero. The dependency properties let
 * XAML bind the state, the picture, the greeting, the count, the login command, the signed-in menu
 * and the hover header. A change to State or NotificationsCount goes through OnStateChanged to
 * UpdateState, which recomputes all visibility from both values.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Services;
using System.Windows.Input;

namespace Dorbeza.Controls.Toolbar;

public sealed partial class UserProfile : UserControl
{
    /// <summary>
    /// Starts as LoggedOut. A default value raises no change callback, so the constructor has to
    /// apply it itself.
    /// </summary>
    public static readonly DependencyProperty StateProperty = DependencyProperty.Register(nameof(State), typeof(AccountManager.AccountState), typeof(UserProfile), new PropertyMetadata(AccountManager.AccountState.LoggedOut, OnStateChanged));
    public AccountManager.AccountState State { get => (AccountManager.AccountState)GetValue(StateProperty); set => SetValue(StateProperty, value); }

    public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(nameof(Image), typeof(string), typeof(UserProfile), new PropertyMetadata(default));
    public string Image { get => (string)GetValue(ImageProperty); set => SetValue(ImageProperty, value); }

    public static readonly DependencyProperty GreetingProperty = DependencyProperty.Register(nameof(Greeting), typeof(string), typeof(UserProfile), new PropertyMetadata(default));
    public string Greeting { get => (string)GetValue(GreetingProperty); set => SetValue(GreetingProperty, value); }

    /// <summary>
    /// Uses the same callback as State, because UpdateState always recomputes both the buttons and
    /// the badge together.
    /// </summary>
    public static readonly DependencyProperty NotificationsCountProperty = DependencyProperty.Register(nameof(NotificationsCount), typeof(int), typeof(UserProfile), new PropertyMetadata(0, OnStateChanged));
    public int NotificationsCount { get => (int)GetValue(NotificationsCountProperty); set => SetValue(NotificationsCountProperty, value); }

    public static readonly DependencyProperty LoginCommandProperty = DependencyProperty.Register(nameof(LoginCommand), typeof(ICommand), typeof(UserProfile), new PropertyMetadata(default));
    public ICommand LoginCommand { get => (ICommand)GetValue(LoginCommandProperty); set => SetValue(LoginCommandProperty, value); }

    public static readonly DependencyProperty LoggedInMenuFlyoutProperty = DependencyProperty.Register(nameof(LoggedInMenuFlyout), typeof(FlyoutBase), typeof(UserProfile), new PropertyMetadata(default));
    public FlyoutBase LoggedInMenuFlyout { get => (FlyoutBase)GetValue(LoggedInMenuFlyoutProperty); set => SetValue(LoggedInMenuFlyoutProperty, value); }

    /// <summary>
    /// Who is signed in (picture, name, e-mail), shown when the pointer rests on the profile button.
    /// </summary>
    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(UserProfile), new PropertyMetadata(default));
    public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

    public UserProfile()
    {
        // UpdateState sets ProfileButton, SignInButton and NotificationHolder, which exist only
        // after InitializeComponent. Reversing these calls would hit null fields.
        InitializeComponent();
        UpdateState();
    }

    /// <summary>
    /// PropertyMetadata requires a static callback, so the instance is recovered by casting the
    /// changed object.
    /// </summary>
    private static void OnStateChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
    {
        ((UserProfile)dependencyObject).UpdateState();
    }

    private void UpdateState()
    {
        // Every state other than LoggedOut counts as signed in and shows the profile button.
        if (State == AccountManager.AccountState.LoggedOut)
        {
            ProfileButton.Visibility = Visibility.Collapsed;
            SignInButton.Visibility = Visibility.Visible;
        }
        else
        {
            ProfileButton.Visibility = Visibility.Visible;
            SignInButton.Visibility = Visibility.Collapsed;
        }

        // Only a count of exactly zero hides the badge. A count of 3, for example, makes it
        // visible.
        if (NotificationsCount == 0)
        {
            NotificationHolder.Visibility = Visibility.Collapsed;
        }
        else
        {
            NotificationHolder.Visibility = Visibility.Visible;
        }
    }
}

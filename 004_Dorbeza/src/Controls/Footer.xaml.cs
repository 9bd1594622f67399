/*
 * Footer shows or hides a spacer to match the status bar. It reads the current state on load, then
 * follows StatusBarVisibilityChangedMessage through the default weak-reference messenger until it
 * unloads. Its two link handlers open external pages through the NavigationService from the app's
 * service container.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Helpers;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using System;
using WinRT;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Controls;

public sealed partial class Footer : UserControl
{
    public Footer()
    {
        this.InitializeComponent();
    }

    private void Footer_Loaded(object sender, RoutedEventArgs e)
    {
        this.Spacer.Visibility = StatusBar.IsStatusBarVisible ? Visibility.Visible : Visibility.Collapsed;

        // Loaded can fire more than once, and registering the same recipient twice for one message
        // type would fail, so the registration is guarded.
        if (!WeakReferenceMessenger.Default.IsRegistered<StatusBarVisibilityChangedMessage>(this))
        {
            // The handler uses the recipient parameter instead of capturing this, so the closure
            // does not keep the footer alive past the messenger's weak reference.
            WeakReferenceMessenger.Default.Register<Footer, StatusBarVisibilityChangedMessage>(this, (recipient, message) =>
            {
                recipient.Spacer.Visibility = message.IsVisible ? Visibility.Visible : Visibility.Collapsed;
            });
        }
    }

    private void Footer_Unloaded(object sender, RoutedEventArgs e)
    {
        // Pairs with the registration in Loaded, so a later reload subscribes again cleanly.
        WeakReferenceMessenger.Default.Unregister<StatusBarVisibilityChangedMessage>(this);
    }

    private void TermsAndConditionsClick(object sender, RoutedEventArgs e)
    {
        // The synchronous click handler starts the asynchronous launch without awaiting it.
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await App.Current.Services.GetRequiredService<NavigationService>().LaunchUriAsync(new Uri("https://store-portal.example/terms"));
        });
    }

    private void BecomePartnerClick(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await App.Current.Services.GetRequiredService<NavigationService>().LaunchUriAsync(new Uri("https://developer.store-portal.example"));
        });
    }
}

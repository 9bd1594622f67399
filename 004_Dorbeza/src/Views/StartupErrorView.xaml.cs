/*
 * Shows a startup failure page built from one StartupErrorInfo value. The constructor copies the
 * title and message into the page and sets up to two optional button captions. The button holder
 * is shown when either caption is non-empty. Click handlers run the stored callbacks, open the
 * support address or the log path through the system launcher, or exit the application.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Threading.Tasks;
using Windows.ApplicationModel.Core;
using Windows.Foundation;
using Windows.System;

namespace Dorbeza.Views;

public sealed partial class StartupErrorView : Page
{
    public struct StartupErrorInfo
    {
        public string Title;
        public string Message;
        /// <summary>
        /// A null or empty caption leaves that button's content as defined in the XAML.
        /// </summary>
        public string PrimaryButtonContent = null;
        public string SecondaryButtonContent = null;
        public Action PrimaryButtonAction = null;
        public Action SecondaryButtonAction = null;

        public StartupErrorInfo(string title, string message)
        {
            Title = title;
            Message = message;
        }
    }

    readonly StartupErrorInfo _info;
    public StartupErrorView(StartupErrorInfo info)
    {
        _info = info;

        // Named elements are only usable after InitializeComponent, so it must run before the
        // assignments below.
        this.InitializeComponent();

        ErrorTitle.Text = info.Title;
        ErrorDescription.Text = info.Message;

        if (!string.IsNullOrEmpty(info.PrimaryButtonContent))
        {
            PrimaryButton.Content = info.PrimaryButtonContent;
        }

        if (!string.IsNullOrEmpty(info.SecondaryButtonContent))
        {
            SecondaryButton.Content = info.SecondaryButtonContent;
        }

        // Example: captions "Retry" and null give a visible holder, while two null or empty
        // captions collapse it.
        if (!string.IsNullOrEmpty(info.PrimaryButtonContent) || !string.IsNullOrEmpty(info.SecondaryButtonContent))
        {
            ButtonHolder.Visibility = Visibility.Visible;
        }
        else
        {
            ButtonHolder.Visibility = Visibility.Collapsed;
        }
    }

    void PrimaryButton_Click(object sender, RoutedEventArgs e)
    {
        // A missing callback is skipped, so a button with a caption but no action does nothing.
        _info.PrimaryButtonAction?.Invoke();
    }

    void SecondaryButton_Click(object sender, RoutedEventArgs e)
    {
        _info.SecondaryButtonAction?.Invoke();
    }

    void ContactSupport(object sender, RoutedEventArgs e)
    {
        async Task LaunchSupport() { _ = await Launcher.LaunchUriAsync(new Uri("https://support.example")); }
        // The launch result is discarded, and the task is handed to the helper instead of being
        // awaited in the handler.
        Helpers.AsyncUtil.RunAsyncVoid(LaunchSupport);
    }

    void ViewApplicationLogs(object sender, RoutedEventArgs e)
    {
        async Task LaunchLogs() { _ = await Launcher.LaunchUriAsync(new Uri(Constants.LogPath)); }
        Helpers.AsyncUtil.RunAsyncVoid(LaunchLogs);
    }

    void QuitZalraVex(object sender, RoutedEventArgs e)
    {
        Application.Current.Exit();
    }
}

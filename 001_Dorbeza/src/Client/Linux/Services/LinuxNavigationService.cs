/*
 * Shows modals and launches URIs for the app, while page navigation and going back throw
 * NotSupportedException. RegisterModal must be called for a view-model type before DisplayModal
 * can show it. DisplayModal creates the registered view, binds it to a view model resolved from
 * the app's services, and passes both to the main window.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Common.Services;
using System.Diagnostics;

namespace Dorbeza.Client.Linux.Services;

public class LinuxNavigationService : INavigationService
{
    private readonly ILogger<LinuxNavigationService> _logger;

    /// <summary>
    /// Maps view-model types to view types, and registering the same view model again replaces its
    /// view.
    /// </summary>
    private readonly Dictionary<Type, Type> _registeredModals = new();

    public LinuxNavigationService(ILogger<LinuxNavigationService> logger)
    {
        _logger = logger;
    }

#pragma warning disable CS0067
    /// <summary>
    /// The interface requires these events, but nothing here raises them, so the unused-event
    /// warning is suppressed.
    /// </summary>
    public event EventHandler<NavigationEventArgs>? NavigationRequested;
    public event EventHandler<object?>? GoBackRequested;
#pragma warning restore CS0067

    public void NavigateTo<T>(object? parameter = null, object? extraData = null) where T : class
    {
        throw new NotSupportedException();
    }

    public void GoBack(object? extraData = null)
    {
        throw new NotSupportedException();
    }

    public void RegisterModal<TVM, TV>()
        where TVM : ObservableRecipient, IModal
        where TV : IModal
    {
        _registeredModals[typeof(TVM)] = typeof(TV);
    }

    public void DisplayModal<TVM>(Dictionary<string, object> parameters) where TVM : ObservableRecipient, IModal
    {
        var viewModel = App.Current.Services.GetRequiredService<TVM>();
        // The view type needs a public parameterless constructor. An unregistered view model
        // throws KeyNotFoundException, and a type that is not a UserControl becomes null.
        var modalView = Activator.CreateInstance(_registeredModals[typeof(TVM)]) as Avalonia.Controls.UserControl;

        if (modalView is null)
            throw new Exception("Unable to create modal view instance!");

        modalView.DataContext = viewModel;

        if (App.Current.DorbezaWindow is null)
            throw new Exception("Unable to grab an instance to the main window to display this modal!");

        App.Current.DorbezaWindow.DisplayModal(viewModel, modalView, parameters);
    }

    public void HideCurrentModal()
    {
        App.Current.DorbezaWindow?.HideCurrentModal();
    }

    public Task LaunchUriAsync(Uri uri)
    {
        // The quoted form is used only for the log, and the raw URI goes to xdg-open as a single
        // argument through ArgumentList.
        var url = $"\"{uri}\"";
        _logger?.LogInformation("Opening Url: {Url}", url);

        //https://github.com/dotnet/corefx/issues/10361
        var startInfo = new ProcessStartInfo
        {
            FileName = "xdg-open"
        };
        startInfo.ArgumentList.Add(uri.ToString());
        Process.Start(startInfo);

        return Task.CompletedTask;
    }
}

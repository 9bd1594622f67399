/*
 * Maps modal view-model types to view types, builds modals and shows them through the
 * application's main window, and opens URIs with the desktop's default handler. RegisterModal must
 * run for a view model before DisplayModal is called for it; the view model instance comes from
 * the application's service container.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Avalonia.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Models.Navigation;

namespace Dorbeza.Client.Linux.Services;

public class NavigationService
{
    private readonly ILogger<NavigationService> _logger;
    private readonly Dictionary<Type, ModalRegistration> _registeredModals = new();

    public NavigationService(ILogger<NavigationService> logger)
    {
        _logger = logger;
    }

    public void RegisterModal<TVM, TV>()
        where TVM : ObservableRecipient, IModal
        where TV : IModal
    {
        // Registering the same view model again replaces its view type.
        _registeredModals[typeof(TVM)] = new(typeof(TV));
    }

    public void DisplayModal<TVM>(Dictionary<string, object?> parameters)
        where TVM : ObservableRecipient, IModal
    {
        // Throws if TVM is not registered with the service container.
        var viewModel = (ObservableRecipient?)App.Current.Services.GetRequiredService(typeof(TVM));
        // The lookup throws KeyNotFoundException if RegisterModal was never called for TVM; a view
        // type that is not a UserControl yields null and the exception below.
        var view = Activator.CreateInstance(_registeredModals[typeof(TVM)].ViewType) as UserControl;
        
        if (view is null)
        {
            throw new("Unable to create modal view instance!");
        }

        view.DataContext = viewModel;

        if (App.Current.DorbezaWindow is null)
        {
            throw new("Unable to grab an instance to the main window to display this modal!");
        }

        App.Current.DorbezaWindow.DisplayModal(viewModel, view, parameters);
    }

    public void HideCurrentModal()
    {
        // Does nothing when the main window is not available.
        App.Current.DorbezaWindow?.HideCurrentModal();
    }

    /// <summary>
    /// Starts the external "xdg-open" command and does not wait for it; the returned task is already
    /// complete.
    /// </summary>
    public Task LaunchUriAsync(Uri uri)
    {
        // The quoted form is used only in the log message.
        var quotedUrl = $"\"{uri}\"";
        _logger.LogInformation("Opening Url: {Url}", quotedUrl);

        var startInfo = new System.Diagnostics.ProcessStartInfo
        {
            FileName = "xdg-open",
        };
        // ArgumentList passes the URI as a single argument without shell parsing, so it needs no
        // quoting here.
        startInfo.ArgumentList.Add(uri.ToString());

        System.Diagnostics.Process.Start(startInfo);

        return Task.CompletedTask;
    }

    private class ModalRegistration
    {
        /// <summary>
        /// The attribute keeps the view's public parameterless constructor available under
        /// trimming, which Activator.CreateInstance in DisplayModal needs.
        /// </summary>
        public ModalRegistration([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicParameterlessConstructor)] Type viewType)
        {
            ViewType = viewType;
        }

        [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicParameterlessConstructor)]
        public Type ViewType { get; }
    }
}

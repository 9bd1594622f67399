/*
 * Shows one library's details as a modal. The library arrives in the navigation parameters under
 * NavigationLibraryKey, and display and dismissal report a page view and a page close to
 * analytics.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Linux.Models;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Linux.Services;
using System;
using System.Collections.Generic;

namespace Dorbeza.Client.Linux.ViewModels.Modals;

public partial class LibraryDetailModalViewModel : ObservableRecipient, IModal
{
	public const string NavigationLibraryKey = "Library";

	[ObservableProperty]
	private LibraryModel? _library;

	public RelayCommand DismissModalCommand { get; }

	public LibraryDetailModalViewModel(LinuxNavigationService navigationService)
	{
		DismissModalCommand = new RelayCommand(() => navigationService.HideCurrentModal());
	}

	public void OnDismiss()
	{
		// Dismissing before any library was set sends nothing.
		if (Library is null)
		{
			return;
		}

		AnalyticsManager.Instance.ProductClosePage(Library.Id, Library.Version);
	}

	public void OnDisplay(Dictionary<string, object> parameters)
	{
		// The entry must be present and be a LibraryModel; otherwise the indexer or the cast
		// throws.
		Library = (LibraryModel)parameters[NavigationLibraryKey];

		AnalyticsManager.Instance.ProductViewPage(Library.Id, Library.Version);
	}
}

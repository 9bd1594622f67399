/*
 * Lists ElementModel items, plays one at a time through ElementsPlayerService, and lets the user
 * drag an element out as a decoded WAV file. Playback state lives on each element's IsPlaying and
 * IsLoading flags. The control clears those flags when the service raises ResetPlayingUI, and
 * clears the other elements' flags when a new one starts. One CancellationTokenSource is replaced
 * on every play toggle, so a pending PlayAsync from an earlier click is cancelled. Pointer
 * handlers switch visual states and the PlayIcon border's visibility to give hover feedback.
 */
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.UI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Services;
using System;
using System.Collections.Generic;
using System.Threading;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;

namespace Dorbeza.Controls.Elements
{
	public sealed partial class ElementsList : ObservableUserControl
	{
		public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register(nameof(CancelCommand), typeof(System.Windows.Input.ICommand), typeof(ElementsList), null);

		readonly ElementsPlayerService _elementsPlayerService;
		readonly DispatcherQueue _dispatcher;
		/// <summary>
		/// Starts out null despite default!. Each play toggle cancels and disposes the previous
		/// source before creating a new one.
		/// </summary>
		CancellationTokenSource _cts = default!;
		private bool _isLoading;
		private string? _errorMessage;
		private object? _itemsSource;

		/// <summary>
		/// ShowErrorMessage depends on both IsLoading and ErrorMessage, so both setters raise a
		/// change for it too.
		/// </summary>
		public bool IsLoading { get => _isLoading; set { SetProperty(ref _isLoading, value); OnPropertyChanged(nameof(ShowErrorMessage)); } }
		public string? ErrorMessage { get => _errorMessage; set { SetProperty(ref _errorMessage, value); OnPropertyChanged(nameof(ShowErrorMessage)); } }
		/// <summary>
		/// True only for a non-empty message while not loading. For example, ErrorMessage "x" with
		/// IsLoading true gives false.
		/// </summary>
		public bool ShowErrorMessage => !string.IsNullOrEmpty(ErrorMessage) && IsLoading == false;
		public object? ItemsSource { get => _itemsSource; set => SetProperty(ref _itemsSource, value); }
		public System.Windows.Input.ICommand CancelCommand { get => (System.Windows.Input.ICommand)GetValue(CancelCommandProperty); set => SetValue(CancelCommandProperty, value); }

		public ElementsList()
		{
			_elementsPlayerService = App.Current.Services.GetRequiredService<ElementsPlayerService>();
			// Captured on the constructing thread, so the ResetPlayingUI handler updates the
			// elements on this thread whichever thread raises the event.
			_dispatcher = DispatcherQueue.GetForCurrentThread();

			this.InitializeComponent();
		}

		private void ObservableUserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// The subscription lasts only while the control is loaded; Unloaded removes it again.
			_elementsPlayerService.ResetPlayingUI += ElementsPlayerService_ResetPlayingUI;
		}

		private void ObservableUserControl_Unloaded(object sender, RoutedEventArgs e)
		{
			_elementsPlayerService.ResetPlayingUI -= ElementsPlayerService_ResetPlayingUI;
		}

		private async void ElementsPlayerService_ResetPlayingUI(object? sender, EventArgs e)
			=> await _dispatcher.EnqueueAsync(() =>
			{
				if (ItemsSource is null) return;

				// ItemsSource must be an enumerable of ElementModel, or this cast throws.
				foreach (var element in (IEnumerable<ElementModel>)ItemsSource)
				{
					element.IsPlaying = false;
					element.IsLoading = false;
				}
			});

		private async void Element_DragStarting(UIElement sender, DragStartingEventArgs args)
		{
			// Only a control whose DataContext is an ElementModel can be dragged; anything else
			// cancels the drag.
			var element = (sender as UserControl)?.DataContext as ElementModel;

			if (element is null)
			{
				args.AllowedOperations = DataPackageOperation.None;
				args.Cancel = true;
				return;
			}

			// The deferral holds the drag open while the WAV is fetched asynchronously. The
			// finally block completes it on every path, including cancellation and exceptions.
			var deferral = args.GetDeferral();
			try
			{
				args.Data.RequestedOperation = DataPackageOperation.Copy;
				StorageFile file = await _elementsPlayerService.GetAndDecodeElementWavAsync(element);
				// When no file comes back, the drag is cancelled instead of offering an empty
				// package.
				if (file == null)
				{
					args.Data.RequestedOperation = DataPackageOperation.None;
					args.Cancel = true;
					return;
				}

				args.Data.SetStorageItems(new[] { file }, readOnly: true);
			}
			finally
			{
				deferral.Complete();
			}
		}

		private async void Element_PlayToggled(object sender, RoutedEventArgs e)
		{
			var element = (ElementModel)((Control)sender).DataContext;
			if (element is null) return;

			// Read before Stop so the handler knows whether this click was meant as a stop.
			var wasPlaying = element.IsPlaying;

			// The service is stopped and any pending PlayAsync is cancelled first, so both the
			// stop path and the start path begin with nothing playing.
			_elementsPlayerService.Stop();
			_cts?.Cancel();
			_cts?.Dispose();
			_cts = null!;

			_cts = new CancellationTokenSource();

			// A click on an element that is playing or still loading only stops it.
			if (wasPlaying || element.IsLoading)
			{
				// just needed to stop playback, not start a new element playback
				element.IsPlaying = false;
				element.IsLoading = false;
				return;
			}

			// hide the play button even if the pointer is within the triangle
			var playIcon = (sender as Control)?.FindChild<Border>(x => x.Name == "PlayIcon");
			if (playIcon != null)
				playIcon.Visibility = Visibility.Collapsed;
			// The other elements are cleared so that only the clicked one shows as playing.
			foreach (var otherElement in (IEnumerable<ElementModel>)ItemsSource!)
			{
				if (otherElement != element)
					otherElement.IsPlaying = false;
			}

			element.IsLoading = true;

			// IsLoading is cleared whatever the result; IsPlaying is set only when PlayAsync
			// reports success.
			var success = await _elementsPlayerService.PlayAsync(element, _cts.Token);

			element.IsLoading = false;

			if (success) element.IsPlaying = true;
		}

		private void LoadingPane_OnCancel(object sender, EventArgs e)
		{
			// Forwards the loading pane's cancel to the public CancelAnyRequests.
			CancelAnyRequests();
		}

		public void CancelAnyRequests()
		{
		}

		private void ElementContainer_PointerEntered(object sender, PointerRoutedEventArgs e)
		{
			// hover buttons become visible when pressing the pen against the screen, based on number of hovering pointers
			// (but only do these for mouse and pen, not touch)
			if (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse ||
				e.Pointer.PointerDeviceType == PointerDeviceType.Pen)
				VisualStateManager.GoToState(sender as Control, "HoverButtonsShown", false);
		}

		private void ElementContainer_PointerExited(object sender, PointerRoutedEventArgs e)
		{
			// hover buttons become hidden when pressing the pen against the screen, based on number of hovering pointers
			VisualStateManager.GoToState(sender as Control, "HoverButtonsHidden", false);
		}

		/// <summary>
		/// Pressed and released states drive the AnimatedIcon's press animation.
		/// </summary>
		private void HoverButton_PointerPressed(object sender, PointerRoutedEventArgs e) => AnimatedIcon.SetState((UIElement)sender, "Pressed");

		private void HoverButton_PointerReleased(object sender, PointerRoutedEventArgs e) => AnimatedIcon.SetState((UIElement)sender, "Normal");

		private void PlayButton_PointerEntered(object sender, PointerRoutedEventArgs e)
		{
			if ((sender as Control)?.DataContext is ElementModel element && element.IsLoadingOrPlaying is true)
				return; // do not show the play button on hover, leave the spinner or pause button

			var playIcon = (sender as Control)?.FindChild<Border>(x => x.Name == "PlayIcon");
			if (playIcon != null)
				playIcon.Visibility = Visibility.Visible;
		}

		private void PlayButton_PointerExited(object sender, PointerRoutedEventArgs e)
		{
			// Always hides the icon on exit, whereas the enter handler skips showing it while the
			// element is loading or playing.
			var playIcon = (sender as Control)?.FindChild<Border>(x => x.Name == "PlayIcon");
			if (playIcon != null)
				playIcon.Visibility = Visibility.Collapsed;
		}
	}
}

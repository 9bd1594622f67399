/*
 * Shows WinUI message dialogs, yes/no prompts and file and folder pickers for the app's main
 * window, and logs each request. All dialogs go through ShowQueuedAsync, which holds a single slot
 * in _contentDialogShowRequest: a caller waits until the slot is free, takes it, and shows its
 * dialog. Each dialog also gets its XamlRoot and the theme from the user's settings. The pickers
 * get the main window's handle through InitializeWithWindow before they are opened, and a
 * cancelled pick gives null or an empty list.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Services;
using Windows.Storage;
using Windows.Storage.Pickers;
using WinRT.Interop;
using AppTheme = Dorbeza.Common.Models.AppTheme;

namespace Dorbeza.Services
{
	public class WindowsDialogService : IDialogService
	{
		private readonly SettingsService _userSettingsService;
		private readonly ILogger<WindowsDialogService> _logger;

		public WindowsDialogService(SettingsService userSettingsService, ILogger<WindowsDialogService> logger)
		{
			_userSettingsService = userSettingsService;
			_logger = logger;
		}

		/// <summary>
		/// Waits for any dialog already showing, then shows a single OK dialog. The result is
		/// discarded, so the task completes whenever the user closes it.
		/// </summary>
		public async Task AlertQueuedAsync(string message, string title)
		{
			_logger.LogInformation("Displaying Alert: {Title} | {Message}", title, message);

			var dialog = new ContentDialog
			{
				Title = title,
				Content = message,
				PrimaryButtonText = "OK",
				IsPrimaryButtonEnabled = true,
				IsSecondaryButtonEnabled = false
			};

			await ShowQueuedAsync(dialog);
		}

		/// <summary>
		/// Returns true only for the primary "Yes" button. "No", and a dialog closed without a
		/// button (ContentDialogResult.None), both return false.
		/// </summary>
		public async Task<bool> PromptQueuedAsync(string question, string title)
		{
			_logger.LogInformation("Displaying Prompt: {Title} | {Question}", title, question);

			var dialog = new ContentDialog
			{
				Title = title,
				Content = question,
				PrimaryButtonText = "Yes",
				SecondaryButtonText = "No",
				IsPrimaryButtonEnabled = true,
				IsSecondaryButtonEnabled = true
			};

			var res = await ShowQueuedAsync(dialog);

			_logger.LogInformation("Prompt Result: {Result}", res);

			return res == ContentDialogResult.Primary;
		}

		/// <summary>
		/// Null when no dialog is showing. Otherwise, its task completes when the current dialog
		/// closes, which wakes the callers waiting in ShowQueuedAsync.
		/// </summary>
		private TaskCompletionSource<ContentDialog> _contentDialogShowRequest;

		public async Task<string> PickFolderAsync()
		{
			_logger.LogInformation("Displaying folder picker dialog");

			var fileOpenPicker = new FolderPicker
			{
				FileTypeFilter = { "*" }
			};

			// A desktop WinUI picker has to be tied to a window handle before it is shown, so the
			// handle of the app's main window is attached here.
			nint windowHandle = WindowNative.GetWindowHandle(App.Current.DorbezaWindow);
			InitializeWithWindow.Initialize(fileOpenPicker, windowHandle);

			var res = await fileOpenPicker.PickSingleFolderAsync();

			if (res == null)
			{
				return null;
			}

			_logger.LogInformation("Picked Folder: {FilePath}", res.Path);

			return res.Path;
		}

		public async Task<string> PickFileAsync()
		{
			_logger.LogInformation("Displaying file picker dialog");

			var fileOpenPicker = new FileOpenPicker
			{
				FileTypeFilter = { "*" }
			};

			nint windowHandle = WindowNative.GetWindowHandle(App.Current.DorbezaWindow);
			InitializeWithWindow.Initialize(fileOpenPicker, windowHandle);

			var res = await fileOpenPicker.PickSingleFileAsync();

			if (res == null)
			{
				return null;
			}

			_logger.LogInformation("Picked File: {FilePath}", res.Path);

			return res.Path;
		}

		/// <summary>
		/// Folder picker limited to the given file type filter ("*" for any).
		/// </summary>
		public async Task<string> PickFolderAsync(string fileTypeFilter)
		{
			_logger.LogInformation("Displaying folder picker dialog");

			var folderPicker = new FolderPicker
			{
				FileTypeFilter = { fileTypeFilter }
			};

			nint windowHandle = WindowNative.GetWindowHandle(App.Current.DorbezaWindow);
			InitializeWithWindow.Initialize(folderPicker, windowHandle);

			var res = await folderPicker.PickSingleFolderAsync();
			return res?.Path;
		}

		/// <summary>
		/// File picker for the given extensions; with multiple several files can be chosen. A
		/// cancelled picker gives an empty list.
		/// </summary>
		public async Task<IReadOnlyList<StorageFile>> PickFileAsync(IEnumerable<string> fileTypes, bool multiple)
		{
			_logger.LogInformation("Displaying file picker dialog");

			var fileOpenPicker = new FileOpenPicker();
			foreach (var fileType in fileTypes)
			{
				fileOpenPicker.FileTypeFilter.Add(fileType);
			}

			nint windowHandle = WindowNative.GetWindowHandle(App.Current.DorbezaWindow);
			InitializeWithWindow.Initialize(fileOpenPicker, windowHandle);

			if (multiple)
			{
				// Both a null result and a cancelled multi-pick become an empty list, so the
				// method never returns null. With multiple false, a single pick is wrapped in a
				// one-element list.
				return (await fileOpenPicker.PickMultipleFilesAsync())?.ToList() ?? [];
			}

			var file = await fileOpenPicker.PickSingleFileAsync();
			return file == null ? [] : [file];
		}

		private async Task<ContentDialogResult> ShowQueuedAsync(ContentDialog dialog)
		{
			// This is a loop and not a single await, because another waiter may take the slot
			// between the wake-up and this check. Waiting again keeps a single dialog in the slot.
			while (_contentDialogShowRequest != null)
			{
				await _contentDialogShowRequest.Task;
			}

			var request = _contentDialogShowRequest = new TaskCompletionSource<ContentDialog>();

			// The slot is released even when showing throws, so later queued dialogs still run.
			try
			{
				if (dialog.XamlRoot == null)
				{
					dialog.XamlRoot = App.Current.DorbezaWindow.Content.XamlRoot;
				}

				// Maps the user's theme to the dialog's RequestedTheme. System follows the default
				// theme, and any value not listed falls back to Light.
				dialog.RequestedTheme = _userSettingsService.Theme switch
				{
					AppTheme.Light => ElementTheme.Light,
					AppTheme.Dark => ElementTheme.Dark,
					AppTheme.System => ElementTheme.Default,

					_ => ElementTheme.Light
				};

				return await dialog.ShowAsync();
			}
			finally
			{
				// The field is cleared before SetResult, so that waiters resumed by SetResult see
				// a free slot when they check again. The finally block means a failed ShowAsync
				// still frees the slot.
				_contentDialogShowRequest = null;
				request.SetResult(dialog);
			}
		}
	}
}

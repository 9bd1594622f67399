/*
 * Shows modal message boxes and the native file and folder pickers through Avalonia and
 * MsBox.Avalonia. Each message-box method builds the same dialog in one of two ways. On the UI
 * thread it builds it directly; on any other thread it goes through
 * Dispatcher.UIThread.InvokeAsync, so callers anywhere can await it. The pickers need the main
 * window's visual root to be a TopLevel and return a local path or null.
 */
using Avalonia.Threading;
using MsBox.Avalonia;
using System.Linq;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Platform.Storage;
using Avalonia.VisualTree;
using MsBox.Avalonia.Enums;
using Dorbeza.Client.Common.Services;

namespace Dorbeza.Client.Linux.Services
{
	public class DialogService : IDialogService
	{
		public async Task AlertQueuedAsync(string message, string title)
		{
			if (Dispatcher.UIThread.CheckAccess())
			{
				var messageBoxStandardWindow = MessageBoxManager.GetMessageBoxStandard(new MsBox.Avalonia.Dto.MessageBoxStandardParams()
				{
					ContentTitle = title,
					ContentMessage = message,
					ButtonDefinitions = ButtonEnum.Ok,
					WindowStartupLocation = WindowStartupLocation.CenterOwner
				});
				// Completes only when the user closes the box, and the button result is ignored.
				await messageBoxStandardWindow.ShowAsync();
			} else
			{
				// Awaiting InvokeAsync with an async lambda waits until the box is closed, not
				// just until it opens.
				await Dispatcher.UIThread.InvokeAsync(async () =>
				{
					var messageBoxStandardWindow = MessageBoxManager.GetMessageBoxStandard(new MsBox.Avalonia.Dto.MessageBoxStandardParams()
					{
						ContentTitle = title,
						ContentMessage = message,
						ButtonDefinitions = ButtonEnum.Ok,
						WindowStartupLocation = WindowStartupLocation.CenterOwner
					});
					await messageBoxStandardWindow.ShowAsync();
				});
			}
		}

		public async Task<bool> PromptQueuedAsync(string question, string title)
		{
			if (Dispatcher.UIThread.CheckAccess())
			{
				var messageBoxStandardWindow = MessageBoxManager.GetMessageBoxStandard(new MsBox.Avalonia.Dto.MessageBoxStandardParams()
				{
					ContentTitle = title,
					ContentMessage = question,
					ButtonDefinitions = ButtonEnum.YesNo,
					WindowStartupLocation = WindowStartupLocation.CenterOwner
				});

				var answer = await messageBoxStandardWindow.ShowAsync();

				// Only Yes gives true, so No or closing the window gives false.
				return answer == ButtonResult.Yes;
			}

			return await Dispatcher.UIThread.InvokeAsync(async () =>
			{
				var messageBoxStandardWindow = MessageBoxManager.GetMessageBoxStandard(new MsBox.Avalonia.Dto.MessageBoxStandardParams()
				{
					ContentTitle = title,
					ContentMessage = question,
					ButtonDefinitions = ButtonEnum.YesNo,
					WindowStartupLocation = WindowStartupLocation.CenterOwner
				});

				var answer = await messageBoxStandardWindow.ShowAsync();

				return answer == ButtonResult.Yes;
			});
		}

		public async Task<string?> PickFileAsync()
		{
			var topLevel = App.Current.DorbezaWindow?.GetVisualRoot() as TopLevel;
			// If there is no main window yet, or its root is not a TopLevel, no picker is shown
			// and null is returned.
			if (topLevel is null)
			{
				return null;
			}

			var files = await topLevel.StorageProvider.OpenFilePickerAsync(new FilePickerOpenOptions()
			{
				AllowMultiple = false
			});

			// The local file-system path, with characters such as spaces as they are in the name.
			return files.FirstOrDefault()?.TryGetLocalPath();
		}

		public async Task<string?> PickFolderAsync()
		{
			var topLevel = App.Current.DorbezaWindow?.GetVisualRoot() as TopLevel;
			if (topLevel is null)
			{
				return null;
			}

			var files = await topLevel.StorageProvider.OpenFolderPickerAsync(new FolderPickerOpenOptions()
			{
				AllowMultiple = false
			});

			// Returns null when the user cancels, because the list is then empty, or when the
			// chosen folder has no local path.
			return files.FirstOrDefault()?.TryGetLocalPath();
		}
	}
}

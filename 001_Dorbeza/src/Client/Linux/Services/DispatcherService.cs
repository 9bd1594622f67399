/*
 * Lets callers await an action run on the Avalonia UI thread.
 */
using System;
using System.Threading.Tasks;
using Avalonia.Threading;

namespace Dorbeza.Client.Linux.Services
{
	public class DispatcherService
	{
		public async Task RunOnUIThreadAsync(Action action)
		{
			await Dispatcher.UIThread.InvokeAsync(action);
		}
	}
}

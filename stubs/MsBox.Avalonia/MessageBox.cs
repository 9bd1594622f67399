// Stand-in for the MsBox.Avalonia package (Avalonia 11 line), which is not served: the standard
// message box the Linux client calls (MessageBoxManager.GetMessageBoxStandard(params).ShowAsync()),
// a window with the title, the message and the buttons of ButtonDefinitions, answering the pressed
// button (None when the window is closed otherwise).
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Layout;
using Avalonia.Media;
using MsBox.Avalonia.Base;
using MsBox.Avalonia.Dto;
using MsBox.Avalonia.Enums;

namespace MsBox.Avalonia.Enums
{
    public enum ButtonEnum
    {
        Ok,
        YesNo,
        OkCancel,
        OkAbort,
        YesNoCancel,
        YesNoAbort
    }

    public enum ButtonResult
    {
        Ok,
        Yes,
        No,
        Abort,
        Cancel,
        None
    }
}

namespace MsBox.Avalonia.Dto
{
    public class MessageBoxStandardParams
    {
        public string ContentTitle { get; set; } = string.Empty;
        public string ContentMessage { get; set; } = string.Empty;
        public ButtonEnum ButtonDefinitions { get; set; } = ButtonEnum.Ok;
        /// <summary>
        /// This stub keeps only the title, message, buttons and startup location, while the
        /// package's params class also offers further options such as an icon.
        /// </summary>
        public WindowStartupLocation WindowStartupLocation { get; set; } = WindowStartupLocation.CenterScreen;
    }
}

namespace MsBox.Avalonia.Base
{
    public interface IMsBox<T>
    {
        Task<T> ShowAsync();
    }
}

namespace MsBox.Avalonia
{
    public static class MessageBoxManager
    {
        public static IMsBox<ButtonResult> GetMessageBoxStandard(MessageBoxStandardParams @params) =>
            new StandardMessageBox(@params);
    }

    internal class StandardMessageBox : IMsBox<ButtonResult>
    {
        private readonly MessageBoxStandardParams _params;

        public StandardMessageBox(MessageBoxStandardParams @params) => _params = @params;

        private static ButtonResult[] ButtonsOf(ButtonEnum buttons) => buttons switch
        {
            ButtonEnum.YesNo => new[] { ButtonResult.Yes, ButtonResult.No },
            ButtonEnum.OkCancel => new[] { ButtonResult.Ok, ButtonResult.Cancel },
            ButtonEnum.OkAbort => new[] { ButtonResult.Ok, ButtonResult.Abort },
            ButtonEnum.YesNoCancel => new[] { ButtonResult.Yes, ButtonResult.No, ButtonResult.Cancel },
            ButtonEnum.YesNoAbort => new[] { ButtonResult.Yes, ButtonResult.No, ButtonResult.Abort },
            _ => new[] { ButtonResult.Ok },
        };

        public async Task<ButtonResult> ShowAsync()
        {
            var result = ButtonResult.None;
            var window = new Window
            {
                Title = _params.ContentTitle,
                SizeToContent = SizeToContent.WidthAndHeight,
                MinWidth = 300,
                MaxWidth = 600,
                CanResize = false,
                WindowStartupLocation = _params.WindowStartupLocation,
            };

            var buttons = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                HorizontalAlignment = HorizontalAlignment.Right,
                Spacing = 8,
            };
            foreach (var button in ButtonsOf(_params.ButtonDefinitions))
            {
                var control = new Button { Content = button.ToString(), MinWidth = 72 };
                control.Click += (_, _) =>
                {
                    result = button;
                    window.Close();
                };
                buttons.Children.Add(control);
            }

            window.Content = new StackPanel
            {
                Margin = new Thickness(20),
                Spacing = 16,
                Children =
                {
                    new TextBlock { Text = _params.ContentMessage, TextWrapping = TextWrapping.Wrap },
                    buttons
                }
            };

            var owner = (Application.Current?.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime)?.MainWindow;
            if (owner is { IsVisible: true })
            {
                await window.ShowDialog(owner);
            }
            else
            {
                var closed = new TaskCompletionSource();
                window.Closed += (_, _) => closed.TrySetResult();
                window.Show();
                await closed.Task;
            }

            return result;
        }
    }
}

using Avalonia;
using Avalonia.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Projektanker.Icons.Avalonia;
using Projektanker.Icons.Avalonia.FontAwesome;

namespace Dorbeza.Client.Linux {

  public static class Program {

    // Initialization code. Don't use any Avalonia, third-party APIs or any
    // SynchronizationContext-reliant code before AppMain is called: things aren't initialized
    // yet and stuff might break.
    [STAThread]
    public static void Main(string[] args) {
      try {
        BuildApp().StartWithClassicDesktopLifetime(args);
      }
      catch (Exception e) {
        // If the failure happens before the app's services exist, nothing is logged and Main
        // returns normally, so the exception goes unrecorded.
        App.Current?.Services?.GetService<ILogger<App>>()?.LogCritical(e,
          "Application has encountered a fatal exception!");
      }
    }

    // Avalonia configuration, don't remove; also used by visual designer.
    static AppBuilder BuildApp() {
      // Registered before the app is built so the provider is in place before any view is created.
      IconProvider.Current.Register<FontAwesomeIconProvider>();

      return AppBuilder.Configure<App>()
       .With(new X11PlatformOptions {
          WmClass = "Dorbeza Sounds Manager", OverlayPopups = true,
        })
       .UseX11()
       .UseSkia()
       .WithInterFont()
       .LogToTrace(LogEventLevel.Warning);
    }

  }

}

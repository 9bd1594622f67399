using System;
using System.Runtime.CompilerServices;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.WindowsServices;
using Microsoft.Extensions.Logging;
using Dorbeza.Common;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Services;
using Dorbeza.Service.Services;
using Dorbeza.Common.Interop;
using NLog.Extensions.Logging;

namespace Dorbeza.Service
{
    class Program
    {
        static async Task<int> Main(string[] args)
        {
            AppCenter.Start("<appcenter-app-secret>", typeof(Crashes));

            var builder = new HostBuilder()
                .UseContentRoot(Directory.GetCurrentDirectory())
                .ConfigureLogging((hostingContext, logging) =>
                {
                    logging.SetMinimumLevel(LogLevel.Information);
                    logging.AddNLog(LogConfig.GetConfig(Constants.ServiceLogPath), new NLogProviderOptions { RemoveLoggerFactoryFilter = false });
                    logging.AddAppCenterLogger();

                    logging.Configure(options =>
                    {
                        options.ActivityTrackingOptions = ActivityTrackingOptions.SpanId
                        | ActivityTrackingOptions.TraceId
                        | ActivityTrackingOptions.ParentId;
                    });
                })
                .UseDefaultServiceProvider((context, options) =>
                {
                    var isDevelopment = context.HostingEnvironment.IsDevelopment();
                    options.ValidateScopes = isDevelopment;
                    options.ValidateOnBuild = isDevelopment;
                })
                .UseWindowsService(o =>
                {
                    o.ServiceName = "ZalraVex Background Service";

                })
                .ConfigureServices(
                    cb => cb
#if WINDOWS
                        .AddSingleton<IAppManager, WindowsAppManager>()
                        .AddSingleton<IZalraVexManager, WindowsZalraVexManager>()
                        .AddSingleton<AppInstaller>()
#else
                        .AddSingleton<IAppManager, LinuxAppManager>()
                        .AddSingleton<IZalraVexManager, LinuxZalraVexManager>()
#endif
                        .AddSingleton<ServiceCore>()
                        .AddSingleton<ZalraVexStateManager>()
                        .AddSingleton<MemoryCacheManager>()
                        .AddSingleton<CommonSettingsService>()
                        .AddSingleton<DorbezaBackgroundService>()
                        .AddHostedService<DorbezaHostedBackgroundService>()
                        .Configure<HostOptions>(opts => opts.ShutdownTimeout = TimeSpan.FromSeconds(10)));

            using var host = builder.Build();

            var services = host.Services;

            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                if (e.ExceptionObject is Exception ex)
                {
                    services.GetRequiredService<ILogger<Program>>()
                        .LogCritical(ex, "{Message}", ex.Message);
                }
            };

            TaskScheduler.UnobservedTaskException += (s, e) =>
            {
                services.GetRequiredService<ILogger<Program>>()
                    .LogCritical(e.Exception, "{Message}", e.Exception.Message);
            };

            if (OperatingSystem.IsLinux() && Chmod.GetUID() != 0)
            {
                services.GetRequiredService<ILogger<Program>>()
                         .LogCritical("The Dorbeza Helper Service needs to run under sudo to function correctly.");
                return 1;
            }

            if (OperatingSystem.IsWindows())
            {
                using var user = System.Security.Principal.WindowsIdentity.GetCurrent();
                var principal = new System.Security.Principal.WindowsPrincipal(user);

                if (!principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator))
                {
                    services.GetRequiredService<ILogger<Program>>()
                            .LogCritical("The Dorbeza Helper Service needs to run under administrator to function correctly.");
                    return 1;
                }

            }

            try
            {
                await host.RunAsync();
                return 0;
            }
            catch (System.Exception ex)
            {
                services.GetRequiredService<ILogger<Program>>()
                        .LogCritical(ex, "{Message}", ex.Message);

                return 1;
            }
        }
    }
}

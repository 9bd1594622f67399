/*
 * Registers AppCenterLoggerProvider as a logging provider; TryAddEnumerable stops repeated calls
 * from adding the same provider twice.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Service.Services
{
    public static class ColorConsoleLoggerExtensions
    {
        public static ILoggingBuilder AddAppCenterLogger(this ILoggingBuilder builder)
        {
            builder.Services.TryAddEnumerable(
                ServiceDescriptor.Singleton<ILoggerProvider, AppCenterLoggerProvider>());
            return builder;
        }
    }
}

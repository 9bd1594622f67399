/*
 * Hands out one AppCenterLogger per category name, matched case-insensitively and cached; Dispose
 * empties the cache.
 */
using System;
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Service.Services
{
    [ProviderAlias("AppCenter")]
    public class AppCenterLoggerProvider : ILoggerProvider
    {
        private readonly ConcurrentDictionary<string, AppCenterLogger> _loggers =
            new(StringComparer.OrdinalIgnoreCase);

        public ILogger CreateLogger(string categoryName)
        {
            return _loggers.GetOrAdd(categoryName, name => new AppCenterLogger());
        }

        public void Dispose()
        {
            _loggers.Clear();
        }
    }
}

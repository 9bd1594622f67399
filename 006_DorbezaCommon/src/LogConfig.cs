/*
 * Builds an NLog configuration that sends Info through Fatal to basePath/current.txt, archived
 * daily and kept seven days, and Debug through Fatal to the trace and console targets.
 */
using System.IO;
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace Dorbeza.Common;

public static class LogConfig
{
    public static LoggingConfiguration GetConfig(string basePath)
    {
        // Creates basePath first so the file target has a folder; an existing folder is left as it
        // is.
        Directory.CreateDirectory(basePath);
        NLog.Config.LoggingConfiguration nlogConfig = new();

        FileTarget infoLogTarget = new("logFile")
        {
              FileName = Path.Combine(basePath, "current.txt"),
              ArchiveEvery = FileArchivePeriod.Day,
              MaxArchiveDays = 7
        };
        nlogConfig.AddRule(LogLevel.Info, LogLevel.Fatal, infoLogTarget);

        TraceTarget traceLogTarget = new("logTrace");
        nlogConfig.AddRule(LogLevel.Debug, LogLevel.Fatal, traceLogTarget);

        ConsoleTarget consoleLogTarget = new("logConsole");
        nlogConfig.AddRule(LogLevel.Debug, LogLevel.Fatal, consoleLogTarget);

        return nlogConfig;
    }
}

/*
 * Builds an NLog configuration that sends Info through Fatal messages to a daily-archived file
 * under basePath, to trace output and to the console.
 */
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;

namespace Dorbeza.Client.Linux {

  public static class LogConfig {

    public static LoggingConfiguration GetConfig(string basePath) {
      // Creates the log folder up front, and does nothing if it already exists.
      Directory.CreateDirectory(basePath);

      var config = new LoggingConfiguration();

      // Targets where to log to: File, Trace and Console

      var logfile = new FileTarget("logFile") {
        FileName = Path.Combine(basePath, "current.txt"),
        ArchiveEvery = FileArchivePeriod.Day,
        MaxArchiveDays = 7,
      };

      // Messages below Info are dropped by all three rules.
      config.AddRule(LogLevel.Info, LogLevel.Fatal, logfile);

      var logTrace = new TraceTarget("logTrace");
      var logConsole = new ConsoleTarget("logConsole");

      config.AddRule(LogLevel.Info, LogLevel.Fatal, logTrace);
      config.AddRule(LogLevel.Info, LogLevel.Fatal, logConsole);


      return config;
    }

  }

}

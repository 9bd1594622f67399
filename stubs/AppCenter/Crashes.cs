// Stand-in for Microsoft.AppCenter.Crashes.Crashes (package Microsoft.AppCenter.Crashes, not
// served): TrackError keeps the report in this process once Crashes was started; nothing is sent.
namespace Microsoft.AppCenter.Crashes;

public static class Crashes
{
    private static readonly List<(Exception Exception, IDictionary<string, string>? Properties)> _reports = new();

    public static void TrackError(Exception exception, IDictionary<string, string>? properties = null)
    {
        if (!AppCenter.IsStarted(typeof(Crashes)))
            return;

        lock (_reports)
        {
            // Only the latest reports are kept, so a long-running service does not grow without end.
            if (_reports.Count == 100)
                _reports.RemoveAt(0);
            _reports.Add((exception, properties));
        }
    }
}

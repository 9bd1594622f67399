// Stand-in for Microsoft.AppCenter.AppCenter (package Microsoft.AppCenter, not served): Start only
// records the services it was given; nothing is sent anywhere.
namespace Microsoft.AppCenter;

public static class AppCenter
{
    private static readonly List<Type> _services = new();

    public static void Start(string appSecret, params Type[] services)
    {
        lock (_services)
        {
            _services.AddRange(services);
        }
    }

    internal static bool IsStarted(Type service)
    {
        lock (_services)
        {
            return _services.Contains(service);
        }
    }
}

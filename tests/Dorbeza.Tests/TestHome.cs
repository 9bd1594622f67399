using System.Runtime.CompilerServices;

namespace Dorbeza.Tests;

/// <summary>
/// Points HOME at a fresh folder before any test runs, so the settings, logs and downloads that the
/// program keeps under the user's profile stay out of the real one.
/// </summary>
internal static class TestHome
{
    public static string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dorbeza-tests-" + Environment.ProcessId);

    [ModuleInitializer]
    internal static void Init()
    {
        Directory.CreateDirectory(Path);
        Environment.SetEnvironmentVariable("HOME", Path);
    }
}

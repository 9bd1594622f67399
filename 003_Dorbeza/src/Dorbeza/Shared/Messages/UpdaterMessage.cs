using PolyType;

namespace Dorbeza.Shared.Messages;

/// <summary>
/// A request to the updater service over the "Dorbeza.Updater.Pipe" pipe. Each case is a union
/// case with a fixed tag, so both ends agree on the message kind.
/// </summary>
[GenerateShape]
[DerivedTypeShape(typeof(Echo), Tag = 0)]
[DerivedTypeShape(typeof(UpdateZalraVex), Tag = 1)]
[DerivedTypeShape(typeof(TouchVST3Path), Tag = 2)]
[DerivedTypeShape(typeof(InstallPlugin), Tag = 3)]
[DerivedTypeShape(typeof(RemovePlugin), Tag = 4)]
[DerivedTypeShape(typeof(EnableAAXPlugin), Tag = 5)]
[DerivedTypeShape(typeof(DisableAAXPlugin), Tag = 6)]
[DerivedTypeShape(typeof(ToggleStartupState), Tag = 7)]
[DerivedTypeShape(typeof(RunMigration), Tag = 8)]
public abstract partial record UpdaterMessage;

/// <summary>
/// Asks the service to answer with the same text.
/// </summary>
public partial record Echo : UpdaterMessage
{
    public Echo() : this(string.Empty) { }

    [ConstructorShape]
    public Echo(string message) => Message = message;

    public string Message { get; init; }
}

/// <summary>
/// Asks the service to install the downloaded update at Location.
/// </summary>
public partial record UpdateZalraVex : UpdaterMessage
{
    public UpdateZalraVex() : this(string.Empty, string.Empty, string.Empty, false) { }

    [ConstructorShape]
    public UpdateZalraVex(string id, string version, string location, bool inForeground)
    {
        Id = id;
        Version = version;
        Location = location;
        InForeground = inForeground;
    }

    public string Id { get; init; }
    public string Version { get; init; }
    public string Location { get; init; }
    public bool InForeground { get; init; }
}

/// <summary>
/// Asks the service to touch the VST3 folder at Path so hosts rescan it.
/// </summary>
public partial record TouchVST3Path : UpdaterMessage
{
    public TouchVST3Path() : this(string.Empty) { }

    [ConstructorShape]
    public TouchVST3Path(string path) => Path = path;

    public string Path { get; init; }
}

/// <summary>
/// Asks the service to copy a plug-in from SourcePath to DestinationPath.
/// </summary>
public partial record InstallPlugin : UpdaterMessage
{
    public enum PluginType
    {
        AAX,
        VST3
    }

    public InstallPlugin() : this(string.Empty, string.Empty, PluginType.AAX) { }

    [ConstructorShape]
    public InstallPlugin(string sourcePath, string destinationPath, PluginType type)
    {
        SourcePath = sourcePath;
        DestinationPath = destinationPath;
        Type = type;
    }

    public string SourcePath { get; init; }
    public string DestinationPath { get; init; }
    public PluginType Type { get; init; }
}

/// <summary>
/// Asks the service to remove the plug-in at Path.
/// </summary>
public partial record RemovePlugin : UpdaterMessage
{
    public enum PluginType
    {
        AAX,
        VST3
    }

    public RemovePlugin() : this(string.Empty, PluginType.AAX) { }

    [ConstructorShape]
    public RemovePlugin(string path, PluginType type)
    {
        Path = path;
        Type = type;
    }

    public string Path { get; init; }
    public PluginType Type { get; init; }
}

/// <summary>
/// Asks the service to enable the AAX plug-in at Path.
/// </summary>
public partial record EnableAAXPlugin : UpdaterMessage
{
    public EnableAAXPlugin() : this(string.Empty) { }

    [ConstructorShape]
    public EnableAAXPlugin(string path) => Path = path;

    public string Path { get; init; }
}

/// <summary>
/// Asks the service to disable the AAX plug-in at Path.
/// </summary>
public partial record DisableAAXPlugin : UpdaterMessage
{
    public DisableAAXPlugin() : this(string.Empty) { }

    [ConstructorShape]
    public DisableAAXPlugin(string path) => Path = path;

    public string Path { get; init; }
}

/// <summary>
/// Asks the service to turn launching at startup on or off.
/// </summary>
public partial record ToggleStartupState : UpdaterMessage
{
    public ToggleStartupState() : this(false) { }

    [ConstructorShape]
    public ToggleStartupState(bool isEnabled) => IsEnabled = isEnabled;

    public bool IsEnabled { get; init; }
}

/// <summary>
/// Asks the service to remove what the older (v1) client left machine-wide once its settings were
/// migrated; the client checks ItemsToDelete to know whether this is still needed.
/// </summary>
public partial record RunMigration : UpdaterMessage
{
    /// <summary>
    /// The v1 client's machine-wide settings file (its download folder is kept: it may still hold
    /// the user's sounds).
    /// </summary>
    public static string[] ItemsToDelete =>
    [
        System.IO.Path.Join(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "ZalraVex", "Settings.json"),
    ];
}

using Avalonia;
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Threading;
using Dorbeza.Client.Linux.Extensions;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Interop.HttpClients;
using Dorbeza.Client.Linux.Interop.ZalraVexDownloader;
using Dorbeza.Client.Linux.Interop.ZalraVexDownloader.Requests;
using Dorbeza.Client.Linux.Interop.ZalraVexInstaller;
using Dorbeza.Client.Linux.Interop.ZalraVexInstaller.Requests;
using Dorbeza.Client.Linux.Models;
using Dorbeza.Client.Linux.Services.Dialog;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Dorbeza.Client.Linux.Controls.Library;

/// <summary>
/// Control to support library elements
/// </summary>
public class LibraryControl : UserControl
{
    public static readonly StyledProperty<LibraryModel> LibraryProperty = AvaloniaProperty.Register<LibraryControl, LibraryModel>(nameof(Library));

    public LibraryModel Library
    {
        get => GetValue(LibraryProperty);
        set => SetValue(LibraryProperty, value);
    }

    public LibraryControl()
    {
        InitializeComponent();
    }

    [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.1.3.0")]
    [ExcludeFromCodeCoverage]
    public void InitializeComponent(bool loadXaml = true)
    {
        if (loadXaml)
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}

using Avalonia;
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Threading;
using Dorbeza.Client.Linux.Extensions;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Models;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Dorbeza.Client.Linux.Controls.Library;

/// <summary>
/// Control to support library elements
/// </summary>
public partial class LibraryControl : UserControl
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
}

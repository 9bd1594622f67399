// Dorbeza.Client.Linux/Controls/SectionStatus.axaml.cs

#nullable enable

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Markup.Xaml;

namespace Dorbeza.Client.Linux.Controls;

public partial class SectionStatus : UserControl
{
    public static readonly AvaloniaProperty<bool> IsLoadingProperty =
        AvaloniaProperty.Register<SectionStatus, bool>(
            nameof(IsLoading), defaultBindingMode: BindingMode.OneWay);

    public static readonly AvaloniaProperty<bool> IsErrorProperty =
        AvaloniaProperty.Register<SectionStatus, bool>(
            nameof(IsError), defaultBindingMode: BindingMode.OneWay);

    public static readonly AvaloniaProperty<string?> ErrorMessageProperty =
        AvaloniaProperty.Register<SectionStatus, string?>(
            nameof(ErrorMessage), defaultBindingMode: BindingMode.OneWay);

    public static readonly AvaloniaProperty<ICommand?> CancelCommandProperty =
        AvaloniaProperty.Register<SectionStatus, ICommand?>(
            nameof(CancelCommand), defaultBindingMode: BindingMode.OneWay);

    public static readonly AvaloniaProperty<ICommand?> RefreshCommandProperty =
        AvaloniaProperty.Register<SectionStatus, ICommand?>(
            nameof(RefreshCommand), defaultBindingMode: BindingMode.OneWay);

    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty)!;
        set => SetValue(IsLoadingProperty, value);
    }

    public bool IsError
    {
        get => (bool)GetValue(IsErrorProperty)!;
        set => SetValue(IsErrorProperty, value);
    }

    public string? ErrorMessage
    {
        get => (string?)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public ICommand CancelCommand
    {
        get => (ICommand)GetValue(CancelCommandProperty)!;
        set => SetValue(CancelCommandProperty, value);
    }

    public ICommand RefreshCommand
    {
        get => (ICommand)GetValue(RefreshCommandProperty)!;
        set => SetValue(RefreshCommandProperty, value);
    }

    public SectionStatus()
    {
        InitializeComponent();
        UpdateVisibility();

        IsLoadingProperty.Changed.AddClassHandler<SectionStatus>(
            (s, _) => s.UpdateVisibility());
        IsErrorProperty.Changed.AddClassHandler<SectionStatus>(
            (s, _) => s.UpdateVisibility());
    }

    private void UpdateVisibility()
    {
        RootPane!.IsVisible = IsLoading || IsError;
        ErrorPane!.IsVisible = IsError;
        LoadingPane!.IsVisible = IsLoading && !IsError;
    }
}

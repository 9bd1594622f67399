using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

/// <summary>
/// A <see cref="UserControl" /> that adds utilities for ObservableObject.
/// </summary>
[INotifyPropertyChanged]
public partial class ObservableUserControl : UserControl
{
}

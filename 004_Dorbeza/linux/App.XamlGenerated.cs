// Linux only (see Dorbeza.csproj): stands in for the members the WinUI XAML compiler generates for App
// (App.g.i.cs / XamlTypeInfo.g.cs), because XamlCompiler.exe runs only on Windows. On Windows the
// compiler writes these from App.xaml.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;

namespace Dorbeza;

public partial class App
{
    private bool _contentLoaded;

    public void InitializeComponent()
    {
        if (_contentLoaded)
            return;
        _contentLoaded = true;
        Application.LoadComponent(this, new Uri("ms-appx:///App.xaml"));
    }

    private Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider? _provider;
    private Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider Provider => _provider ??= new();

    public IXamlType GetXamlType(Type type) => Provider.GetXamlType(type);
    public IXamlType GetXamlType(string fullName) => Provider.GetXamlType(fullName);
    public XmlnsDefinition[] GetXmlnsDefinitions() => Provider.GetXmlnsDefinitions();
}

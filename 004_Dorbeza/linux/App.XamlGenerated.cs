// Linux only (see Dorbeza.csproj): stands in for the metadata-provider members the WinUI XAML compiler
// generates for App (XamlTypeInfo.g.cs), because XamlCompiler.exe runs only on Windows. On Windows the
// compiler writes these from App.xaml; here linux/XamlStandIn.targets writes App's InitializeComponent.
using Microsoft.UI.Xaml.Markup;

namespace Dorbeza;

public partial class App
{
    private Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider? _provider;
    private Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider Provider => _provider ??= new();

    public IXamlType GetXamlType(Type type) => Provider.GetXamlType(type);
    public IXamlType GetXamlType(string fullName) => Provider.GetXamlType(fullName);
    public XmlnsDefinition[] GetXmlnsDefinitions() => Provider.GetXmlnsDefinitions();
}

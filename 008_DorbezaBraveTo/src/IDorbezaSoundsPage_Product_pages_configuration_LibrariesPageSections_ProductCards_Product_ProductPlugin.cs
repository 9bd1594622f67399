/*
 * Plugin card on the sounds page. It adds plugin assets and an optional WinProps to the shared
 * fields, and its nested types come from the home-page set.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductPlugin : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        /// <summary>
        /// Each entry gives an asset type, a version and a nullable package size.
        /// </summary>
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }

        /// <summary>
        /// This uses WinProps_1, not the WinProps of application cards, and both expose only
        /// ApplicationId.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }
    }
}

/*
 * Plugin card in a home-page section. It adds plugin assets and an optional WinProps_1 to the
 * shared product fields, and the sounds-page plugin card reuses both types.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }

        /// <summary>
        /// This is WinProps_1, kept apart from the application card's WinProps, though both carry
        /// only ApplicationId.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }
    }
}

/*
 * Application card in a home-page section. Besides id, product type, partner, optional subtitle
 * and licenses, it carries application assets and an optional WinProps. The sounds-page
 * application card reuses these same nested types.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

        /// <summary>
        /// This property is nullable, and its type is WinProps rather than the WinProps_1 of plugin
        /// cards, even though both hold only an ApplicationId.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }
    }
}

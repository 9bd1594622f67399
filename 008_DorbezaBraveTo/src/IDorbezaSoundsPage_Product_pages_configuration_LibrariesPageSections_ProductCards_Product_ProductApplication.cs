/*
 * Application card on the sounds page. It adds a list of application assets and an optional
 * WinProps to the fields every product kind shares. Its nested partner, license and asset types
 * are the home-page interfaces, so code written for home-page cards can read them.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductApplication : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

        /// <summary>
        /// This property is nullable and typed as WinProps, not the WinProps_1 used by plugin
        /// cards, although both shapes hold just an ApplicationId.
        /// </summary>
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }
    }
}

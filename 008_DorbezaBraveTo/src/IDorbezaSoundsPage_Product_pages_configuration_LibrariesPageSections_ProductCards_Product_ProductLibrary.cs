/*
 * Library card on the sounds page. It adds a non-null latest version and a nullable download size
 * to the shared product fields, and reuses the home-page partner and license types.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductLibrary : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        string LatestVersion { get; }

        /// <summary>
        /// A missing size arrives as null rather than zero, so display code has to handle the
        /// absent case on its own.
        /// </summary>
        double? DownloadSize { get; }
    }
}

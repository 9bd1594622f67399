/*
 * Library card in a home-page section. It adds a non-null latest version and a nullable download
 * size to the shared product fields.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        string LatestVersion { get; }

        /// <summary>
        /// A null value means no size was returned; it is not zero.
        /// </summary>
        double? DownloadSize { get; }
    }
}

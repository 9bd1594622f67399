/*
 * Element-pack card on the sounds page. It adds a preview list and a non-null latest version to
 * the shared product fields, and reuses the home-page types for its nested data.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductElementPack : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product
    {
        string Id { get; }

        ProductType ProductType { get; }

        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        string? Subtitle { get; }

        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        /// <summary>
        /// Each entry is one of the audio, image or video preview interfaces; test its concrete
        /// type to learn what kind of media AssetFileUrl points to.
        /// </summary>
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }

        string LatestVersion { get; }
    }
}

// Result-path class of the HomePage operation that its result factory builds (IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
            string cardImageUrl,
            string cardVideoUrl)
        {
            // The constructor copies both arguments into get-only properties, so an instance
            // cannot change after construction.
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
        }

        /// <summary>
        /// A non-nullable URL string, read as stored.
        /// </summary>
        public string CardImageUrl { get; }

        /// <summary>
        /// Non-nullable like CardImageUrl. Both media URLs are required here, whereas the hero
        /// props interface makes them optional.
        /// </summary>
        public string CardVideoUrl { get; }
    }
}

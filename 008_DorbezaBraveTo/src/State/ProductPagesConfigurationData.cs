/*
 * Holds the section layout for five pages: home, apps, plugins, libraries and elements. Each page
 * is a list of IProductPageSectionData that can mix regular and dynamic sections. Each section
 * holds product cards, and each card may point at a product. None of these types refers back to
 * this object, so it sits at the top of that chain.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPagesConfigurationData 
    {
        /// <summary>
        /// Each page list is optional and independent of the others; passing only homePageSections
        /// leaves the other four null rather than empty.
        /// </summary>
        public ProductPagesConfigurationData(
            string __typename,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? homePageSections = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? appsPageSections = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? pluginsPageSections = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? librariesPageSections = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? elementsPageSections = null)
        {
            // A null __typename throws ArgumentNullException. The page lists are assigned as
            // given, so the same section object can be shared between pages.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            HomePageSections = homePageSections;
            AppsPageSections = appsPageSections;
            PluginsPageSections = pluginsPageSections;
            LibrariesPageSections = librariesPageSections;
            ElementsPageSections = elementsPageSections;
        }

        public string __typename { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? HomePageSections { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? AppsPageSections { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? PluginsPageSections { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? LibrariesPageSections { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData>? ElementsPageSections { get; }
    }
}

// Result-path class of the HomePage operation that its result factory builds (IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps
    {
        /// <summary>
        /// Holds a single application id, set once.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
            string applicationId)
        {
            ApplicationId = applicationId;
        }

        /// <summary>
        /// Get-only, so the application id cannot change after construction.
        /// </summary>
        public string ApplicationId { get; }
    }
}

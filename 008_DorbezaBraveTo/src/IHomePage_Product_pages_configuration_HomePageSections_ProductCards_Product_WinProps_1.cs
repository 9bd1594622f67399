/*
 * Holds a non-null ApplicationId. Both home-page and sounds-page plugin cards use this as their
 * optional WinProps.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1
    {
        string ApplicationId { get; }
    }
}

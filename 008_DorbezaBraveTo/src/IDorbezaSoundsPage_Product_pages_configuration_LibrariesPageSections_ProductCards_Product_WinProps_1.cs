/*
 * Holds one non-null ApplicationId. The sounds-page plugin card types its WinProps with the
 * home-page WinProps_1 instead of this interface.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_WinProps_1
    {
        string ApplicationId { get; }
    }
}

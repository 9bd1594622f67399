/*
 * Plugins-page configuration that exposes its sections as a nullable read-only list, so a missing
 * list differs from an empty one.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPluginsPage_Product_pages_configuration
    {
        IReadOnlyList<global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections>? PluginsPageSections { get; }
    }
}

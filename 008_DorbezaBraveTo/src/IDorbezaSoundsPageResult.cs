/*
 * Root result returned by IDorbezaSoundsPageQuery. Its only field, the page configuration, may be
 * null and must be checked before any sections are read.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPageResult
    {
        global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration? Product_pages_configuration { get; }
    }
}

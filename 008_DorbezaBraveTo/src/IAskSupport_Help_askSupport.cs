using System.Buffers;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IAskSupport_Help_askSupport
    {
        global::Dorbeza.BraveTo.HelpStatus? Status { get; }
    }
}

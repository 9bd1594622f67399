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
    public partial interface ICustomerProfileResult
    {
        global::Dorbeza.BraveTo.ICustomerProfile_Customer_profile Customer_profile { get; }

        global::Dorbeza.BraveTo.ICustomerProfile_Customer_storeSettings Customer_storeSettings { get; }

        global::Dorbeza.BraveTo.ICustomerProfile_Customer_preferences Customer_preferences { get; }
    }
}

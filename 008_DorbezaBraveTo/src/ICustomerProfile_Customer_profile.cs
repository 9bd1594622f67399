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
    public partial interface ICustomerProfile_Customer_profile
    {
        global::Dorbeza.BraveTo.ICustomerProfile_Customer_profile_CosmosPlatformRoles CosmosPlatformRoles { get; }

        string FirstName { get; }

        string LastName { get; }

        string Email { get; }

        string Nickname { get; }
    }
}

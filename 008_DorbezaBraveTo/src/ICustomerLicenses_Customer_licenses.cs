using System;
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
    public partial interface ICustomerLicenses_Customer_licenses
    {
        string ProductId { get; }

        global::Dorbeza.BraveTo.ProductType ProductType { get; }

        string Id { get; }

        string CreatedDate { get; }

        global::Dorbeza.BraveTo.CustomerLicenseType Type { get; }

        string ExpiryDate { get; }

        global::Dorbeza.BraveTo.CustomerLicenseStatus Status { get; }

        global::System.Nullable<bool> IsSubscription { get; }
    }
}

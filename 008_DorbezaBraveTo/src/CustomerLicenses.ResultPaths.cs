// Result-path interfaces of the CustomerLicenses operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ICustomerLicenses_Customer_licenses_CustomerLicense : ICustomerLicenses_Customer_licenses
    {
        string CreatedDate { get; }
        string ExpiryDate { get; }
        string Id { get; }
        bool? IsSubscription { get; }
        string ProductId { get; }
        ProductType ProductType { get; }
        CustomerLicenseStatus Status { get; }
        CustomerLicenseType Type { get; }
    }

}

// Result-path interfaces of the CustomerProfile operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ICustomerProfile_Customer_preferences_CustomerPreferences : ICustomerProfile_Customer_preferences
    {
        bool? IsMarketingOptedIn { get; }
        bool? IsSharingProfileWithPartners { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface ICustomerProfile_Customer_profile_CustomerProfile : ICustomerProfile_Customer_profile
    {
        ICustomerProfile_Customer_profile_CosmosPlatformRoles CosmosPlatformRoles { get; }
        string Email { get; }
        string FirstName { get; }
        string LastName { get; }
        string Nickname { get; }
    }

}

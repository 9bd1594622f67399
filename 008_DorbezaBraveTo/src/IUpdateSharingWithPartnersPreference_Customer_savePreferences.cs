/*
 * Saved partner-sharing choice as returned by the mutation. IsSharingProfileWithPartners is a
 * nullable Boolean, so it may be true, false or null.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    using System = global::System;
    using System.Text.Json;
    using StrawberryShake;
    using StrawberryShake.Json;
    using StrawberryShake.Transport;
    using StrawberryShake.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IUpdateSharingWithPartnersPreference_Customer_savePreferences
    {
        global::System.Boolean? IsSharingProfileWithPartners { get; }
    }
}

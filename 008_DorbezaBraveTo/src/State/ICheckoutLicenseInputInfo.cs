/*
 * Internal flags recording whether a checkout license input's ID, license type and product type
 * were assigned, separating unset fields from defaults.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo.State
{
    using System = global::System;
    using global::StrawberryShake;

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    internal partial interface ICheckoutLicenseInputInfo
    {
        global::System.Boolean IsLicenseIdSet { get; }
        global::System.Boolean IsLicenseTypeSet { get; }
        global::System.Boolean IsProductTypeSet { get; }
    }
}

// Result-path class of the Product operation that its result factory builds (IProduct_Product_Partner).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_Partner_PartnerInfo : IProduct_Product_Partner
    {
        /// <summary>
        /// Id and name are required strings, while supportEmail is nullable, so a partner without a
        /// support address is represented by null.
        /// </summary>
        public Product_Product_Partner_PartnerInfo(
            string id,
            string name,
            string? supportEmail)
        {
            // All three values are stored as passed, without checks.
            Id = id;
            Name = name;
            SupportEmail = supportEmail;
        }

        public string Id { get; }

        public string Name { get; }

        /// <summary>
        /// Check for null before using SupportEmail.
        /// </summary>
        public string? SupportEmail { get; }
    }
}

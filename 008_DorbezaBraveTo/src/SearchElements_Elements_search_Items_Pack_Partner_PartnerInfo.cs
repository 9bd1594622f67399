// Result-path class of the SearchElements operation that its result factory builds (ISearchElements_Elements_search_Items_Pack_Partner).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class SearchElements_Elements_search_Items_Pack_Partner_PartnerInfo : ISearchElements_Elements_search_Items_Pack_Partner
    {
        /// <summary>
        /// Holds a partner's id and display name exactly as passed; neither is checked for null or
        /// empty.
        /// </summary>
        public SearchElements_Elements_search_Items_Pack_Partner_PartnerInfo(
            global::System.String id,
            global::System.String name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// Partner id; compare on this value rather than on Name to tell partners apart.
        /// </summary>
        public global::System.String Id { get; }

        /// <summary>
        /// Display name of the partner.
        /// </summary>
        public global::System.String Name { get; }
    }
}

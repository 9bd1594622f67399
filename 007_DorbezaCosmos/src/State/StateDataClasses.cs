namespace Dorbeza.Cosmos.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class WindowsApplicationData
    {
        public WindowsApplicationData(global::System.String __typename, global::System.String? applicationId = null, global::System.String? mSIXPackageID = null, global::System.Boolean? isMicrosoftStoreApp = null, global::StrawberryShake.EntityId? latestBetaVersion = null, global::StrawberryShake.EntityId? latestVersion = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            ApplicationId = applicationId;
            MSIXPackageID = mSIXPackageID;
            IsMicrosoftStoreApp = isMicrosoftStoreApp;
            LatestBetaVersion = latestBetaVersion;
            LatestVersion = latestVersion;
        }

        public global::System.String __typename { get; }
        public global::System.String? ApplicationId { get; }
        public global::System.String? MSIXPackageID { get; }
        public global::System.Boolean? IsMicrosoftStoreApp { get; }
        public global::StrawberryShake.EntityId? LatestBetaVersion { get; }
        public global::StrawberryShake.EntityId? LatestVersion { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class BundlesSearchResultData
    {
        public BundlesSearchResultData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? items = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public global::System.String __typename { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class BundleItemData
    {
        public BundleItemData(global::System.String __typename, global::System.String? itemId = null, global::Dorbeza.Cosmos.BundleItemType? itemType = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            ItemId = itemId;
            ItemType = itemType;
        }

        public global::System.String __typename { get; }
        public global::System.String? ItemId { get; }
        public global::Dorbeza.Cosmos.BundleItemType? ItemType { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class EffectsSearchResultData
    {
        public EffectsSearchResultData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? items = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public global::System.String __typename { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class ElementSearchResultData
    {
        public ElementSearchResultData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? elements = null, global::System.Int32? elementsCount = null, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? keywords = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Elements = elements;
            ElementsCount = elementsCount;
            Keywords = keywords;
        }

        public global::System.String __typename { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Elements { get; }
        public global::System.Int32? ElementsCount { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Keywords { get; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class LibrariesSearchResultData
    {
        public LibrariesSearchResultData(global::System.String __typename, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? items = null, global::System.Int32? totalCount = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.String __typename { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Items { get; }
        public global::System.Int32? TotalCount { get; }
    }
}

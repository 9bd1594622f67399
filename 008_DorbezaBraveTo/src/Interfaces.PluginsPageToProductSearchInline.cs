namespace Dorbeza.BraveTo
{
    /// <summary>
    /// The `%property` of the product page. Properties are custom element pack-specific data
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ElementPackProps
    {
        /// <summary>
        /// Gets the value of the `%cardImage` property
        /// </summary>
        string CardImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%cardVideo` property
        /// </summary>
        string CardVideoUrl { get; }
    }

    /// <summary>
    /// The `%product page section entity` related to a hero product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_HeroProps
    {
        /// <summary>
        /// Gets the value of the `%image` property
        /// </summary>
        string ImageFileUrl { get; }
        /// <summary>
        /// Gets the value of the `%text` property
        /// </summary>
        string Text { get; }
        /// <summary>
        /// Gets the value of the `%videos` property
        /// </summary>
        string VideoFileUrl { get; }
    }

    /// <summary>
    /// The `%product version of type application` that the application product is compatible with
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_AppAssets
    {
        /// <summary>
        /// Gets the value of the `%assetType` property
        /// </summary>
        ApplicationAssetType AssetType { get; }
        /// <summary>
        /// Gets the value of the `%packageFileSize` property
        /// </summary>
        double? PackageFileSize { get; }
        /// <summary>
        /// Gets the value of the `%version` property
        /// </summary>
        string Version { get; }
    }

    /// <summary>
    /// Gets the value of the `%basePrice` property
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Gets the value of the `%amount` property
        /// </summary>
        double Amount { get; }
        /// <summary>
        /// Gets the value of the `%currency` property
        /// </summary>
        CurrencyCode Currency { get; }
        /// <summary>
        /// Gets the value of the `%formattedPrice` property
        /// </summary>
        string FormattedPrice { get; }
        /// <summary>
        /// Gets the value of the `%trialDays` property
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// Gets the value of the `%discountPrice` property
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Gets the value of the `%amount` property
        /// </summary>
        double Amount { get; }
        /// <summary>
        /// Gets the value of the `%formattedPrice` property
        /// </summary>
        string FormattedPrice { get; }
        /// <summary>
        /// Gets the value of the `%trialDays` property
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// `%product user` that author the product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Partner
    {
        /// <summary>
        /// Gets the value of the `%name` property
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// The `%product version of type plugin` that the plugin product is compatible with
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_PluginAssets
    {
        /// <summary>
        /// Gets the value of the `%assetType` property
        /// </summary>
        PluginAssetType AssetType { get; }
        /// <summary>
        /// Gets the value of the `%packageFileSize` property
        /// </summary>
        double? PackageFileSize { get; }
        /// <summary>
        /// Gets the value of the `%version` property
        /// </summary>
        string Version { get; }
    }

    /// <summary>
    /// The `%product preview` that the product is compatible with
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Previews_ProductPreviewAudio : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Previews
    {
        /// <summary>
        /// Gets the value of the `%assetFileUrl` property
        /// </summary>
        string AssetFileUrl { get; }
    }

    /// <summary>
    /// The `%product preview` that the product is compatible with
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Previews_ProductPreviewImage : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Previews
    {
        /// <summary>
        /// Gets the value of the `%assetFileUrl` property
        /// </summary>
        string AssetFileUrl { get; }
    }

    /// <summary>
    /// The `%product preview` that the product is compatible with
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Previews_ProductPreviewVideo : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_Previews
    {
        /// <summary>
        /// Gets the value of the `%assetFileUrl` property
        /// </summary>
        string AssetFileUrl { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your computer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%subtitle` property
        /// </summary>
        string Subtitle { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        /// <summary>
        /// Gets the value of the `%appAssets` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }
        /// <summary>
        /// Gets the value of the `%winProps` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps WinProps { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your Ableton app that extend the functionalities of your DAW via a `%plugin prop`
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%subtitle` property
        /// </summary>
        string Subtitle { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        /// <summary>
        /// Gets the value of the `%previews` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }
        /// <summary>
        /// Gets the value of the `%latestVersion` property
        /// </summary>
        string LatestVersion { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your computer as extra content the your application
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%subtitle` property
        /// </summary>
        string Subtitle { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        /// <summary>
        /// Gets the value of the `%latestVersion` property
        /// </summary>
        string LatestVersion { get; }
        /// <summary>
        /// Gets the value of the `%downloadSize` property
        /// </summary>
        double? DownloadSize { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your computer and extend the functionalities of your computer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%subtitle` property
        /// </summary>
        string Subtitle { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        /// <summary>
        /// Gets the value of the `%pluginAssets` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }
        /// <summary>
        /// Gets the value of the `%winProps` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 WinProps { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your Ableton app
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%subtitle` property
        /// </summary>
        string Subtitle { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// The `%product` that is a step-by-step instructional guide designed to teach or demonstrate how to use a product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductTutorial : global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%subtitle` property
        /// </summary>
        string Subtitle { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// The `%product version` that is installable on your computer and extend the functionalities of your computer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_WinProps
    {
        /// <summary>
        /// Gets the value of the `%applicationId` property
        /// </summary>
        string ApplicationId { get; }
    }

    /// <summary>
    /// The `%product version` that is installable on your computer and extend the functionalities of your computer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_WinProps_1
    {
        /// <summary>
        /// Gets the value of the `%applicationId` property
        /// </summary>
        string ApplicationId { get; }
    }

    /// <summary>
    /// The application `%product`. Products are what exist on the Dorbeza Marketplace
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductApplicationFull : global::Dorbeza.BraveTo.IProductBaseFull
    {
        /// <summary>
        /// <p>The `%product version of type application` of the application product</p>
        /// <p>The app version are compatible with a `%product` of type `%application`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_AppAssets> AppAssets { get; }
        /// <summary>
        /// <p>The `%product version` of the application product that is installable on your Windows computer</p>
        /// <p>The app version are compatible with a `%product` of type `%application`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_WinProps WinProps { get; }
        /// <summary>
        /// <p>The `%product version` of the application product that is installable on your OSX computer</p>
        /// <p>The app version are compatible with a `%product` of type `%application`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_MacProps MacProps { get; }
        /// <summary>
        /// <p>The `%product` license agreement you have to accept before downloading and installing it</p>
        /// <p>Eula only exists on an application `%product`</p>
        /// </summary>
        string Eula { get; }
        /// <summary>
        /// <p>List of `%product` features</p>
        /// <p>Features only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Features { get; }
        /// <summary>
        /// <p>The `%product` release date</p>
        /// <p>The release date only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ReleaseDate { get; }
        /// <summary>
        /// <p>The `%product` short description that is good enough to describe a product on the marketplace of even on a card presenting a product</p>
        /// <p>The short description only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ShortDescription { get; }
        /// <summary>
        /// <p>The `%product` additional information that help you go further to use the product</p>
        /// <p>The additonal information URL only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string UserGuideUrl { get; }
        /// <summary>
        /// <p>The `%product` website description</p>
        /// <p>The website only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string Website { get; }
        /// <summary>
        /// <p>The `%product` preview</p>
        /// <p>The preview only exists on an application `%product`, <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`, and <span class="fieldDefinition">%elementPack</span></p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews> Previews { get; }
        /// <summary>
        /// <p>The `%product` newest additional content</p>
        /// <p>The what is new only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string WhatIsNew { get; }
    }

    /// <summary>
    /// The application `%product`. Products are what exist on Dorbeza Marketplace
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductApplicationStub : global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// <p>The `%product version of type application` of the application product</p>
        /// <p>The app version are compatible with a `%product` of type `%application`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> AppAssets { get; }
        /// <summary>
        /// <p>The `%product version` of the application product that is installable on your Windows computer</p>
        /// <p>The app version are compatible with a `%product` of type `%application`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps WinProps { get; }
    }

    /// <summary>
    /// Fields with only information that are used on the product page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductBaseFull
    {
        /// <summary>
        /// <p>The `%product` cover image</p>
        /// <p>The cover image only exists on a `%product` page, on a `%product element pack`, on a `%product plugin` or `%product application`</p>
        /// </summary>
        string CoverImageUrl { get; }
        /// <summary>
        /// <p>The `%product` description that help a user to understand the generic value of the product</p>
        /// <p>The description only exists in the product page</p>
        /// </summary>
        string Description { get; }
        /// <summary>
        /// <p>The `%product` icon</p>
        /// <p>The icon only exists in the product page</p>
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// <p>The `%product` publisher</p>
        /// <p>The partner only exists in the product page</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_Partner Partner { get; }
        /// <summary>
        /// <p>The `%license` that you need to download and install a `%product version`</p>
        /// <p>If the product does not have a license it means the product is free</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Licenses> Licenses { get; }
        /// <summary>
        /// Gets the value of the `%productVersionType` property
        /// </summary>
        ProductVersionType ProductVersionType { get; }
        /// <summary>
        /// <p>The `%product` title</p>
        /// <p>The title only exists on a `%product` page, on a `%product element pack`, on a `%product plugin` or `%product application`</p>
        /// </summary>
        string Title { get; }
        /// <summary>
        /// <p>The `%product` rating information</p>
        /// <p>The rating information only exists in the product page</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_RatingInfo RatingInfo { get; }
        /// <summary>
        /// <p>Review left by the current user on a `%product`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview CurrentUserReview { get; }
        /// <summary>
        /// <p>The `%productReview` related to an product</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews> LatestReviews { get; }
    }

    /// <summary>
    /// Fields with only information that are used to configure card or search results cards
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductBaseStub
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType ProductType { get; }
        /// <summary>
        /// <p>A `%product` publisher</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }
        /// <summary>
        /// <p>The <span class="fieldDefinition">%license</span> that you need to download and install a <span class="fieldDefinition">%productVersion</span></p>
        /// <p>If the product does not have a license it means the product is free</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }
        /// <summary>
        /// <p>The type of the version of the product</p>
        /// <p>It can be a <span class="fieldDefinition">%plugin</span> or an <span class="fieldDefinition">%application</span></p>
        /// </summary>
        ProductVersionType ProductVersionType { get; }
        /// <summary>
        /// <p>A `%product` icon</p>
        /// <p>The icon only exists in the product page</p>
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// <p>A `%product` title</p>
        /// </summary>
        string Title { get; }
    }

    /// <summary>
    /// Holds all the fields present on the related to a product on the various cards
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductCardBaseFields
    {
        /// <summary>
        /// Gets the value of the `%coverImage` property
        /// </summary>
        string CoverImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%product` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
    }

    /// <summary>
    /// Holds all the fields present on the card `%product page section entity` of `%product element pack` type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductCardElementPackFields
    {
        /// <summary>
        /// Gets the value of the `%elementPackProps` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }
    }

    /// <summary>
    /// Holds all the fields present on the card `%product page section entity`
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductCardHeroFields
    {
        /// <summary>
        /// Gets the value of the `%heroProps` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }
    }

    /// <summary>
    /// Product `%elementPack` are perfect to extend the functionalities of each Ableton app. The data are generated only based on the latest versions a product element pack
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductElementPackFull : global::Dorbeza.BraveTo.IProductBaseFull
    {
        /// <summary>
        /// <p>The `%product` license agreement you have to accept before downloading and installing it</p>
        /// <p>Eula only exists on an application `%product`</p>
        /// </summary>
        string Eula { get; }
        /// <summary>
        /// <p>The `%product` release date</p>
        /// <p>The release date only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ReleaseDate { get; }
        /// <summary>
        /// <p>The `%product` short description that is good enough to describe a product on the marketplace of even on a card presenting a product</p>
        /// <p>The short description only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ShortDescription { get; }
        /// <summary>
        /// <p>The `%product` additional information that help you go further to use the product</p>
        /// <p>The additonal information URL only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string UserGuideUrl { get; }
        /// <summary>
        /// <p>The `%product` website description</p>
        /// <p>The website only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string Website { get; }
        /// <summary>
        /// Gets the value of the `%cardImage` property
        /// </summary>
        string CardImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%cardVideo` property
        /// </summary>
        string CardVideoUrl { get; }
        /// <summary>
        /// Gets the value of the `%coverVideoUrl` property
        /// </summary>
        string CoverVideoUrl { get; }
        /// <summary>
        /// Gets the value of the `%tags` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Tags { get; }
        /// <summary>
        /// <p>The `%product` preview</p>
        /// <p>The preview only exists on an application `%product`, <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`, and <span class="fieldDefinition">%elementPack</span></p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_1> Previews { get; }
        /// <summary>
        /// <p>The version of <span class="fieldDefinition">%product</span> of type <span class="fieldDefinition">%product library</span></p>
        /// <p>The latest version can be a <span class="fieldDefinition">%project</span>, a <span class="fieldDefinition">%plugin</span>, an <span class="fieldDefinition">%application</span>, a <span class="fieldDefinition">%elementPack</span>, a <span class="fieldDefinition">%library</span> or a <span class="fieldDefinition">%tutorial</span></p>
        /// </summary>
        string LatestVersion { get; }
    }

    /// <summary>
    /// Product `%elementPack` are perfect to extend the functionalities of each Ableton app. The data are generated only based on the latest versions a product element pack
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductElementPackStub : global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// <p>The version of <span class="fieldDefinition">%product</span> of type <span class="fieldDefinition">%product library</span></p>
        /// <p>The latest version can be a <span class="fieldDefinition">%project</span>, a <span class="fieldDefinition">%plugin</span>, an <span class="fieldDefinition">%application</span>, a <span class="fieldDefinition">%elementPack</span>, a <span class="fieldDefinition">%library</span> or a <span class="fieldDefinition">%tutorial</span></p>
        /// </summary>
        string LatestVersion { get; }
    }

    /// <summary>
    /// Product `%library` contains the data enough to present a product of type in a product page, in a search card, in a product card
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLibraryFull : global::Dorbeza.BraveTo.IProductBaseFull
    {
        /// <summary>
        /// <p>The `%product` license agreement you have to accept before downloading and installing it</p>
        /// <p>Eula only exists on an application `%product`</p>
        /// </summary>
        string Eula { get; }
        /// <summary>
        /// <p>List of `%product` features</p>
        /// <p>Features only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Features { get; }
        /// <summary>
        /// <p>The version of <span class="fieldDefinition">%product</span> of type <span class="fieldDefinition">%product library</span></p>
        /// <p>The latest version can be a <span class="fieldDefinition">%project</span>, a <span class="fieldDefinition">%plugin</span>, an <span class="fieldDefinition">%application</span>, a <span class="fieldDefinition">%elementPack</span>, a <span class="fieldDefinition">%library</span> or a <span class="fieldDefinition">%tutorial</span></p>
        /// </summary>
        string LatestVersion { get; }
        /// <summary>
        /// <p>The `%product` release date</p>
        /// <p>The release date only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ReleaseDate { get; }
        /// <summary>
        /// <p>The `%product` short description that is good enough to describe a product on the marketplace of even on a card presenting a product</p>
        /// <p>The short description only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ShortDescription { get; }
        /// <summary>
        /// <p>The `%product` additional information that help you go further to use the product</p>
        /// <p>The additonal information URL only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string UserGuideUrl { get; }
        /// <summary>
        /// <p>The `%product` website description</p>
        /// <p>The website only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string Website { get; }
        /// <summary>
        /// <p>Size of the <span class="fieldDefinition">%product</span> that is needed to be downloaded in bytes</p>
        /// <p>The download size only exists on a <span class="fieldDefinition">%product</span> of type <span class="fieldDefinition">%library</span></p>
        /// </summary>
        double? DownloadSize { get; }
        /// <summary>
        /// <p>The <span class="fieldDefinition">%productVersion</span> that is installable only if you have the right <span class="fieldDefinition">%license</span> that is compatible with the Ableton on the running computer</p>
        /// <p>Compatibilities only exists on a product of type <span class="fieldDefinition">%elementPack</span>, <span class="fieldDefinition">%library</span> or <span class="fieldDefinition">%tutorial</span> and their related product version are <span class="fieldDefinition">%audioCueFiles</span>, <span class="fieldDefinition">%remixConstants</span> or <span class="fieldDefinition">%tutorial</span></p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_CompatibleWith CompatibleWith { get; }
        /// <summary>
        /// <p>The `%product` preview</p>
        /// <p>The preview only exists on an application `%product`, <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`, and <span class="fieldDefinition">%elementPack</span></p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_2> Previews { get; }
        /// <summary>
        /// <p>The `%product` newest additional content</p>
        /// <p>The what is new only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string WhatIsNew { get; }
    }

    /// <summary>
    /// Product `%library` contains the data enough to present a product of type in a product page, in a search card, in a product card
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLibraryStub : global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// <p>The version of <span class="fieldDefinition">%product</span> of type <span class="fieldDefinition">%product library</span></p>
        /// <p>The latest version can be a <span class="fieldDefinition">%project</span>, a <span class="fieldDefinition">%plugin</span>, an <span class="fieldDefinition">%application</span>, a <span class="fieldDefinition">%elementPack</span>, a <span class="fieldDefinition">%library</span> or a <span class="fieldDefinition">%tutorial</span></p>
        /// </summary>
        string LatestVersion { get; }
        /// <summary>
        /// <p>Size of the <span class="fieldDefinition">%product</span> that is needed to be downloaded in bytes</p>
        /// <p>The download size only exists on a <span class="fieldDefinition">%product</span> of type <span class="fieldDefinition">%library</span></p>
        /// </summary>
        double? DownloadSize { get; }
    }

    /// <summary>
    /// A query to retrieve the licenses that are compatible with a specified `%product` based on its type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicensesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// A query to retrieve the licenses that are compatible with a specified `%product` based on its type
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductLicensesResult>> ExecuteAsync(
            string productID, 
            global::Dorbeza.BraveTo.ProductType productType, 
            string locale, 
            global::Dorbeza.BraveTo.CountryCode? country, 
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// A query to retrieve the licenses that are compatible with a specified `%product` based on its type
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductLicensesResult>> Watch(
            string productID, 
            global::Dorbeza.BraveTo.ProductType productType, 
            string locale, 
            global::Dorbeza.BraveTo.CountryCode? country, 
            global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicensesResult
    {
        /// <summary>
        /// Gets the value of the `%product` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product Product { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_Price
    {
        /// <summary>
        /// Gets the value of the `%basePrice` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_BasePrice BasePrice { get; }
        /// <summary>
        /// Gets the value of the `%activePrice` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_ActivePrice ActivePrice { get; }
    }

    /// <summary>
    /// Gets the value of the `%basePrice` property
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_Price_ActivePrice
    {
        /// <summary>
        /// Gets the value of the `%amount` property
        /// </summary>
        double Amount { get; }
        /// <summary>
        /// Gets the value of the `%formattedPrice` property
        /// </summary>
        string FormattedPrice { get; }
        /// <summary>
        /// Gets the value of the `%trialDays` property
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// Gets the value of the `%basePrice` property
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Gets the value of the `%amount` property
        /// </summary>
        double Amount { get; }
        /// <summary>
        /// Gets the value of the `%currency` property
        /// </summary>
        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }
        /// <summary>
        /// Gets the value of the `%formattedPrice` property
        /// </summary>
        string FormattedPrice { get; }
        /// <summary>
        /// Gets the value of the `%trialDays` property
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// The `%license` of type purchase. Purchase licenses are for one-time product purchases
    /// The `%license` that you need to download and install a `%product`
    /// If the product does not have license it means the product is free
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_ProductPurchaseLicense : global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%name` property
        /// </summary>
        string Name { get; }
        /// <summary>
        /// <p>The price of a `%product` license</p>
        /// <p>Some products are not monetized using a subscriptions with a price so the value will be *null* on the payload</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price Price { get; }
    }

    /// <summary>
    /// The `%license` of type subscription. Subscription licenses represent the access allowed to install and use a specific `%product`. Each license contains information about its price, whether it's recurring or one-time, and the duration of the access if it is a time-limited license
    /// The `%license` that you need to download and install a `%product`
    /// If the product does not have license it means the product is free
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_ProductSubscriptionLicense : global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%name` property
        /// </summary>
        string Name { get; }
        /// <summary>
        /// <p>The price of a `%product` license</p>
        /// <p>Some products are not monetized using a subscriptions with a price so the value will be *null* on the payload</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price Price { get; }
        /// <summary>
        /// Gets the value of the `%billingCycle` property
        /// </summary>
        global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }
    }

    /// <summary>
    /// `%product user` that author the product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Partner
    {
        /// <summary>
        /// Gets the value of the `%name` property
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// Holds all the information present on `%product` related to license(s) validation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_ProductApplication : global::Dorbeza.BraveTo.IProductLicenses_Product
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// Holds all the information present on `%product` related to license(s) validation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_ProductElementPack : global::Dorbeza.BraveTo.IProductLicenses_Product
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// Holds all the information present on `%product` related to license(s) validation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_ProductLibrary : global::Dorbeza.BraveTo.IProductLicenses_Product
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// Holds all the information present on `%product` related to license(s) validation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_ProductPlugin : global::Dorbeza.BraveTo.IProductLicenses_Product
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// Holds all the information present on `%product` related to license(s) validation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_ProductProject : global::Dorbeza.BraveTo.IProductLicenses_Product
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// Holds all the information present on `%product` related to license(s) validation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_ProductTutorial : global::Dorbeza.BraveTo.IProductLicenses_Product
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%partner` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductLicenses_Product_Partner Partner { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%licenses` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// Defines the configuration of a dynamic `%product page section`.
    /// Those sections are only dynamic on the home page
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductPageSectionDynamicFields
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%dynamicCardStyle` property
        /// </summary>
        ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }
        /// <summary>
        /// Gets the value of the `%productCards` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }
        /// <summary>
        /// Gets the value of the `%isShuffled` property
        /// </summary>
        bool? IsShuffled { get; }
        /// <summary>
        /// Gets the value of the `%ordering` property
        /// </summary>
        ProductSearchOrdering Ordering { get; }
        /// <summary>
        /// Gets the value of the `%partnerId` property
        /// </summary>
        string PartnerId { get; }
        /// <summary>
        /// Gets the value of the `%priceFilter` property
        /// </summary>
        ProductSearchPriceFilter PriceFilter { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        ProductType? ProductType { get; }
    }

    /// <summary>
    /// Defines the configuration of a regular `%product page section`.
    /// This section can contain hard order of `%product`
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductPageSectionRegularFields
    {
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Gets the value of the `%cardStyle` property
        /// </summary>
        ProductCardStyle CardStyle { get; }
        /// <summary>
        /// Gets the value of the `%productCards` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }
        /// <summary>
        /// Gets the value of the `%isShuffled` property
        /// </summary>
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// Product `%plugin` are perfect to extend the functionalities of each Ableton app. The data are generated only based on the latest versions a product plugin
    /// Product `%application` represent the Ableton app that can be used based on a license. The data are generated only based on the latest versions a product plugin
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductPluginFull : global::Dorbeza.BraveTo.IProductBaseFull
    {
        /// <summary>
        /// <p>The `%product version` of the plugin product that are compatible with a program</p>
        /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_PluginAssets> PluginAssets { get; }
        /// <summary>
        /// <p>The `%product version` of the plugin product that is installable on your Windows computer</p>
        /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_WinProps_1 WinProps { get; }
        /// <summary>
        /// <p>The `%product version` of the plugin product that is installable on your OSX computer</p>
        /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product_MacProps_1 MacProps { get; }
        /// <summary>
        /// <p>The `%product` license agreement you have to accept before downloading and installing it</p>
        /// <p>Eula only exists on an application `%product`</p>
        /// </summary>
        string Eula { get; }
        /// <summary>
        /// <p>List of `%product` features</p>
        /// <p>Features only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string> Features { get; }
        /// <summary>
        /// <p>The `%product` release date</p>
        /// <p>The release date only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ReleaseDate { get; }
        /// <summary>
        /// <p>The `%product` short description that is good enough to describe a product on the marketplace of even on a card presenting a product</p>
        /// <p>The short description only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string ShortDescription { get; }
        /// <summary>
        /// <p>The `%product` additional information that help you go further to use the product</p>
        /// <p>The additonal information URL only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string UserGuideUrl { get; }
        /// <summary>
        /// <p>The `%product` website description</p>
        /// <p>The website only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string Website { get; }
        /// <summary>
        /// <p>The `%product` preview</p>
        /// <p>The preview only exists on an application `%product`, <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`, and <span class="fieldDefinition">%elementPack</span></p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_3> Previews { get; }
        /// <summary>
        /// <p>The `%product` newest additional content</p>
        /// <p>The what is new only exists on an application `%product` and <span class="fieldDefinition">%plugin</span> or <span class="fieldDefinition">%application</span> `%product`</p>
        /// </summary>
        string WhatIsNew { get; }
    }

    /// <summary>
    /// Product `%plugin` are perfect to extend the functionalities of each Ableton app. The data are generated only based on the latest versions a product plugin
    /// Product `%application` represent the Ableton app that can be used based on a license. The data are generated only based on the latest versions a product plugin
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductPluginStub : global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// <p>The `%product version of type plugin` of the plugin product</p>
        /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }
        /// <summary>
        /// <p>The `%product version` of the plugin product that is installable on your Windows computer</p>
        /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
        /// </summary>
        global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps_1 WinProps { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductPurchaseLicenseFields
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%price` property
        /// </summary>
        global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price Price { get; }
    }

    /// <summary>
    /// A query to retrieve the `%product information`
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// A query to retrieve the `%product information`
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductResult>> ExecuteAsync(
            string productID, 
            global::Dorbeza.BraveTo.ProductType productType, 
            string locale, 
            global::Dorbeza.BraveTo.CountryCode? country, 
            global::Dorbeza.BraveTo.ProductVariant? productVariant, 
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// A query to retrieve the `%product information`
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductResult>> Watch(
            string productID, 
            global::Dorbeza.BraveTo.ProductType productType, 
            string locale, 
            global::Dorbeza.BraveTo.CountryCode? country, 
            global::Dorbeza.BraveTo.ProductVariant? productVariant, 
            global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));
    }

    /// <summary>
    /// A query to retrieve the `%product information card` with value that are only product related
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQueryQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// A query to retrieve the `%product information card` with value that are only product related
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductQueryResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ProductRefInput>? productRefs, 
            string locale, 
            global::Dorbeza.BraveTo.CountryCode? country, 
            global::Dorbeza.BraveTo.OperatingSystem os, 
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// A query to retrieve the `%product information card` with value that are only product related
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductQueryResult>> Watch(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ProductRefInput>? productRefs, 
            string locale, 
            global::Dorbeza.BraveTo.CountryCode? country, 
            global::Dorbeza.BraveTo.OperatingSystem os, 
            global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQueryResult
    {
        /// <summary>
        /// Gets the value of the `%products` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductQuery_Products Products { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products
    {
        /// <summary>
        /// Gets the value of the `%items` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items> Items { get; }
        /// <summary>
        /// Gets the value of the `%invalidProductRefs` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_InvalidProductRefs> InvalidProductRefs { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_InvalidProductRefs
    {
        /// <summary>
        /// Gets the value of the `%productId` property
        /// </summary>
        string ProductId { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }

    /// <summary>
    /// <p>The `%product version of type application` of the application product</p>
    /// <p>The app version are compatible with a `%product` of type `%application`</p>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_AppAssets
    {
        /// <summary>
        /// Gets the value of the `%assetType` property
        /// </summary>
        global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }
        /// <summary>
        /// Gets the value of the `%packageFileSize` property
        /// </summary>
        double? PackageFileSize { get; }
        /// <summary>
        /// Gets the value of the `%version` property
        /// </summary>
        string Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_Price_BasePrice
    {
        /// <summary>
        /// Gets the value of the `%amount` property
        /// </summary>
        double Amount { get; }
        /// <summary>
        /// Gets the value of the `%currency` property
        /// </summary>
        global::Dorbeza.BraveTo.CurrencyCode Currency { get; }
        /// <summary>
        /// Gets the value of the `%formattedPrice` property
        /// </summary>
        string FormattedPrice { get; }
        /// <summary>
        /// Gets the value of the `%trialDays` property
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// Gets the value of the `%discountPrice` property
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Licenses_Price_DiscountPrice
    {
        /// <summary>
        /// Gets the value of the `%amount` property
        /// </summary>
        double Amount { get; }
        /// <summary>
        /// Gets the value of the `%formattedPrice` property
        /// </summary>
        string FormattedPrice { get; }
        /// <summary>
        /// Gets the value of the `%trialDays` property
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// `%product user` that author the product
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_Partner
    {
        /// <summary>
        /// Gets the value of the `%name` property
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// <p>The `%product version of type plugin` of the plugin product</p>
    /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_PluginAssets
    {
        /// <summary>
        /// Gets the value of the `%assetType` property
        /// </summary>
        global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }
        /// <summary>
        /// Gets the value of the `%packageFileSize` property
        /// </summary>
        double? PackageFileSize { get; }
        /// <summary>
        /// Gets the value of the `%version` property
        /// </summary>
        string Version { get; }
    }

    /// <summary>
    /// <p>The `%product version` of the application product that is installable on your Windows computer</p>
    /// <p>The app version are compatible with a `%product` of type `%application`</p>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_WinProps
    {
        /// <summary>
        /// Gets the value of the `%applicationId` property
        /// </summary>
        string ApplicationId { get; }
    }

    /// <summary>
    /// <p>The `%product version` of the plugin product that is installable on your Windows computer</p>
    /// <p>The plugin version are compatible with a `%product` of type `%plugin`</p>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductQuery_Products_Items_WinProps_1
    {
        /// <summary>
        /// Gets the value of the `%applicationId` property
        /// </summary>
        string ApplicationId { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductResult
    {
        /// <summary>
        /// Gets the value of the `%product` property
        /// </summary>
        global::Dorbeza.BraveTo.IProduct_Product Product { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReview
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%reviewTitle` property
        /// </summary>
        string ReviewTitle { get; }
        /// <summary>
        /// Gets the value of the `%reviewText` property
        /// </summary>
        string ReviewText { get; }
        /// <summary>
        /// Gets the value of the `%rating` property
        /// </summary>
        ProductRating Rating { get; }
        /// <summary>
        /// Gets the value of the `%createdDate` property
        /// </summary>
        string CreatedDate { get; }
        /// <summary>
        /// Gets the value of the `%updatedDate` property
        /// </summary>
        string UpdatedDate { get; }
        /// <summary>
        /// Gets the value of the `%customerId` property
        /// </summary>
        string CustomerId { get; }
        /// <summary>
        /// Gets the value of the `%customerName` property
        /// </summary>
        string CustomerName { get; }
    }

    /// <summary>
    /// Query to retrieve the product reviews of a specified product based on its ID
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReviewsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Query to retrieve the product reviews of a specified product based on its ID
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductReviewsResult>> ExecuteAsync(
            string productID, 
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// Query to retrieve the product reviews of a specified product based on its ID
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductReviewsResult>> Watch(
            string productID, 
            global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReviewsResult
    {
        /// <summary>
        /// Gets the value of the `%productReviews_search` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search ProductReviews_search { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductReviews_ProductReviews_search
    {
        /// <summary>
        /// Gets the value of the `%items` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductReviews_ProductReviews_search_Items> Items { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInlineQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The search query, it will search products that are similar to the search term, using: title
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductSearchInlineResult>> ExecuteAsync(
            string search, 
            string locale, 
            global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken));
        /// <summary>
        /// The search query, it will search products that are similar to the search term, using: title
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductSearchInlineResult>> Watch(
            string search, 
            string locale, 
            global::StrawberryShake.ExecutionStrategy? strategy = default(global::StrawberryShake.ExecutionStrategy?));
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInlineResult
    {
        /// <summary>
        /// Gets the value of the `%products_search` property
        /// </summary>
        global::Dorbeza.BraveTo.IProductSearchInline_Products_search Products_search { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search
    {
        /// <summary>
        /// Gets the value of the `%items` property
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items> Items { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your computer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_Items_ProductApplication : global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your Ableton app that extend the functionalities of your DAW via a `%plugin prop`
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_Items_ProductElementPack : global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your computer as extra content the your application
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_Items_ProductLibrary : global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
    }

    /// <summary>
    /// The `%product` that is installable on your computer and extend the functionalities of your computer
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_Items_ProductPlugin : global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductSearchInline_Products_search_Items_ProductProject : global::Dorbeza.BraveTo.IProductSearchInline_Products_search_Items
    {
        /// <summary>
        /// Gets the value of the `%id` property
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Gets the value of the `%productType` property
        /// </summary>
        global::Dorbeza.BraveTo.ProductType ProductType { get; }
        /// <summary>
        /// Gets the value of the `%iconImage` property
        /// </summary>
        string IconImageUrl { get; }
        /// <summary>
        /// Gets the value of the `%title` property
        /// </summary>
        string Title { get; }
    }
}

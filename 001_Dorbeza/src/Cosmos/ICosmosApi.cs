#nullable enable

using System;
using StrawberryShake;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The seven analytics mutations share the same seven sharedData arguments in the same order:
    /// systemId, clientVersion, os, os_Version, locale, system_Country_Code and userId. Six of them
    /// are plain strings, so swapping two of them in a positional call still compiles and sends
    /// wrong data. Named arguments catch this. os is the generated Dorbeza.Cosmos.OperatingSystem
    /// enum, not System.OperatingSystem. numProductsInstalled is Int without !, so null is
    /// accepted.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsAppLaunchMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsAppLaunch($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $numProductsInstalled: Int) {
        ///   AnalyticsEvents_track_appLaunched(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {numProductsInstalled: $numProductsInstalled}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppLaunchResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            int? numProductsInstalled,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsAppLaunch($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $numProductsInstalled: Int) {
        ///   AnalyticsEvents_track_appLaunched(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {numProductsInstalled: $numProductsInstalled}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppLaunchResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            int? numProductsInstalled,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// timeSinceOpen is a nullable GraphQL Int, which is signed 32-bit. A value above 2147483647
    /// cannot be held by the int? parameter at all. Null is allowed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsAppCloseMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsAppClose($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $timeSinceOpen: Int) {
        ///   AnalyticsEvents_track_appClose(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {timeSinceOpen: $timeSinceOpen}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppCloseResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            int? timeSinceOpen,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsAppClose($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $timeSinceOpen: Int) {
        ///   AnalyticsEvents_track_appClose(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {timeSinceOpen: $timeSinceOpen}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppCloseResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            int? timeSinceOpen,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// This is the only app event with no data argument. It sends sharedData alone, so its
    /// parameter list ends at userId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsAppForegroundedMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsAppForegrounded($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!) {
        ///   AnalyticsEvents_track_appForegrounded(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsAppForegrounded($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!) {
        ///   AnalyticsEvents_track_appForegrounded(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// timeSinceForeground follows the same nullable 32-bit Int rule as timeSinceOpen. Each result
    /// exposes one bool? named after the server field, here AnalyticsEvents_track_appBackgrounded.
    /// A null there means no outcome was reported.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsAppBackgroundedMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsAppBackgrounded($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $timeSinceForeground: Int) {
        ///   AnalyticsEvents_track_appBackgrounded(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {timeSinceForeground: $timeSinceForeground}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            int? timeSinceForeground,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsAppBackgrounded($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $timeSinceForeground: Int) {
        ///   AnalyticsEvents_track_appBackgrounded(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {timeSinceForeground: $timeSinceForeground}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            int? timeSinceForeground,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// settingOption and settingValue are both String!, so neither may be null. A numeric or
    /// boolean setting must be turned into text before it is passed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsAppSettingsChangeMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsAppSettingsChange($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $settingOption: String!, $settingValue: String!) {
        ///   AnalyticsEvents_track_appSettingsChange(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {settingOption: $settingOption, settingValue: $settingValue}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string settingOption,
            string settingValue,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsAppSettingsChange($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $settingOption: String!, $settingValue: String!) {
        ///   AnalyticsEvents_track_appSettingsChange(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {settingOption: $settingOption, settingValue: $settingValue}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string settingOption,
            string settingValue,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The operation is named AnalyticsProductViewPage, but it calls
    /// AnalyticsEvents_track_productPageView, and its result property carries that server name.
    /// productType takes the generated ProductType enum, so only its seven members can be sent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsProductViewPageMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsProductViewPage($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $productId: String!, $productType: ProductType!, $productVersion: String!) {
        ///   AnalyticsEvents_track_productPageView(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {productId: $productId, productType: $productType, productVersion: $productVersion}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsProductViewPageResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.Cosmos.ProductType productType,
            string productVersion,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsProductViewPage($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $productId: String!, $productType: ProductType!, $productVersion: String!) {
        ///   AnalyticsEvents_track_productPageView(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {productId: $productId, productType: $productType, productVersion: $productVersion}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsProductViewPageResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.Cosmos.ProductType productType,
            string productVersion,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// This takes the same productId, productType and productVersion as the view-page event, in the
    /// same order. After them comes timeSinceViewStart, an optional 32-bit Int that may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
    "StrawberryShake",
    "14.0.0.0")]
    public interface IAnalyticsProductClosePageMutation
        : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// <code>
        /// mutation AnalyticsProductClosePage($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $productId: String!, $productType: ProductType!, $productVersion: String!, $timeSinceViewStart: Int) {
        ///   AnalyticsEvents_track_productClosePage(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {productId: $productId, productType: $productType, productVersion: $productVersion, timeSinceViewStart: $timeSinceViewStart}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsProductClosePageResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.Cosmos.ProductType productType,
            string productVersion,
            int? timeSinceViewStart,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// <code>
        /// mutation AnalyticsProductClosePage($systemId: ID!, $clientVersion: String!, $os: OS!, $os_Version: String!, $locale: String!, $system_Country_Code: String!, $userId: String!, $productId: String!, $productType: ProductType!, $productVersion: String!, $timeSinceViewStart: Int) {
        ///   AnalyticsEvents_track_productClosePage(
        ///     sharedData: {systemId: $systemId, clientVersion: $clientVersion, os: $os, os_Version: $os_Version, locale: $locale, system_Country_Code: $system_Country_Code, userId: $userId}
        ///     data: {productId: $productId, productType: $productType, productVersion: $productVersion, timeSinceViewStart: $timeSinceViewStart}
        ///   )
        /// }
        /// </code>
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IAnalyticsProductClosePageResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.Cosmos.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.Cosmos.ProductType productType,
            string productVersion,
            int? timeSinceViewStart,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Groups every operation as a request factory. ExecuteAsync sends a request once and can be
    /// cancelled. Watch returns an observable and takes an optional ExecutionStrategy, which
    /// defaults to null.
    /// </summary>
    public partial interface ICosmosApi
    {
        /// <summary>
        /// The result field is AnalyticsEvents_track_appLaunched, which differs from the operation
        /// name AnalyticsAppLaunch.
        /// </summary>
        global::Dorbeza.Cosmos.IAnalyticsAppLaunchMutation AnalyticsAppLaunch { get; }

        global::Dorbeza.Cosmos.IAnalyticsAppCloseMutation AnalyticsAppClose { get; }

        global::Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation AnalyticsAppForegrounded { get; }

        global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation AnalyticsAppBackgrounded { get; }

        /// <summary>
        /// Both setting arguments are required strings, unlike the optional Int payloads of the
        /// other app events.
        /// </summary>
        global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation AnalyticsAppSettingsChange { get; }

        global::Dorbeza.Cosmos.IAnalyticsProductViewPageMutation AnalyticsProductViewPage { get; }

        global::Dorbeza.Cosmos.IAnalyticsProductClosePageMutation AnalyticsProductClosePage { get; }
    }
}

#pragma warning disable 1591

namespace Dorbeza.Dorbeza_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private void set_450_TextBoxExtensions_MaskPlaceholder(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetMaskPlaceholder((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (string)Value);
        }
        private object get_451_TextBoxExtensions_CustomMask(object instance)
        {
            return (object)CommunityToolkit.WinUI.TextBoxExtensions.GetCustomMask((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_451_TextBoxExtensions_CustomMask(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetCustomMask((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (string)Value);
        }
        private object get_452_TextBoxExtensions_Regex(object instance)
        {
            return (object)CommunityToolkit.WinUI.TextBoxExtensions.GetRegex((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_452_TextBoxExtensions_Regex(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetRegex((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (string)Value);
        }
        private object get_453_TextBoxExtensions_IsValid(object instance)
        {
            return (object)CommunityToolkit.WinUI.TextBoxExtensions.GetIsValid((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_453_TextBoxExtensions_IsValid(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetIsValid((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (bool)Value);
        }
        private object get_454_TextBoxExtensions_ValidationMode(object instance)
        {
            return (object)CommunityToolkit.WinUI.TextBoxExtensions.GetValidationMode((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_454_TextBoxExtensions_ValidationMode(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetValidationMode((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationMode)Value);
        }
        private object get_455_TextBoxExtensions_ValidationType(object instance)
        {
            return (object)CommunityToolkit.WinUI.TextBoxExtensions.GetValidationType((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_455_TextBoxExtensions_ValidationType(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetValidationType((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (global::CommunityToolkit.WinUI.TextBoxExtensions.ValidationType)Value);
        }
        private object get_456_TextBoxExtensions_SurfaceDialOptions(object instance)
        {
            return (object)CommunityToolkit.WinUI.TextBoxExtensions.GetSurfaceDialOptions((global::Microsoft.UI.Xaml.Controls.TextBox)instance);
        }
        private void set_456_TextBoxExtensions_SurfaceDialOptions(object instance, object Value)
        {
            CommunityToolkit.WinUI.TextBoxExtensions.SetSurfaceDialOptions((global::Microsoft.UI.Xaml.Controls.TextBox)instance, (global::CommunityToolkit.WinUI.SurfaceDialOptions)Value);
        }
        private object get_457_GroupedToggleButton_GroupName(object instance)
        {
            return (object)global::Dorbeza.Extensions.GroupedToggleButton.GetGroupName((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_457_GroupedToggleButton_GroupName(object instance, object Value)
        {
            global::Dorbeza.Extensions.GroupedToggleButton.SetGroupName((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_458_GroupedToggleButton_GroupParent(object instance)
        {
            return (object)global::Dorbeza.Extensions.GroupedToggleButton.GetGroupParent((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_458_GroupedToggleButton_GroupParent(object instance, object Value)
        {
            global::Dorbeza.Extensions.GroupedToggleButton.SetGroupParent((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.DependencyObject)Value);
        }
        private object get_459_GroupedToggleButton_AllowNoneChecked(object instance)
        {
            return (object)global::Dorbeza.Extensions.GroupedToggleButton.GetAllowNoneChecked((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_459_GroupedToggleButton_AllowNoneChecked(object instance, object Value)
        {
            global::Dorbeza.Extensions.GroupedToggleButton.SetAllowNoneChecked((global::Microsoft.UI.Xaml.DependencyObject)instance, (bool)Value);
        }
        private object get_460_WalletFlyout_CurrentWalletStateAsString(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).CurrentWalletStateAsString;
        }
        private object get_461_WalletFlyout_DisplayCancelButton(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).DisplayCancelButton;
        }
        private object get_462_WalletFlyout_DisplayHeaderButtons(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).DisplayHeaderButtons;
        }
        private object get_463_WalletFlyout_DisplayHeaderBalance(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).DisplayHeaderBalance;
        }
        private object get_464_WalletFlyout_GuestMessage(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).GuestMessage;
        }
        private object get_465_WalletFlyout_NoDefaultCardMessage(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).NoDefaultCardMessage;
        }
        private object get_466_WalletFlyout_LowBalanceMessage(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).LowBalanceMessage;
        }
        private object get_467_WalletFlyout_CanClose(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).CanClose;
        }
        private object get_468_WalletFlyout_IsError(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).IsError;
        }
        private object get_469_WalletFlyout_IsPurchase(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).IsPurchase;
        }
        private object get_470_WalletFlyout_SelectedTierAmount(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).SelectedTierAmount;
        }
        private object get_471_WalletFlyout_ConfirmTierButtonText(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).ConfirmTierButtonText;
        }
        private object get_472_WalletFlyout_ConfirmTierButtonEnabled(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).ConfirmTierButtonEnabled;
        }
        private object get_473_WalletFlyout_CurrentWalletState(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).CurrentWalletState;
        }
        private void set_473_WalletFlyout_CurrentWalletState(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).CurrentWalletState = (global::Dorbeza.Models.WalletFlyoutState)Value;
        }
        private object get_474_WalletFlyout_FormattedBalance(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).FormattedBalance;
        }
        private void set_474_WalletFlyout_FormattedBalance(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).FormattedBalance = (string)Value;
        }
        private object get_475_WalletFlyout_RawBalance(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).RawBalance;
        }
        private void set_475_WalletFlyout_RawBalance(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).RawBalance = (double)Value;
        }
        private object get_476_WalletFlyout_FormattedPurchasePrice(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).FormattedPurchasePrice;
        }
        private void set_476_WalletFlyout_FormattedPurchasePrice(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).FormattedPurchasePrice = (string)Value;
        }
        private object get_477_WalletFlyout_ErrorInfo(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).ErrorInfo;
        }
        private void set_477_WalletFlyout_ErrorInfo(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).ErrorInfo = (global::Dorbeza.Models.ErrorInfo)Value;
        }
        private object get_478_WalletFlyout_Tier1(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier1;
        }
        private void set_478_WalletFlyout_Tier1(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier1 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_479_WalletFlyout_Tier2(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier2;
        }
        private void set_479_WalletFlyout_Tier2(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier2 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_480_WalletFlyout_Tier5(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier5;
        }
        private void set_480_WalletFlyout_Tier5(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier5 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_481_WalletFlyout_Tier10(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier10;
        }
        private void set_481_WalletFlyout_Tier10(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier10 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_482_WalletFlyout_Tier20(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier20;
        }
        private void set_482_WalletFlyout_Tier20(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier20 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_483_WalletFlyout_Tier30(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier30;
        }
        private void set_483_WalletFlyout_Tier30(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier30 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_484_WalletFlyout_Tier50(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier50;
        }
        private void set_484_WalletFlyout_Tier50(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier50 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_485_WalletFlyout_Tier100(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier100;
        }
        private void set_485_WalletFlyout_Tier100(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).Tier100 = (global::Dorbeza.Models.Wallet)Value;
        }
        private object get_486_WalletFlyout_SelectedTier(object instance)
        {
            return (object)((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).SelectedTier;
        }
        private void set_486_WalletFlyout_SelectedTier(object instance, object Value)
        {
            ((global::Dorbeza.Controls.Toolbar.WalletFlyout)instance).SelectedTier = (string)Value;
        }
        private object get_487_FocusTracker_IsActive(object instance)
        {
            return (object)((global::CommunityToolkit.WinUI.DeveloperTools.FocusTracker)instance).IsActive;
        }
        private void set_487_FocusTracker_IsActive(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.DeveloperTools.FocusTracker)instance).IsActive = (bool)Value;
        }
        private object get_488_DebugWindow_ViewModel(object instance)
        {
            return (object)((global::Dorbeza.DebugWindow)instance).ViewModel;
        }
        private object get_489_ItemContainer_Child(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemContainer)instance).Child;
        }
        private void set_489_ItemContainer_Child(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemContainer)instance).Child = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_490_ItemContainer_IsSelected(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemContainer)instance).IsSelected;
        }
        private void set_490_ItemContainer_IsSelected(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemContainer)instance).IsSelected = (bool)Value;
        }
        private object get_491_TextExtensions_FormattedText(object instance)
        {
            return (object)global::Dorbeza.Extensions.TextExtensions.GetFormattedText((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_491_TextExtensions_FormattedText(object instance, object Value)
        {
            global::Dorbeza.Extensions.TextExtensions.SetFormattedText((global::Microsoft.UI.Xaml.DependencyObject)instance, (string)Value);
        }
        private object get_492_ItemsView_IsItemInvokedEnabled(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).IsItemInvokedEnabled;
        }
        private void set_492_ItemsView_IsItemInvokedEnabled(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).IsItemInvokedEnabled = (bool)Value;
        }
        private object get_493_ItemsView_ItemTemplate(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ItemTemplate;
        }
        private void set_493_ItemsView_ItemTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ItemTemplate = (global::Microsoft.UI.Xaml.IElementFactory)Value;
        }
        private object get_494_ItemsView_ItemsSource(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ItemsSource;
        }
        private void set_494_ItemsView_ItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ItemsSource = Value;
        }
        private object get_495_ItemsView_SelectionMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).SelectionMode;
        }
        private void set_495_ItemsView_SelectionMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).SelectionMode = (global::Microsoft.UI.Xaml.Controls.ItemsViewSelectionMode)Value;
        }
        private object get_496_ItemsView_Layout(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).Layout;
        }
        private void set_496_ItemsView_Layout(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).Layout = (global::Microsoft.UI.Xaml.Controls.Layout)Value;
        }
        private object get_497_ItemsView_CurrentItemIndex(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).CurrentItemIndex;
        }
        private object get_498_ItemsView_ItemTransitionProvider(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ItemTransitionProvider;
        }
        private void set_498_ItemsView_ItemTransitionProvider(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ItemTransitionProvider = (global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider)Value;
        }
        private object get_499_ItemsView_ScrollView(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).ScrollView;
        }
        private object get_500_ScrollView_Content(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).Content;
        }
        private void set_500_ScrollView_Content(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).Content = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_501_ItemsView_SelectedItem(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).SelectedItem;
        }
        private object get_502_ItemsView_SelectedItems(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).SelectedItems;
        }
        private object get_503_ItemsView_VerticalScrollController(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).VerticalScrollController;
        }
        private void set_503_ItemsView_VerticalScrollController(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsView)instance).VerticalScrollController = (global::Microsoft.UI.Xaml.Controls.Primitives.IScrollController)Value;
        }
        private object get_504_ConfirmPurchaseModal_ViewModel(object instance)
        {
            return (object)((global::Dorbeza.Modals.ConfirmPurchaseModal)instance).ViewModel;
        }
        private object get_505_ProductGalleryModal_ViewModel(object instance)
        {
            return (object)((global::Dorbeza.Modals.ProductGalleryModal)instance).ViewModel;
        }
        private object get_506_ProductReviewsModal_ViewModel(object instance)
        {
            return (object)((global::Dorbeza.Modals.ProductReviewsModal)instance).ViewModel;
        }
        private object get_507_ScrollView_VerticalAnchorRatio(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalAnchorRatio;
        }
        private void set_507_ScrollView_VerticalAnchorRatio(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalAnchorRatio = (double)Value;
        }
        private object get_508_ScrollView_ComputedHorizontalScrollBarVisibility(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ComputedHorizontalScrollBarVisibility;
        }
        private object get_509_ScrollView_ComputedHorizontalScrollMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ComputedHorizontalScrollMode;
        }
        private object get_510_ScrollView_ComputedVerticalScrollBarVisibility(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ComputedVerticalScrollBarVisibility;
        }
        private object get_511_ScrollView_ComputedVerticalScrollMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ComputedVerticalScrollMode;
        }
        private object get_512_ScrollView_ContentOrientation(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ContentOrientation;
        }
        private void set_512_ScrollView_ContentOrientation(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ContentOrientation = (global::Microsoft.UI.Xaml.Controls.ScrollingContentOrientation)Value;
        }
        private object get_513_ScrollView_CurrentAnchor(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).CurrentAnchor;
        }
        private object get_514_ScrollView_ExpressionAnimationSources(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ExpressionAnimationSources;
        }
        private object get_515_ScrollView_ExtentHeight(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ExtentHeight;
        }
        private object get_516_ScrollView_ExtentWidth(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ExtentWidth;
        }
        private object get_517_ScrollView_HorizontalAnchorRatio(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalAnchorRatio;
        }
        private void set_517_ScrollView_HorizontalAnchorRatio(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalAnchorRatio = (double)Value;
        }
        private object get_518_ScrollView_HorizontalOffset(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalOffset;
        }
        private object get_519_ScrollView_HorizontalScrollBarVisibility(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollBarVisibility;
        }
        private void set_519_ScrollView_HorizontalScrollBarVisibility(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollBarVisibility = (global::Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility)Value;
        }
        private object get_520_ScrollView_HorizontalScrollChainMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollChainMode;
        }
        private void set_520_ScrollView_HorizontalScrollChainMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollChainMode = (global::Microsoft.UI.Xaml.Controls.ScrollingChainMode)Value;
        }
        private object get_521_ScrollView_HorizontalScrollMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollMode;
        }
        private void set_521_ScrollView_HorizontalScrollMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollMode = (global::Microsoft.UI.Xaml.Controls.ScrollingScrollMode)Value;
        }
        private object get_522_ScrollView_HorizontalScrollRailMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollRailMode;
        }
        private void set_522_ScrollView_HorizontalScrollRailMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).HorizontalScrollRailMode = (global::Microsoft.UI.Xaml.Controls.ScrollingRailMode)Value;
        }
        private object get_523_ScrollView_IgnoredInputKinds(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).IgnoredInputKinds;
        }
        private void set_523_ScrollView_IgnoredInputKinds(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).IgnoredInputKinds = (global::Microsoft.UI.Xaml.Controls.ScrollingInputKinds)Value;
        }
        private object get_524_ScrollView_MaxZoomFactor(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).MaxZoomFactor;
        }
        private void set_524_ScrollView_MaxZoomFactor(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).MaxZoomFactor = (double)Value;
        }
        private object get_525_ScrollView_MinZoomFactor(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).MinZoomFactor;
        }
        private void set_525_ScrollView_MinZoomFactor(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).MinZoomFactor = (double)Value;
        }
        private object get_526_ScrollView_ScrollPresenter(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ScrollPresenter;
        }
        private object get_527_ScrollPresenter_Content(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).Content;
        }
        private void set_527_ScrollPresenter_Content(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.Primitives.ScrollPresenter)instance).Content = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_528_ScrollView_ScrollableHeight(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ScrollableHeight;
        }
        private object get_529_ScrollView_ScrollableWidth(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ScrollableWidth;
        }
        private object get_530_ScrollView_State(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).State;
        }
        private object get_531_ScrollView_VerticalOffset(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalOffset;
        }
        private object get_532_ScrollView_VerticalScrollBarVisibility(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollBarVisibility;
        }
        private void set_532_ScrollView_VerticalScrollBarVisibility(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollBarVisibility = (global::Microsoft.UI.Xaml.Controls.ScrollingScrollBarVisibility)Value;
        }
        private object get_533_ScrollView_VerticalScrollChainMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollChainMode;
        }
        private void set_533_ScrollView_VerticalScrollChainMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollChainMode = (global::Microsoft.UI.Xaml.Controls.ScrollingChainMode)Value;
        }
        private object get_534_ScrollView_VerticalScrollMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollMode;
        }
        private void set_534_ScrollView_VerticalScrollMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollMode = (global::Microsoft.UI.Xaml.Controls.ScrollingScrollMode)Value;
        }
        private object get_535_ScrollView_VerticalScrollRailMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollRailMode;
        }
        private void set_535_ScrollView_VerticalScrollRailMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).VerticalScrollRailMode = (global::Microsoft.UI.Xaml.Controls.ScrollingRailMode)Value;
        }
        private object get_536_ScrollView_ViewportHeight(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ViewportHeight;
        }
        private object get_537_ScrollView_ViewportWidth(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ViewportWidth;
        }
        private object get_538_ScrollView_ZoomChainMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ZoomChainMode;
        }
        private void set_538_ScrollView_ZoomChainMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ZoomChainMode = (global::Microsoft.UI.Xaml.Controls.ScrollingChainMode)Value;
        }
        private object get_539_ScrollView_ZoomFactor(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ZoomFactor;
        }
        private object get_540_ScrollView_ZoomMode(object instance)
        {
            return (object)((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ZoomMode;
        }
        private void set_540_ScrollView_ZoomMode(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ScrollView)instance).ZoomMode = (global::Microsoft.UI.Xaml.Controls.ScrollingZoomMode)Value;
        }
        private object get_541_SupportMessageTemplateSelector_UserMessageTemplate(object instance)
        {
            return (object)((global::Dorbeza.TemplateSelectors.SupportMessageTemplateSelector)instance).UserMessageTemplate;
        }
        private void set_541_SupportMessageTemplateSelector_UserMessageTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.SupportMessageTemplateSelector)instance).UserMessageTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_542_SupportMessageTemplateSelector_AssistantMessageTemplate(object instance)
        {
            return (object)((global::Dorbeza.TemplateSelectors.SupportMessageTemplateSelector)instance).AssistantMessageTemplate;
        }
        private void set_542_SupportMessageTemplateSelector_AssistantMessageTemplate(object instance, object Value)
        {
            ((global::Dorbeza.TemplateSelectors.SupportMessageTemplateSelector)instance).AssistantMessageTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_543_UniformGrid_Rows(object instance)
        {
            return (object)((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).Rows;
        }
        private void set_543_UniformGrid_Rows(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).Rows = (int)Value;
        }
        private object get_544_UniformGrid_Columns(object instance)
        {
            return (object)((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).Columns;
        }
        private void set_544_UniformGrid_Columns(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).Columns = (int)Value;
        }
        private object get_545_UniformGrid_FirstColumn(object instance)
        {
            return (object)((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).FirstColumn;
        }
        private void set_545_UniformGrid_FirstColumn(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).FirstColumn = (int)Value;
        }
        private object get_546_UniformGrid_Orientation(object instance)
        {
            return (object)((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).Orientation;
        }
        private void set_546_UniformGrid_Orientation(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.Controls.UniformGrid)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_547_UniformGrid_AutoLayout(object instance)
        {
            return (object)global::CommunityToolkit.WinUI.Controls.UniformGrid.GetAutoLayout((global::Microsoft.UI.Xaml.FrameworkElement)instance);
        }
        private void set_547_UniformGrid_AutoLayout(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.UniformGrid.SetAutoLayout((global::Microsoft.UI.Xaml.FrameworkElement)instance, (global::System.Nullable<bool>)Value);
        }
        private object get_548_SupportModal_ViewModel(object instance)
        {
            return (object)((global::Dorbeza.Modals.SupportModal)instance).ViewModel;
        }
        private object get_549_TextModal_ViewModel(object instance)
        {
            return (object)((global::Dorbeza.Modals.TextModal)instance).ViewModel;
        }
    }
}

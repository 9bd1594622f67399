/*
 * A WinUI user control that holds a TutorialModel in a dependency property and presents itself to
 * UI Automation as a list item. Its nested automation peer uses the tutorial's name as the
 * accessible name. When the control's direct parent is an ItemsRepeater, the peer reports the
 * control's position and the set size from that repeater.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Client.Common.Models;

namespace Dorbeza.Controls.Tutorial;

public sealed partial class FeaturedTutorialControl : UserControl
{
    /// <summary>
    /// The default is null, so Tutorial stays null until it is bound or set.
    /// </summary>
    public static readonly DependencyProperty TutorialProperty = DependencyProperty.Register(nameof(Tutorial),
        typeof(TutorialModel), typeof(FeaturedTutorialControl), new PropertyMetadata(null));

    public TutorialModel Tutorial
    {
        get => (TutorialModel) GetValue(TutorialProperty);
        set => SetValue(TutorialProperty, value);
    }

    public FeaturedTutorialControl() => InitializeComponent();

    protected override AutomationPeer OnCreateAutomationPeer() =>
        new FeaturedTutorialControlAutomationPeer(this);

    private sealed class FeaturedTutorialControlAutomationPeer : FrameworkElementAutomationPeer
    {
        private readonly FeaturedTutorialControl _owner;

        public FeaturedTutorialControlAutomationPeer(FeaturedTutorialControl owner) : base(owner) => _owner = owner;

        protected override string GetClassNameCore() => nameof(FeaturedTutorialControl);

        /// <summary>
        /// With no tutorial set, the accessible name is an empty string.
        /// </summary>
        protected override string GetNameCore() => _owner.Tutorial?.Name ?? string.Empty;

        protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

        protected override int GetPositionInSetCore()
        {
            // Only the direct parent is checked, so a control wrapped in another element falls
            // back to the base result.
            if (_owner.Parent is not ItemsRepeater repeater)
                return base.GetPositionInSetCore();
            // GetElementIndex is zero-based while automation positions start at 1, so index 0 is
            // reported as position 1.
            return repeater.GetElementIndex(_owner) + 1;
        }

        protected override int GetSizeOfSetCore()
        {
            // Without an ItemsSourceView there is no count to report, so the base result is used.
            if (_owner.Parent is not ItemsRepeater {ItemsSourceView: not null} repeater)
                return base.GetSizeOfSetCore();
            return repeater.ItemsSourceView.Count;
        }
    }
}

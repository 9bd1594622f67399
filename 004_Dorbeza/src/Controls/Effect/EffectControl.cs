/*
 * A user control that shows the EffectModel set through its Effect dependency property and
 * supplies its own automation peer. Screen readers then announce each effect as a list item named
 * after the effect. When the control's direct parent is an ItemsRepeater, the peer also reports
 * the control's position and the set size from that repeater.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.Models;

namespace Dorbeza.Controls.Effect
{
    public sealed partial class EffectControl : UserControl
    {
        public static readonly DependencyProperty EffectProperty = DependencyProperty.Register(nameof(Effect), typeof(EffectModel), typeof(EffectControl), new PropertyMetadata(null));

        public EffectModel Effect
        {
            get => (EffectModel)GetValue(EffectProperty);
            set => SetValue(EffectProperty, value);
        }

        public EffectControl()
        {
            this.InitializeComponent();
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new EffectControlAutomationPeer(this);
        }

        private class EffectControlAutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly EffectControl _owner;

            public EffectControlAutomationPeer(EffectControl owner) : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore()
            {
                return nameof(EffectControl);
            }

            protected override string GetNameCore()
            {
                // With no Effect set, the peer reports an empty name rather than null.
                return _owner.Effect?.Name ?? string.Empty;
            }

            protected override AutomationControlType GetAutomationControlTypeCore()
            {
                return AutomationControlType.ListItem;
            }

            protected override int GetPositionInSetCore()
            {
                // Only a direct ItemsRepeater parent can supply a position; any other parent falls
                // back to the base peer's value.
                if (_owner.Parent is not ItemsRepeater items)
                {
                    return base.GetPositionInSetCore();
                }

                // GetElementIndex is zero-based but position in set is one-based, so the element
                // at index 0 reports position 1.
                return items.GetElementIndex(_owner) + 1;
            }

            protected override int GetSizeOfSetCore()
            {
                // The set size is the repeater's item count; with no ItemsRepeater parent or no
                // items source view, the base value is used.
                return (_owner.Parent as ItemsRepeater)?.ItemsSourceView?.Count ?? base.GetSizeOfSetCore();
            }
        }
    }
}

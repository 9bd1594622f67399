/*
 * Displays an EffectModel passed in through the Effect dependency property, and gives it an
 * automation peer that presents the control as a list item named after the effect. When the
 * control sits directly inside an ItemsRepeater, the peer reports its one-based position and the
 * repeater's item count. Otherwise it uses the base defaults.
 */
using System.Runtime.InteropServices.WindowsRuntime;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using Dorbeza.Client.Common.Models;

namespace Dorbeza.Controls.Effect
{
    public sealed partial class EffectAltControl : UserControl
    {
        /// <summary>
        /// Backed by EffectProperty, so XAML bindings can set it.
        /// </summary>
        public EffectModel Effect
        {
            get { return (EffectModel)GetValue(EffectProperty); }
            set { SetValue(EffectProperty, value); }
        }

        public EffectAltControl()
        {
            InitializeComponent();
        }

        protected override AutomationPeer OnCreateAutomationPeer()
            => new EffectAltControlAutomationPeer(this);

        private class EffectAltControlAutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly EffectAltControl _owner;

            public EffectAltControlAutomationPeer(EffectAltControl owner)
                : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore()
                => "EffectAltControl";

            /// <summary>
            /// Gives an empty name when Effect or its Name is null.
            /// </summary>
            protected override string GetNameCore()
                => _owner.Effect?.Name ?? string.Empty;

            protected override AutomationControlType GetAutomationControlTypeCore()
                => AutomationControlType.ListItem;

            protected override int GetPositionInSetCore()
            {
                // Only a direct ItemsRepeater parent counts; any other parent falls back to the
                // base result.
                ItemsRepeater? container = _owner.Parent as ItemsRepeater;

                if (container == null)
                {
                    return base.GetPositionInSetCore();
                }

                // GetElementIndex is zero-based and automation positions are one-based, so index 0
                // reports position 1.
                return container.GetElementIndex(_owner) + 1;
            }

            protected override int GetSizeOfSetCore()
            {
                ItemsRepeater? container = _owner.Parent as ItemsRepeater;

                // This is null when there is no repeater parent or no items source view.
                int? size = container?.ItemsSourceView?.Count;

                if (size == null)
                {
                    return base.GetSizeOfSetCore();
                }

                return (int)size;
            }
        }

        /// <summary>
        /// Default is null and there is no change callback, so the peer reads the current value
        /// each time it is queried.
        /// </summary>
        public static readonly DependencyProperty EffectProperty =
            DependencyProperty.Register("Effect", typeof(EffectModel), typeof(EffectAltControl), new PropertyMetadata(null));
    }
}

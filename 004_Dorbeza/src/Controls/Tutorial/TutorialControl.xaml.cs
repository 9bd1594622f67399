// ReSharper disable RedundantUsingDirective
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Client.Common.Models;

namespace Dorbeza.Controls.Tutorial
{
    public sealed partial class TutorialControl : UserControl
    {
        public TutorialModel Tutorial
        {
            get => (TutorialModel)GetValue(TutorialProperty);
            set => SetValue(TutorialProperty, value);
        }

        public static readonly DependencyProperty TutorialProperty =
            DependencyProperty.Register(
                nameof(Tutorial),
                typeof(TutorialModel),
                typeof(TutorialControl),
                new PropertyMetadata(default));

        public TutorialControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies a custom peer so assistive tools announce each instance as a named list item
        /// with its place in the list.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new TutorialControlAutomationPeer(this);
        }

        class TutorialControlAutomationPeer : FrameworkElementAutomationPeer
        {
            readonly TutorialControl _owner;

            public TutorialControlAutomationPeer(TutorialControl owner) : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore()
            {
                return nameof(TutorialControl);
            }

            /// <summary>
            /// Reads the bound tutorial's Name; with no tutorial set, the peer has an empty name.
            /// </summary>
            protected override string GetNameCore()
            {
                return _owner.Tutorial?.Name ?? string.Empty;
            }

            protected override AutomationControlType GetAutomationControlTypeCore()
            {
                return AutomationControlType.ListItem;
            }

            protected override int GetPositionInSetCore()
            {
                // This only applies when the control's direct Parent is an ItemsRepeater; if it is
                // wrapped in another element inside the repeater, the base result is used instead.
                if (_owner.Parent is not ItemsRepeater accessibilityView)
                {
                    return base.GetPositionInSetCore();
                }

                // GetElementIndex is zero-based, so the third element (index 2) is reported as
                // position 3.
                var positionInSet = accessibilityView.GetElementIndex(_owner);
                return positionInSet + 1; // one-based
            }

            protected override int GetSizeOfSetCore()
            {
                if (_owner.Parent is not ItemsRepeater accessibilityView)
                {
                    return base.GetSizeOfSetCore();
                }

                // ItemsSourceView can be null when the repeater has no items source, so the count
                // is nullable and falls back to the base size.
                var itemsCount = accessibilityView.ItemsSourceView?.Count;
                if (!itemsCount.HasValue)
                {
                    return base.GetSizeOfSetCore();
                }
                else
                {
                    // With a source of five tutorials, every peer in that repeater reports a set
                    // size of 5.
                    return itemsCount.GetValueOrDefault();
                }
            }
        }
    }
}

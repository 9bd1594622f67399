/*
 * A user control that shows one ProjectModel, set through a bindable dependency property, and
 * presents itself to accessibility clients as a list item. Its nested automation peer reports the
 * project's name and, when the control's direct parent is an ItemsRepeater, a one-based position
 * and the repeater's item count.
 */
using Dorbeza.Client.Common.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls
{
    public sealed partial class ProjectControl : UserControl
    {
        /// <summary>
        /// Registered as a dependency property so Project can be bound in XAML; its default is
        /// null.
        /// </summary>
        public static readonly DependencyProperty ProjectProperty =
            DependencyProperty.Register(nameof(Project), typeof(ProjectModel), typeof(ProjectControl), new(default));

        public ProjectModel Project
        {
            get => (ProjectModel)GetValue(ProjectProperty);
            set => SetValue(ProjectProperty, value);
        }

        public ProjectControl()
        {
            InitializeComponent();
        }

        protected override AutomationPeer OnCreateAutomationPeer() => new ProjectControlAutomationPeer(this);

        class ProjectControlAutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly ProjectControl _owner;

            public ProjectControlAutomationPeer(ProjectControl owner) : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore() => "ProjectControl";
            /// <summary>
            /// A control with no project reports an empty name rather than null.
            /// </summary>
            protected override string GetNameCore() => _owner.Project?.Name ?? string.Empty;
            protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.ListItem;

            protected override int GetPositionInSetCore()
            {
                // Negative indexes fall back to the base value; index 0 is reported as position 1.
                if (_owner.Parent is ItemsRepeater repeater
                    && repeater.GetElementIndex(_owner) is var index
                    && index >= 0)
                {
                    return index + 1;
                }
                return base.GetPositionInSetCore();
            }

            protected override int GetSizeOfSetCore()
            {
                // Counts every item in the repeater's source, not only the elements currently
                // created.
                if (_owner.Parent is ItemsRepeater repeater &&
                    repeater.ItemsSourceView is {} itemSource)
                {
                    return itemSource.Count;
                }
                return base.GetSizeOfSetCore();
            }
        }
    }
}

/*
 * Displays one LibraryModel, supplied through the Library dependency property, and exposes it to
 * UI automation as a list item. On click it prepares a connected animation from SoundImage under a
 * fixed key, then runs the model's ClickedCommand with the model itself as the parameter. The
 * nested automation peer takes its name from the library and, when the control's parent is an
 * ItemsRepeater, reports its position and the set size from that repeater.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Client.Common.Models;

namespace Dorbeza.Controls.Library
{
    public sealed partial class LibraryControl : UserControl
    {
        /// <summary>
        /// The default value is null until a binding or caller sets it.
        /// </summary>
        public static readonly DependencyProperty LibraryProperty =
            DependencyProperty.Register(
                "Library",
                typeof(LibraryModel),
                typeof(LibraryControl),
                new PropertyMetadata(null));

        private sealed class LibraryControlAutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly LibraryControl _owner;

            public LibraryControlAutomationPeer(LibraryControl owner)
                : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore()
            {
                return nameof(LibraryControl);
            }

            protected override string GetNameCore()
            {
                // Returns an empty string when no model is set, so automation never receives a
                // null name.
                return _owner.Library?.Name ?? string.Empty;
            }

            protected override AutomationControlType GetAutomationControlTypeCore()
            {
                return AutomationControlType.ListItem;
            }

            protected override int GetPositionInSetCore()
            {
                if (_owner.Parent is not ItemsRepeater repeater) return base.GetPositionInSetCore();
                // GetElementIndex is 0-based while automation positions start at 1, so the first
                // element reports 1.
                return repeater.GetElementIndex(_owner) + 1;
            }

            protected override int GetSizeOfSetCore()
            {
                // Falls back to the base peer when the parent is not an ItemsRepeater or the
                // repeater has no source view yet.
                if (!(_owner.Parent is ItemsRepeater repeater && repeater.ItemsSourceView != null))
                    return base.GetSizeOfSetCore();
                return repeater.ItemsSourceView.Count;
            }
        }

        public LibraryControl()
        {
            InitializeComponent();
        }

        public LibraryModel Library
        {
            get => (LibraryModel)GetValue(LibraryProperty);
            set => SetValue(LibraryProperty, value);
        }

        private void Clicked(object sender, RoutedEventArgs e)
        {
            // Prepare the connected animation.
            ConnectedAnimationService.GetForCurrentView().PrepareToAnimate("sound_animation", SoundImage);
            Library.ClickedCommand.Execute(Library);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // Supplies the custom peer so automation gets the library name, the list-item type and
            // the set position.
            return new LibraryControlAutomationPeer(this);
        }
    }
}

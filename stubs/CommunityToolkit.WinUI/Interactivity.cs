// Stands in for Microsoft.Xaml.Behaviors.WinUI.Managed (Microsoft.Xaml.Interactivity), which is not
// served: the Interaction.Behaviors attached collection a page fills in XAML, attaching each behavior
// to the element it is set on.
using Microsoft.UI.Xaml;

namespace Microsoft.Xaml.Interactivity
{
    public interface IBehavior
    {
        DependencyObject? AssociatedObject { get; }
        void Attach(DependencyObject associatedObject);
    }

    public sealed partial class BehaviorCollection : DependencyObjectCollection
    {
    }

    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        /// <summary>The element's behaviors; each one added is attached to the element.</summary>
        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            if (obj.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
            {
                behaviors = new BehaviorCollection();
                behaviors.VectorChanged += (sender, e) =>
                {
                    if (e.CollectionChange is global::Windows.Foundation.Collections.CollectionChange.ItemInserted or global::Windows.Foundation.Collections.CollectionChange.ItemChanged
                        && sender[(int)e.Index] is IBehavior behavior)
                        behavior.Attach(obj);
                };
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}

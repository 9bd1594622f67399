/*
 * Chooses the data template for a notification by its runtime type; both selector overloads end in
 * the same single-argument logic, so templates are picked the same way with or without a
 * container.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Notifications;
using Dorbeza.Models.Store.Support;

namespace Dorbeza.TemplateSelectors;

public class NotificationTemplateSelector : DataTemplateSelector
{
    public DataTemplate ProductUpdateTemplate { get; set; }

    public DataTemplate GenericTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item)
    {
        if (item is ProductUpdateNotification)
            return ProductUpdateTemplate;

        if (item is GenericNotification)
            return GenericTemplate;

        // Any other item, null included, goes to the base selector's default.
        return base.SelectTemplateCore(item);
    }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}

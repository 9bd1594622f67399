/*
 * Picks the user or assistant template for a support message from its IsFromUser flag, so the two
 * sides of a conversation render differently; other items use the base selector.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Store.Support;

namespace Dorbeza.TemplateSelectors;

public class SupportMessageTemplateSelector : DataTemplateSelector
{
    public DataTemplate UserMessageTemplate { get; set; }
    public DataTemplate AssistantMessageTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item)
    {
        if (item is SupportMessage supportMessage)
        {
            // Every message not flagged as from the user gets the assistant template.
            return supportMessage.IsFromUser ? UserMessageTemplate : AssistantMessageTemplate;
        }

        return base.SelectTemplateCore(item);
    }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}

/*
 * Maps a preview item to the template for its media type, testing audio, then video, then image;
 * the container overload reuses the same checks.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Store;
using Dorbeza.Models.Store.Support;

namespace Dorbeza.TemplateSelectors;

public class ProductPreviewTemplateSelector : DataTemplateSelector
{
    public DataTemplate AudioPreviewTemplate { get; set; }
    public DataTemplate VideoPreviewTemplate { get; set; }
    public DataTemplate ImagePreviewTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item)
    {
        // Checks run in this order, so an item that is more than one of these types gets the first
        // matching template.
        if (item is AudioPreview)
            return AudioPreviewTemplate;
        if (item is VideoPreview)
            return VideoPreviewTemplate;
        if (item is ImagePreview)
            return ImagePreviewTemplate;

        return base.SelectTemplateCore(item);
    }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        return SelectTemplateCore(item);
    }
}

/*
 * Looks up a shared resource from XAML: the key comes from the constructor or the ResourceKey
 * property, and ProvideValue passes it to SharedResources.GetResource.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace IxbeZa.Wpf.Controls.Converters
{
    public class ResourceProviderExtension : MarkupExtension
    {
        public string ResourceKey { get; set; }

        public ResourceProviderExtension()
        {
        }

        public ResourceProviderExtension(string resourceKey)
        {
            ResourceKey = resourceKey;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // An empty key is rejected like a null one, failing when the XAML loads.
            if (string.IsNullOrEmpty(ResourceKey))
                throw new ArgumentNullException(nameof(ResourceKey));

            return SharedResources.GetResource(ResourceKey);
        }
    }
}

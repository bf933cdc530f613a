using System;
using System.Windows;

namespace IxbeZa.Wpf.Controls
{
    /// <summary>
    /// The resources that this assembly shares with other parts (the message dialogs' icon
    /// templates), loaded once from Resources/SharedResources.xaml.
    /// </summary>
    public static class SharedResources
    {
        private static ResourceDictionary _resources;

        /// <summary>
        /// Null for a key the dictionary does not hold.
        /// </summary>
        public static object GetResource(string key)
        {
            if (_resources == null)
            {
                _resources = new ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/SharedResources.xaml", UriKind.Absolute)
                };
            }
            return _resources[key];
        }
    }
}

/*
 * Code-behind for a user control that loads its XAML markup and registers an attached Visibility
 * property owned by the control, defaulting to Visible. Because the property is attached rather
 * than a plain instance property, any element can carry the value, and it is read and written
 * through the static getter and setter pair.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for NailingSettingsInlineUserControl.xaml
    /// </summary>
    public partial class NailingSettingsInlineUserControl : UserControl
    {
        // Dependency Property for IncrementalNailingSpacingVisibility
        public static readonly DependencyProperty IncrementalNailingSpacingVisibilityProperty =
            DependencyProperty.RegisterAttached(
                "IncrementalNailingSpacingVisibility",
                typeof(Visibility),
                typeof(NailingSettingsInlineUserControl),
                new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// An element that never set the value reports the default, Visible.
        /// </summary>
        public static Visibility GetIncrementalNailingSpacingVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(IncrementalNailingSpacingVisibilityProperty);
        }

        public static void SetIncrementalNailingSpacingVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(IncrementalNailingSpacingVisibilityProperty, value);
        }

        public NailingSettingsInlineUserControl()
        {
            this.InitializeComponent();
        }
    }
}

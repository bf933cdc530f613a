/*
 * Merges XAML resource dictionaries from this add-in's assembly into a tree configuration window,
 * so its views can resolve combo box styles, header templates and the tab templates for each
 * configuration area. SetTemplateDictionaries adds the general set.
 * SetTrussNumberingTemplateDictionaries adds only the truss member mark templates, and a window
 * can receive both. Each call appends, so repeated calls add the same dictionaries again.
 */
using System;
using System.Windows;
using IxbeZa.CommonControls.UI.TreeConfiguration;

public static class TreeConfigWindowHelper
{
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Setting Source loads and parses the XAML at once. A wrong path or broken file therefore
        // throws here, and because every dictionary is created before any is merged, the window is
        // left unchanged.
        var comboboxDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var headerTemplateComboBoxDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var templatesDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var configTemplatesDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        // Each dictionary from here to the numbering setup supplies tab templates for one
        // configuration area: part configuration, custom joins, hip/valley roofs, framing
        // dimensioning, CNC marking and numbering setup.
        var partCfgTabTemplateDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var customjoinTabTemplateDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var hipValleyTabTemplateDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var framingDimensioningTabTemplateDict = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var markingTemplateRd = new ResourceDictionary()
        {
            Source =
                new Uri(
                    "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml",
                    UriKind.RelativeOrAbsolute)
        };
        var setupTemplateRd = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // Merged dictionaries are searched from last to first. A key defined in more than one of
        // these files therefore resolves to the one added latest, with the numbering setup
        // templates winning over the combo box styles.
        window.Resources.MergedDictionaries.Add(comboboxDict);
        window.Resources.MergedDictionaries.Add(headerTemplateComboBoxDict);
        window.Resources.MergedDictionaries.Add(templatesDict);
        window.Resources.MergedDictionaries.Add(configTemplatesDict);
        window.Resources.MergedDictionaries.Add(partCfgTabTemplateDict);
        window.Resources.MergedDictionaries.Add(customjoinTabTemplateDict);
        window.Resources.MergedDictionaries.Add(hipValleyTabTemplateDict);
        window.Resources.MergedDictionaries.Add(framingDimensioningTabTemplateDict);
        window.Resources.MergedDictionaries.Add(markingTemplateRd);
        window.Resources.MergedDictionaries.Add(setupTemplateRd);
    }
    
    /// <summary>
    /// The truss dictionary is appended after whatever is already merged. When this runs after
    /// SetTemplateDictionaries, its keys take precedence over same-named keys from that set.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var trussNumberingTemplateRd = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        window.Resources.MergedDictionaries.Add(trussNumberingTemplateRd);
    }
}

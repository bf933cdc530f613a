using System.ComponentModel;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of a frame configuration. NONE stands for no configuration.
    /// </summary>
    public enum ConfigurationType
    {
        [Description("<None>")]
        NONE,
    }
}

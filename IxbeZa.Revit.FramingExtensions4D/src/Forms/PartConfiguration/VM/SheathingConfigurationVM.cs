namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Settings of a sheathing configuration, as handed to the tabs' RefreshTabImages.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}

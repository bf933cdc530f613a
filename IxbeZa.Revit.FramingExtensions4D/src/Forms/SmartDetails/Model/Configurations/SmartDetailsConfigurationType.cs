namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The kinds of smart detail configurations: details on faces of hosts, and point details on
    /// the end faces or the side faces of framing members.
    /// </summary>
    public enum SmartDetailsConfigurationType
    {
        Details,
        PointEndFaces,
        PointSideFaces
    }
}

namespace IxbeZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The machining command that a CncCommandInfo holds.
    /// </summary>
    public enum CncCommand
    {
        None
    }
}

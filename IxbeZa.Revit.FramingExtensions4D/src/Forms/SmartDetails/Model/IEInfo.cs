namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// What is kept about an element of the smart details: its unique id and, for an inserted
    /// detail, the rule instance that inserted it.
    /// </summary>
    public class IEInfo
    {
        public string UId;
        public string RuleInsatnceGUID;
    }
}

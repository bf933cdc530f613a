namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// Why an additional element's form is shown: to create new elements or to edit existing ones.
    /// </summary>
    public enum FormShowReason
    {
        Create,
        Edit,
    }
}

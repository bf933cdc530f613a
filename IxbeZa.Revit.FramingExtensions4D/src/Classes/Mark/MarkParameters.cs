using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The mark, and the wood grade, that the framing writes onto a member.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; } = "";
        public string WoodGrade { get; set; } = "";

        /// <summary>
        /// Writes the mark; the wood grade is written only when applyFmWoodGrade is true, so
        /// otherwise the element keeps the grade it has.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade)
        {
            element.SetParameterValue("Mark", Mark);
            if (applyFmWoodGrade)
                element.SetParameterValue("FM Wood Grade", WoodGrade);
        }
    }
}

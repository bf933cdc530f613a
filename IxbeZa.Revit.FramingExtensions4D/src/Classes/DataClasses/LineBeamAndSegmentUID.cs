using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A framing member with its location line, the unique id of the frame segment it lies in and
    /// its stud type.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public Line Line { get; }
        public string SegmentUID { get; }
        public FamilyInstance Beam { get; }
        public StudType StudType { get; }

        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOStud)
        {
            Line = segmentLine;
            SegmentUID = segmentUid;
            Beam = segmentBeam;
            StudType = typeOStud;
        }
    }
}

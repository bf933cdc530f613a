/*
 * Carries a segment line, its UID, beam and stud type through the base class, and adds a gap and
 * an optional custom join item.
 */
using Autodesk.Revit.DB;
using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Revit.FramingExtensions4D.Classes.Joins;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {

        /// <summary>
        /// Stays null unless the constructor receives an item or a caller sets it later.
        /// </summary>
        public Joins.CustomFramingJoins.ViewModel.ItemInJoinVm CustomItemRepresentingBeam { get; set; }

        public double Gap { get; set; }


        /// <summary>
        /// When no stud type is passed, StudType.INVALID goes to the base.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID, Joins.CustomFramingJoins.ViewModel.ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;

            Gap = gap;
        }
    }
}

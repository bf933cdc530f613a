/*
 * Turns off the build-in-place setting on a frame's beams of chosen stud types. The constructor
 * stores the frame and the document, and SetBuildInPlaceToFalse asks the frame for the matching
 * beams and sets the flag to false on each one.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using IxbeZa.Revit.FramingExtensions4D.Classes.Mark;
using IxbeZa.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;

        public NulifyBuildInPlaceParameters( TotalFrame frame, Document doc )
        {
            _frame = frame;
            _doc = doc;
        }

        /// <summary>
        /// An empty beam list changes nothing.
        /// </summary>
        public void SetBuildInPlaceToFalse()
        {
            var list = GetBeamsToNulify();
            foreach( var beam in list )
                BeamCreator.SetBuildInPlace( beam, false );
        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            // Nine stud types are passed in a new list on each call. Beams of any other stud type
            // are left as they are.
            return _frame.GetBeams( _doc, new List<StudType>
            {
                StudType.VerticalStud,
                StudType.RidgeStud,
                StudType.TopCover,
                StudType.BottomPad,
                StudType.TopCrippleStud,
                StudType.TopCrippleRidgeStud,
                StudType.BottomCripleStud,
                StudType.BottomTrimmerStud,
                StudType.TopTrimmerStud,
            } );
        }
    }
}

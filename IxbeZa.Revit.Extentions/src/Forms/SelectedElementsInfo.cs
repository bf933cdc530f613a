/*
 * Holds the placement of one Revit element (its id, insertion point, host element, facing and hand
 * orientation vectors and rotation) as mutable fields behind plain get/set properties that apply
 * no checks or conversions.
 */
using IxbeZa.ElementExtentions;
using IxbeZa.Repository;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace IxbeZa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        /// <summary>
        /// The constructors store the host as given, including null, so readers of Host must not
        /// assume a value.
        /// </summary>
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// With this constructor FacingOrientation and HandOrientation stay null and Rotation stays
        /// 0 until set through their properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// Rotation comes before handOrientation here, unlike the field order, so positional
        /// callers must follow this signature or the values are swapped.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}

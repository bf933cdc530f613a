/*
 * Pairs a Revit Element with a KeyValue in one object whose public fields can be reassigned after
 * construction.
 */
using Autodesk.Revit.DB;

using IxbeZa.ElementExtentions.StorageClasses;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given; null is accepted for either, since nothing is checked.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}

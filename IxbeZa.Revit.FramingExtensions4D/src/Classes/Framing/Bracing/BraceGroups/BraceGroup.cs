/*
 * Groups brace items under one settings object and one boundary, and runs beam collection and
 * removal across every item in list order. Each item does its own work against the given Revit
 * document, and a failure in one item does not stop the others. IsValid checks only the boundary,
 * not the items.
 */
using IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing;
using Autodesk.Revit.DB;
using System.Collections.Generic;
namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups
{
    public class BraceGroup
    {
        /// <summary>
        /// Leaves Settings and Boundary null, so IsValid returns false until Boundary is assigned.
        /// </summary>
        public BraceGroup() { }
        public BraceGroup(BraceGroupSettings settings, BraceGroupBoundary boundary)
        {
            Settings = settings;
            Boundary = boundary;
        }
        /// <summary>
        /// Starts empty; if set to null, both beam methods treat it as having no items.
        /// </summary>
        public List<BraceGroupItem> Items { get; set; } = new();
        public BraceGroupSettings Settings { get; set; }
        public BraceGroupBoundary Boundary { get; set; }
        public List<FamilyInstance> GetAllBeams(Document doc)
        {
            List<FamilyInstance> result = new ();
            try
            {
                if (Items != null)
                {
                    foreach (BraceGroupItem item in Items)
                    {
                        // An exception from one item is caught here, so that item adds nothing and
                        // the loop goes on.
                        try
                        {
                            result.AddRange(item.GetAllBeams(doc));
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }
            // Returns an empty list, never null, when Items is null or empty.
            return result;
        }
        public void RemoveAllBeams(Document doc)
        {
            try
            {
                if (Items != null)
                {
                    foreach (BraceGroupItem item in Items)
                    {
                        // A failing item is skipped, and removal still runs for the items after
                        // it.
                        try
                        {
                            item.RemoveAllBeams(doc);
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }

        }
        public bool IsValid(Document doc)
        {
            // The null check comes first, so IsBoundaryElementsPresent is called only when a
            // boundary is set.
            return Boundary != null && Boundary.IsBoundaryElementsPresent(doc);
        }
    }
}

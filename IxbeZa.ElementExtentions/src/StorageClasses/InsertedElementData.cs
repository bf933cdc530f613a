/*
 * Keeps a list of pairs, each linking a related Revit element to an inserted element. Pairs are
 * added through either AddItem overload and removed by Delete, which matches on the inserted
 * element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace IxbeZa.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Builds the pair and returns it after adding it through the other overload.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field, so a caller may have set it to null.
            if(Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if(Items != null)
            {
                foreach(InsertedElementDataItem item in Items)
                {
                    // Matching on UniqueId means separate Element objects for the same element
                    // still match.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Leaving the loop right after Remove avoids the exception that foreach
                        // throws when its list changes, and it means only the first match is
                        // removed.
                        break;
                    }
                }
            }
        }
    }
}

using System.Collections.Generic;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The details that one configuration inserted into a host, one list per rule instance.
    /// </summary>
    public class InsertedSmartDetailsByConfig
    {
        public List<InsertedRulesList> InsertedElementsToHost = new List<InsertedRulesList>();

        /// <summary>
        /// The rule whose inserted details include the element with that unique id; null when
        /// none does.
        /// </summary>
        public InsertedRulesList GetRuleByInsertedDetail(string uniqueId)
        {
            return InsertedElementsToHost.Find(x => x.InsertedDetailsUIds.Contains(uniqueId));
        }
    }
}

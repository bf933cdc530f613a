/*
 * Bundles an inserted detail element with its IEInfo, the host it sits on, the host record it may
 * itself provide for other details, and the insertion group on its host. GetDetailRuleInHost uses
 * these to find the InsertedRulesList that placed the detail. It matches on the rule instance GUID
 * from DetailInfo when that is present, and otherwise falls back to the element's UniqueId.
 */
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class InsertedDetailAndHost
    {
        public Element Detail;
        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;

        public InsertedDetailAndHost(IEInfo detailInfo, SmartDetailHost detailHostInfo, InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail, SmartDetailHost detailAsHostForOtherDetailsInfo)
        {
            DetailInfo = detailInfo;
            DetailHostInfo = detailHostInfo;
            DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            Detail = detail;
            DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }

        public InsertedRulesList GetDetailRuleInHost()
        {
            InsertedRulesList result = null;

            // Any exception is swallowed and null is returned, so callers must handle a null
            // result; for example, a null Detail on the fallback path throws at IsValidObject.
            try
            {
                if (DetailInfo != null)
                {
                    // Find returns null when no entry has the same RuleInsatnceGUID, and a null
                    // group short-circuits the whole lookup to null.
                    result = DetailsInsertionGroupInHost?.InsertedElementsToHost
                        .Find(x => x.RuleInsatnceGUID == DetailInfo.RuleInsatnceGUID);
                }
                else if (Detail.IsValidObject)
                {
                    // This path runs only when DetailInfo is null and the Revit element is still
                    // valid, so deleted elements yield null.
                    result = DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(Detail?.UniqueId);
                }
            }
            catch
            {
                // ignored
            }


            return result;
        }
    }
}

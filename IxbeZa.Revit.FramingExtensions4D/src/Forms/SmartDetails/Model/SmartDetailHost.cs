/*
 * Pairs a host element, possibly from a linked model, with its IHInfo record and the current
 * project document. Persist writes the in-memory HostInfo onto Host, and Refresh reloads it from
 * Host. Changes to HostInfo that are not persisted before a Refresh are lost.
 */
using IxbeZa.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;


namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHost
    {
        public ElementOrLinkedElement Host;
        public IHInfo HostInfo;
        public Document CurrentProjectDocument;

        public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument)
        {
            CurrentProjectDocument = currentProjectDocument;
            Host = host;
            HostInfo = hostInfo;
        }

        public bool IsHostInfoIdEqualToHostElementId()
        {
            // If both HostInfo and Host are null, both sides are null and the method returns true.
            return HostInfo?.HostInfo.UId == Host?.Instance?.UniqueId;
        }

        public void Persist()
        {
            HostInfo?.PersistOn(Host);
        }

        public void Refresh()
        {
            HostInfo = IHInfo.GetPersisted(Host);
        }
    }
}

using IxbeZa.ElementExtentions.StorageClasses;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// What a host of smart details keeps on itself: the info of the host, whose UId is the
    /// unique id of the element it was written on (a copy of the host carries the original's).
    /// </summary>
    public class IHInfo
    {
        /// <summary>
        /// The text parameter of the host element that holds the info.
        /// </summary>
        public const string ParameterName = "Smart Detail Host";

        public IEInfo HostInfo;

        public IHInfo(IEInfo hostInfo)
        {
            HostInfo = hostInfo;
        }

        /// <summary>
        /// Writes the info on the host element; a host without the parameter keeps nothing.
        /// </summary>
        public void PersistOn(ElementOrLinkedElement host)
        {
            host?.Instance?.LookupParameter(ParameterName)?.Set(HostInfo?.UId);
        }

        /// <summary>
        /// The info kept on the host element, or null when it keeps none.
        /// </summary>
        public static IHInfo GetPersisted(ElementOrLinkedElement host)
        {
            var uId = host?.Instance?.LookupParameter(ParameterName)?.AsString();
            return string.IsNullOrEmpty(uId) ? null : new IHInfo(new IEInfo { UId = uId });
        }
    }
}
